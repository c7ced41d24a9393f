/*
 * Holds a native pointer opaquely so it can be handed between native calls; the class frees
 * nothing.
 */
namespace org.WELTAVEX {
  using System;
  using System.Runtime.InteropServices;

public class SWIGTYPE_p_SedSimulation {
  private HandleRef swigCPtr;

  internal SWIGTYPE_p_SedSimulation(IntPtr cPtr, bool futureUse) {
    swigCPtr = new HandleRef(this, cPtr);
  }

  protected SWIGTYPE_p_SedSimulation() {
    swigCPtr = new HandleRef(null, IntPtr.Zero);
  }

  internal static HandleRef getCPtr(SWIGTYPE_p_SedSimulation obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  /// <summary>
  /// Returns the same handle as getCPtr and changes no state.
  /// </summary>
  internal static HandleRef swigRelease(SWIGTYPE_p_SedSimulation obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }
}
}
