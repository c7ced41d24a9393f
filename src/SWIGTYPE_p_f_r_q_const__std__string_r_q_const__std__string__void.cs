/*
 * Stores an opaque pointer and returns it as a HandleRef. A null wrapper and the protected
 * constructor both give IntPtr.Zero, and nothing here frees the pointer.
 */
namespace org.WELTAVEX {
  using System;
  using System.Runtime.InteropServices;

/// <summary>
/// Opaque handle with no members beyond passing its stored pointer back to native code.
/// </summary>
public class SWIGTYPE_p_f_r_q_const__std__string_r_q_const__std__string__void {
  private HandleRef swigCPtr;

  internal SWIGTYPE_p_f_r_q_const__std__string_r_q_const__std__string__void(IntPtr cPtr, bool futureUse) {
    // With this as the wrapper, the garbage collector keeps this object alive until a native call
    // that receives the handle returns.
    swigCPtr = new HandleRef(this, cPtr);
  }

  protected SWIGTYPE_p_f_r_q_const__std__string_r_q_const__std__string__void() {
    swigCPtr = new HandleRef(null, IntPtr.Zero);
  }

  internal static HandleRef getCPtr(SWIGTYPE_p_f_r_q_const__std__string_r_q_const__std__string__void obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  internal static HandleRef swigRelease(SWIGTYPE_p_f_r_q_const__std__string_r_q_const__std__string__void obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }
}
}
