/*
 * Holds an opaque pointer as a HandleRef. getCPtr passes it to interop calls, or IntPtr.Zero when
 * the wrapper is null.
 */
namespace org.WELTAVEX {
  using System;
  using System.Runtime.InteropServices;

public class SWIGTYPE_p_p_SBMLDocument {
  private HandleRef swigCPtr;

  internal SWIGTYPE_p_p_SBMLDocument(IntPtr cPtr, bool futureUse) {
    swigCPtr = new HandleRef(this, cPtr);
  }

  protected SWIGTYPE_p_p_SBMLDocument() {
    swigCPtr = new HandleRef(null, IntPtr.Zero);
  }

  internal static HandleRef getCPtr(SWIGTYPE_p_p_SBMLDocument obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }
}

}
