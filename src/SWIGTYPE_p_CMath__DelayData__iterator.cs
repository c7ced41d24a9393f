/*
 * Wraps a native pointer as an opaque value; getCPtr returns a zero handle for null, and there is
 * no cleanup.
 */
namespace org.WELTAVEX {
  using System;
  using System.Runtime.InteropServices;

public class SWIGTYPE_p_CMath__DelayData__iterator {
  private HandleRef swigCPtr;

  internal SWIGTYPE_p_CMath__DelayData__iterator(IntPtr cPtr, bool futureUse) {
    swigCPtr = new HandleRef(this, cPtr);
  }

  protected SWIGTYPE_p_CMath__DelayData__iterator() {
    swigCPtr = new HandleRef(null, IntPtr.Zero);
  }

  internal static HandleRef getCPtr(SWIGTYPE_p_CMath__DelayData__iterator obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }
}

}
