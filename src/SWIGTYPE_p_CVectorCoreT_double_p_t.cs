/*
 * Holds a native pointer in a HandleRef for passing to native calls, with a null wrapper giving a
 * zero pointer.
 */
namespace org.WELTAVEX {

using System;
using System.Runtime.InteropServices;

public class SWIGTYPE_p_CVectorCoreT_double_p_t {
  private HandleRef swigCPtr;

  internal SWIGTYPE_p_CVectorCoreT_double_p_t(IntPtr cPtr, bool futureUse) {
    // Pairing the pointer with this wrapper in a HandleRef keeps the wrapper reachable while a
    // native call uses the pointer.
    swigCPtr = new HandleRef(this, cPtr);
  }

  protected SWIGTYPE_p_CVectorCoreT_double_p_t() {
    swigCPtr = new HandleRef(null, IntPtr.Zero);
  }

  internal static HandleRef getCPtr(SWIGTYPE_p_CVectorCoreT_double_p_t obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  /// <summary>
  /// Returns the same handle as getCPtr and leaves the stored pointer unchanged.
  /// </summary>
  internal static HandleRef swigRelease(SWIGTYPE_p_CVectorCoreT_double_p_t obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }
}

}
