/*
 * Opaque handle: stores a native pointer, exposes it through getCPtr and swigRelease, and frees
 * nothing.
 */
namespace org.WELTAVEX {
  using System;
  using System.Runtime.InteropServices;

public class SWIGTYPE_p_SedDataGenerator {
  private HandleRef swigCPtr;

  /// <summary>
  /// HandleRef ties the pointer to this wrapper, keeping the wrapper reachable during any native
  /// call that takes the handle.
  /// </summary>
  internal SWIGTYPE_p_SedDataGenerator(IntPtr cPtr, bool futureUse) {
    swigCPtr = new HandleRef(this, cPtr);
  }

  protected SWIGTYPE_p_SedDataGenerator() {
    swigCPtr = new HandleRef(null, IntPtr.Zero);
  }

  internal static HandleRef getCPtr(SWIGTYPE_p_SedDataGenerator obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  internal static HandleRef swigRelease(SWIGTYPE_p_SedDataGenerator obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }
}
}
