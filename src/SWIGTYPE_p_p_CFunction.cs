/*
 * Stores a native pointer for managed callers, who pass it back to native code through getCPtr or
 * swigRelease. No code here frees it.
 */
namespace org.WELTAVEX {
  using System;
  using System.Runtime.InteropServices;

public class SWIGTYPE_p_p_CFunction {
  private HandleRef swigCPtr;

  internal SWIGTYPE_p_p_CFunction(IntPtr cPtr, bool futureUse) {
    swigCPtr = new HandleRef(this, cPtr);
  }

  protected SWIGTYPE_p_p_CFunction() {
    swigCPtr = new HandleRef(null, IntPtr.Zero);
  }

  internal static HandleRef getCPtr(SWIGTYPE_p_p_CFunction obj) {
    // A null argument becomes a handle with no wrapper and a zero pointer.
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  internal static HandleRef swigRelease(SWIGTYPE_p_p_CFunction obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }
}
}
