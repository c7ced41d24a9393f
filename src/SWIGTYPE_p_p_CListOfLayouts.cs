/*
 * Carries an opaque pointer for interop calls. The constructors set swigCPtr once, and getCPtr and
 * swigRelease both read it without changing it.
 */
namespace org.WELTAVEX {
  using System;
  using System.Runtime.InteropServices;

/// <summary>
/// Opaque handle for SWIGTYPE_p_p_CListOfLayouts. Nothing here frees the pointer.
/// </summary>
public class SWIGTYPE_p_p_CListOfLayouts {
  private HandleRef swigCPtr;

  internal SWIGTYPE_p_p_CListOfLayouts(IntPtr cPtr, bool futureUse) {
    swigCPtr = new HandleRef(this, cPtr);
  }

  protected SWIGTYPE_p_p_CListOfLayouts() {
    swigCPtr = new HandleRef(null, IntPtr.Zero);
  }

  internal static HandleRef getCPtr(SWIGTYPE_p_p_CListOfLayouts obj) {
    // For a null obj, returns a new handle with no wrapper and IntPtr.Zero, so native code sees a
    // null pointer.
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  internal static HandleRef swigRelease(SWIGTYPE_p_p_CListOfLayouts obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }
}
}
