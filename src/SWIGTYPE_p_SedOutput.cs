/*
 * Opaque holder for a native pointer, which is passed on to native calls but never freed here.
 */
namespace org.WELTAVEX {
  using System;
  using System.Runtime.InteropServices;

public class SWIGTYPE_p_SedOutput {
  private HandleRef swigCPtr;

  internal SWIGTYPE_p_SedOutput(IntPtr cPtr, bool futureUse) {
    swigCPtr = new HandleRef(this, cPtr);
  }

  protected SWIGTYPE_p_SedOutput() {
    swigCPtr = new HandleRef(null, IntPtr.Zero);
  }

  /// <summary>
  /// A null wrapper gives a zero handle rather than a null reference exception.
  /// </summary>
  internal static HandleRef getCPtr(SWIGTYPE_p_SedOutput obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  internal static HandleRef swigRelease(SWIGTYPE_p_SedOutput obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }
}
}
