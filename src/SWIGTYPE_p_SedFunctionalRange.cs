/*
 * Keeps a native pointer as an opaque handle and returns it on request; with no Dispose or
 * finalizer, the pointer is never freed through this class.
 */
namespace org.WELTAVEX {
  using System;
  using System.Runtime.InteropServices;

public class SWIGTYPE_p_SedFunctionalRange {
  private HandleRef swigCPtr;

  internal SWIGTYPE_p_SedFunctionalRange(IntPtr cPtr, bool futureUse) {
    swigCPtr = new HandleRef(this, cPtr);
  }

  protected SWIGTYPE_p_SedFunctionalRange() {
    swigCPtr = new HandleRef(null, IntPtr.Zero);
  }

  internal static HandleRef getCPtr(SWIGTYPE_p_SedFunctionalRange obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  /// <summary>
  /// Returns the stored handle just as getCPtr does.
  /// </summary>
  internal static HandleRef swigRelease(SWIGTYPE_p_SedFunctionalRange obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }
}
}
