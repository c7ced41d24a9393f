/*
 * Keeps an opaque native pointer that C# passes but never frees; a null wrapper yields a zero
 * handle.
 */
namespace org.WELTAVEX {
  using System;
  using System.Runtime.InteropServices;

public class SWIGTYPE_p_CMath__StateChange {
  private HandleRef swigCPtr;

  internal SWIGTYPE_p_CMath__StateChange(IntPtr cPtr, bool futureUse) {
    swigCPtr = new HandleRef(this, cPtr);
  }

  protected SWIGTYPE_p_CMath__StateChange() {
    swigCPtr = new HandleRef(null, IntPtr.Zero);
  }

  internal static HandleRef getCPtr(SWIGTYPE_p_CMath__StateChange obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }
}

}
