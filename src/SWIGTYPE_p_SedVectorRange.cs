/*
 * Wraps an opaque native pointer so it can be passed back to native code. Nothing here frees the
 * pointer, so its lifetime is managed elsewhere.
 */
namespace org.WELTAVEX {
  using System;
  using System.Runtime.InteropServices;

public class SWIGTYPE_p_SedVectorRange {
  private HandleRef swigCPtr;

  internal SWIGTYPE_p_SedVectorRange(IntPtr cPtr, bool futureUse) {
    // Using this object as the HandleRef wrapper keeps it reachable for the length of a platform
    // invoke call.
    swigCPtr = new HandleRef(this, cPtr);
  }

  protected SWIGTYPE_p_SedVectorRange() {
    swigCPtr = new HandleRef(null, IntPtr.Zero);
  }

  internal static HandleRef getCPtr(SWIGTYPE_p_SedVectorRange obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  internal static HandleRef swigRelease(SWIGTYPE_p_SedVectorRange obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }
}
}
