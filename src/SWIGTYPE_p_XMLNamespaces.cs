/*
 * Carries an opaque native pointer between managed callers and native code, without reading or
 * freeing what it points to.
 */
namespace org.WELTAVEX {
  using System;
  using System.Runtime.InteropServices;

public class SWIGTYPE_p_XMLNamespaces {
  private HandleRef swigCPtr;

  internal SWIGTYPE_p_XMLNamespaces(IntPtr cPtr, bool futureUse) {
    swigCPtr = new HandleRef(this, cPtr);
  }

  protected SWIGTYPE_p_XMLNamespaces() {
    swigCPtr = new HandleRef(null, IntPtr.Zero);
  }

  internal static HandleRef getCPtr(SWIGTYPE_p_XMLNamespaces obj) {
    // Null maps to a zero handle, so a missing argument reaches native code as a null pointer.
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  internal static HandleRef swigRelease(SWIGTYPE_p_XMLNamespaces obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }
}
}
