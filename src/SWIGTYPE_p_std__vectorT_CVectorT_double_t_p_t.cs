/*
 * Carries a native vector address as an opaque value that internal code unwraps with getCPtr; the
 * wrapper neither owns nor frees it.
 */
namespace org.WELTAVEX {

using System;
using System.Runtime.InteropServices;

public class SWIGTYPE_p_std__vectorT_CVectorT_double_t_p_t {
  private HandleRef swigCPtr;

  /// <summary>
  /// The second argument has no effect; the pointer is stored as given, zero included.
  /// </summary>
  internal SWIGTYPE_p_std__vectorT_CVectorT_double_t_p_t(IntPtr cPtr, bool futureUse) {
    swigCPtr = new HandleRef(this, cPtr);
  }

  protected SWIGTYPE_p_std__vectorT_CVectorT_double_t_p_t() {
    swigCPtr = new HandleRef(null, IntPtr.Zero);
  }

  internal static HandleRef getCPtr(SWIGTYPE_p_std__vectorT_CVectorT_double_t_p_t obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  internal static HandleRef swigRelease(SWIGTYPE_p_std__vectorT_CVectorT_double_t_p_t obj) {
    return (obj != null) ? obj.swigCPtr : new HandleRef(null, IntPtr.Zero);
  }
}

}
