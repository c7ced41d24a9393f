/*
 * Holds a raw native address for a vector type as an opaque token; it has no finalizer, so this
 * class never releases that memory.
 */
namespace org.WELTAVEX {

using System;
using System.Runtime.InteropServices;

public class SWIGTYPE_p_std__vectorT_CMath__sRelocate_t {
  private HandleRef swigCPtr;

  internal SWIGTYPE_p_std__vectorT_CMath__sRelocate_t(IntPtr cPtr, bool futureUse) {
    swigCPtr = new HandleRef(this, cPtr);
  }

  protected SWIGTYPE_p_std__vectorT_CMath__sRelocate_t() {
    swigCPtr = new HandleRef(null, IntPtr.Zero);
  }

  /// <summary>
  /// A null wrapper maps to a zero pointer, which native code receives as null.
  /// </summary>
  internal static HandleRef getCPtr(SWIGTYPE_p_std__vectorT_CMath__sRelocate_t obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  internal static HandleRef swigRelease(SWIGTYPE_p_std__vectorT_CMath__sRelocate_t obj) {
    return (obj != null) ? obj.swigCPtr : new HandleRef(null, IntPtr.Zero);
  }
}

}
