/*
 * Keeps a native pointer as an opaque handle for passing between native calls; nothing in it owns
 * or frees that pointer.
 */
namespace org.WELTAVEX {
  using System;
  using System.Runtime.InteropServices;

public class SWIGTYPE_p_SedAbstractTask {
  private HandleRef swigCPtr;

  /// <summary>
  /// The futureUse argument is ignored, so the pointer is wrapped the same way whatever is passed.
  /// </summary>
  internal SWIGTYPE_p_SedAbstractTask(IntPtr cPtr, bool futureUse) {
    swigCPtr = new HandleRef(this, cPtr);
  }

  protected SWIGTYPE_p_SedAbstractTask() {
    swigCPtr = new HandleRef(null, IntPtr.Zero);
  }

  internal static HandleRef getCPtr(SWIGTYPE_p_SedAbstractTask obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  internal static HandleRef swigRelease(SWIGTYPE_p_SedAbstractTask obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }
}
}
