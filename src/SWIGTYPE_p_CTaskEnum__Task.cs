/*
 * Stores an opaque native pointer for native calls, returning a zero handle when the wrapper is
 * null.
 */
namespace org.WELTAVEX {
  using System;
  using System.Runtime.InteropServices;

public class SWIGTYPE_p_CTaskEnum__Task {
  private HandleRef swigCPtr;

  internal SWIGTYPE_p_CTaskEnum__Task(IntPtr cPtr, bool futureUse) {
    swigCPtr = new HandleRef(this, cPtr);
  }

  protected SWIGTYPE_p_CTaskEnum__Task() {
    swigCPtr = new HandleRef(null, IntPtr.Zero);
  }

  internal static HandleRef getCPtr(SWIGTYPE_p_CTaskEnum__Task obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }
}

}
