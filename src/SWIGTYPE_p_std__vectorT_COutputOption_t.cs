/*
 * Opaque, non-owning handle around a native vector address; it exposes none of the vector's
 * members, only the pointer, and only to internal callers.
 */
namespace org.WELTAVEX {

using System;
using System.Runtime.InteropServices;

public class SWIGTYPE_p_std__vectorT_COutputOption_t {
  private HandleRef swigCPtr;

  internal SWIGTYPE_p_std__vectorT_COutputOption_t(IntPtr cPtr, bool futureUse) {
    swigCPtr = new HandleRef(this, cPtr);
  }

  protected SWIGTYPE_p_std__vectorT_COutputOption_t() {
    swigCPtr = new HandleRef(null, IntPtr.Zero);
  }

  internal static HandleRef getCPtr(SWIGTYPE_p_std__vectorT_COutputOption_t obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  /// <summary>
  /// Because nothing is owned, releasing just returns the same handle and leaves the wrapper
  /// usable.
  /// </summary>
  internal static HandleRef swigRelease(SWIGTYPE_p_std__vectorT_COutputOption_t obj) {
    return (obj != null) ? obj.swigCPtr : new HandleRef(null, IntPtr.Zero);
  }
}

}
