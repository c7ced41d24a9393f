/*
 * Wraps a native pointer as an opaque handle with no ownership, Dispose or finalizer.
 */
namespace org.WELTAVEX {
  using System;
  using System.Runtime.InteropServices;

public class SWIGTYPE_p_SBase {
  private HandleRef swigCPtr;

  internal SWIGTYPE_p_SBase(IntPtr cPtr, bool futureUse) {
    swigCPtr = new HandleRef(this, cPtr);
  }

  protected SWIGTYPE_p_SBase() {
    swigCPtr = new HandleRef(null, IntPtr.Zero);
  }

  /// <summary>
  /// A null wrapper maps to a zero handle, so null is passed on as a zero pointer.
  /// </summary>
  internal static HandleRef getCPtr(SWIGTYPE_p_SBase obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  internal static HandleRef swigRelease(SWIGTYPE_p_SBase obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }
}
}
