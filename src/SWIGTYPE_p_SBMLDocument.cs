/*
 * Stores a native pointer as an opaque handle that other wrappers pass to native calls; it owns
 * nothing.
 */
namespace org.WELTAVEX {
  using System;
  using System.Runtime.InteropServices;

public class SWIGTYPE_p_SBMLDocument {
  private HandleRef swigCPtr;

  internal SWIGTYPE_p_SBMLDocument(IntPtr cPtr, bool futureUse) {
    swigCPtr = new HandleRef(this, cPtr);
  }

  protected SWIGTYPE_p_SBMLDocument() {
    swigCPtr = new HandleRef(null, IntPtr.Zero);
  }

  internal static HandleRef getCPtr(SWIGTYPE_p_SBMLDocument obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  /// <summary>
  /// Returns the handle unchanged, as getCPtr does, because there is no ownership here to release.
  /// </summary>
  internal static HandleRef swigRelease(SWIGTYPE_p_SBMLDocument obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }
}
}
