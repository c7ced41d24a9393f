/*
 * Opaque holder for a native vector address with no ownership flag, finalizer or Dispose, so this
 * class never frees that memory.
 */
namespace org.WELTAVEX {

using System;
using System.Runtime.InteropServices;

public class SWIGTYPE_p_std__vectorT_SBMLIncompatibility_t {
  private HandleRef swigCPtr;

  internal SWIGTYPE_p_std__vectorT_SBMLIncompatibility_t(IntPtr cPtr, bool futureUse) {
    swigCPtr = new HandleRef(this, cPtr);
  }

  protected SWIGTYPE_p_std__vectorT_SBMLIncompatibility_t() {
    swigCPtr = new HandleRef(null, IntPtr.Zero);
  }

  /// <summary>
  /// Returns a zero handle for a null wrapper instead of throwing.
  /// </summary>
  internal static HandleRef getCPtr(SWIGTYPE_p_std__vectorT_SBMLIncompatibility_t obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  internal static HandleRef swigRelease(SWIGTYPE_p_std__vectorT_SBMLIncompatibility_t obj) {
    return (obj != null) ? obj.swigCPtr : new HandleRef(null, IntPtr.Zero);
  }
}

}
