/*
 * Stores an opaque pointer and hands it back as a HandleRef, so interop calls receive either the
 * stored pointer or IntPtr.Zero for a null wrapper.
 */
namespace org.WELTAVEX {
  using System;
  using System.Runtime.InteropServices;

/// <summary>
/// Handle for a native SedSurface pointer, carried as an opaque IntPtr.
/// </summary>
public class SWIGTYPE_p_SedSurface {
  private HandleRef swigCPtr;

  internal SWIGTYPE_p_SedSurface(IntPtr cPtr, bool futureUse) {
    swigCPtr = new HandleRef(this, cPtr);
  }

  protected SWIGTYPE_p_SedSurface() {
    swigCPtr = new HandleRef(null, IntPtr.Zero);
  }

  internal static HandleRef getCPtr(SWIGTYPE_p_SedSurface obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  /// <summary>
  /// Returns the same handle as getCPtr, and swigCPtr is not cleared afterwards.
  /// </summary>
  internal static HandleRef swigRelease(SWIGTYPE_p_SedSurface obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }
}
}
