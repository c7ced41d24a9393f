/*
 * Keeps a native pointer as an opaque handle; there is no Dispose or finalizer, so nothing is
 * freed through it.
 */
namespace org.WELTAVEX {
  using System;
  using System.Runtime.InteropServices;

public class SWIGTYPE_p_Model {
  private HandleRef swigCPtr;

  internal SWIGTYPE_p_Model(IntPtr cPtr, bool futureUse) {
    swigCPtr = new HandleRef(this, cPtr);
  }

  protected SWIGTYPE_p_Model() {
    swigCPtr = new HandleRef(null, IntPtr.Zero);
  }

  internal static HandleRef getCPtr(SWIGTYPE_p_Model obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  /// <summary>
  /// Identical to getCPtr: nothing is given up or disposed, and null gives a zero handle.
  /// </summary>
  internal static HandleRef swigRelease(SWIGTYPE_p_Model obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }
}
}
