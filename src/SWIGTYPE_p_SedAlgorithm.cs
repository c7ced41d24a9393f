/*
 * Holds a native pointer opaquely; it only stores the pointer and hands it back, and never frees
 * it.
 */
namespace org.WELTAVEX {
  using System;
  using System.Runtime.InteropServices;

public class SWIGTYPE_p_SedAlgorithm {
  private HandleRef swigCPtr;

  internal SWIGTYPE_p_SedAlgorithm(IntPtr cPtr, bool futureUse) {
    swigCPtr = new HandleRef(this, cPtr);
  }

  protected SWIGTYPE_p_SedAlgorithm() {
    swigCPtr = new HandleRef(null, IntPtr.Zero);
  }

  internal static HandleRef getCPtr(SWIGTYPE_p_SedAlgorithm obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  /// <summary>
  /// Unlike owning wrappers, release here neither checks ownership nor disposes; it just returns
  /// the handle.
  /// </summary>
  internal static HandleRef swigRelease(SWIGTYPE_p_SedAlgorithm obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }
}
}
