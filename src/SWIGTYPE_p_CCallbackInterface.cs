/*
 * Carries a native pointer for later native calls without managing its lifetime.
 */
namespace org.WELTAVEX {
  using System;
  using System.Runtime.InteropServices;

public class SWIGTYPE_p_CCallbackInterface {
  private HandleRef swigCPtr;

  /// <summary>
  /// futureUse is ignored; the pointer is stored as given.
  /// </summary>
  internal SWIGTYPE_p_CCallbackInterface(IntPtr cPtr, bool futureUse) {
    swigCPtr = new HandleRef(this, cPtr);
  }

  protected SWIGTYPE_p_CCallbackInterface() {
    swigCPtr = new HandleRef(null, IntPtr.Zero);
  }

  internal static HandleRef getCPtr(SWIGTYPE_p_CCallbackInterface obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }
}

}
