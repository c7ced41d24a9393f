/*
 * Holds a native pointer inside a HandleRef, so the wrapper stays reachable while native code uses
 * it.
 */
namespace org.WELTAVEX {
  using System;
  using System.Runtime.InteropServices;

public class SWIGTYPE_p_XMLNode {
  private HandleRef swigCPtr;

  internal SWIGTYPE_p_XMLNode(IntPtr cPtr, bool futureUse) {
    swigCPtr = new HandleRef(this, cPtr);
  }

  protected SWIGTYPE_p_XMLNode() {
    swigCPtr = new HandleRef(null, IntPtr.Zero);
  }

  internal static HandleRef getCPtr(SWIGTYPE_p_XMLNode obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  internal static HandleRef swigRelease(SWIGTYPE_p_XMLNode obj) {
    // Gives the same result as getCPtr; the field is not cleared afterwards, so the object still
    // holds the pointer.
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }
}
}
