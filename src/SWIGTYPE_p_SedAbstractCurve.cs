/*
 * Opaque handle for a native pointer; it only stores and returns the address, and with neither
 * Dispose nor a finalizer it never frees it.
 */
namespace org.WELTAVEX {
  using System;
  using System.Runtime.InteropServices;

public class SWIGTYPE_p_SedAbstractCurve {
  private HandleRef swigCPtr;

  internal SWIGTYPE_p_SedAbstractCurve(IntPtr cPtr, bool futureUse) {
    swigCPtr = new HandleRef(this, cPtr);
  }

  protected SWIGTYPE_p_SedAbstractCurve() {
    swigCPtr = new HandleRef(null, IntPtr.Zero);
  }

  internal static HandleRef getCPtr(SWIGTYPE_p_SedAbstractCurve obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  /// <summary>
  /// Same result as getCPtr; no flag or handle changes.
  /// </summary>
  internal static HandleRef swigRelease(SWIGTYPE_p_SedAbstractCurve obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }
}
}
