/*
 * Keeps an opaque native pointer in a HandleRef so managed code can hand it to native functions.
 * Nothing here dereferences or frees the pointer.
 */
namespace org.WELTAVEX {
  using System;
  using System.Runtime.InteropServices;

public class SWIGTYPE_p_p_CDataObject {
  private HandleRef swigCPtr;

  internal SWIGTYPE_p_p_CDataObject(IntPtr cPtr, bool futureUse) {
    swigCPtr = new HandleRef(this, cPtr);
  }

  protected SWIGTYPE_p_p_CDataObject() {
    swigCPtr = new HandleRef(null, IntPtr.Zero);
  }

  internal static HandleRef getCPtr(SWIGTYPE_p_p_CDataObject obj) {
    // Returning a zero handle for null lets callers pass null straight through to native code.
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  internal static HandleRef swigRelease(SWIGTYPE_p_p_CDataObject obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }
}
}
