/*
 * Passes an opaque native pointer back to native code without owning it.
 */
namespace org.WELTAVEX {
  using System;
  using System.Runtime.InteropServices;

public class SWIGTYPE_p_CVectorT_CMathEvent__CAssignment_t {
  private HandleRef swigCPtr;

  /// <summary>
  /// HandleRef keeps this wrapper reachable while a native call uses the pointer.
  /// </summary>
  internal SWIGTYPE_p_CVectorT_CMathEvent__CAssignment_t(IntPtr cPtr, bool futureUse) {
    swigCPtr = new HandleRef(this, cPtr);
  }

  protected SWIGTYPE_p_CVectorT_CMathEvent__CAssignment_t() {
    swigCPtr = new HandleRef(null, IntPtr.Zero);
  }

  internal static HandleRef getCPtr(SWIGTYPE_p_CVectorT_CMathEvent__CAssignment_t obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }
}

}
