/*
 * Keeps an opaque native pointer in a HandleRef for use in native calls. The class has no
 * finalizer or Dispose, so it never frees that pointer.
 */
namespace org.WELTAVEX {
  using System;
  using System.Runtime.InteropServices;

public class SWIGTYPE_p_SedVariable {
  private HandleRef swigCPtr;

  internal SWIGTYPE_p_SedVariable(IntPtr cPtr, bool futureUse) {
    swigCPtr = new HandleRef(this, cPtr);
  }

  protected SWIGTYPE_p_SedVariable() {
    swigCPtr = new HandleRef(null, IntPtr.Zero);
  }

  internal static HandleRef getCPtr(SWIGTYPE_p_SedVariable obj) {
    // A null object yields a zero handle, so native code receives a null pointer instead of an
    // exception being thrown.
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  internal static HandleRef swigRelease(SWIGTYPE_p_SedVariable obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }
}
}
