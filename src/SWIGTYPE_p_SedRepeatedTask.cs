/*
 * Stores a native pointer as an opaque handle; it defines no Dispose and no finalizer, so it never
 * releases what the pointer refers to.
 */
namespace org.WELTAVEX {
  using System;
  using System.Runtime.InteropServices;

public class SWIGTYPE_p_SedRepeatedTask {
  private HandleRef swigCPtr;

  internal SWIGTYPE_p_SedRepeatedTask(IntPtr cPtr, bool futureUse) {
    swigCPtr = new HandleRef(this, cPtr);
  }

  protected SWIGTYPE_p_SedRepeatedTask() {
    swigCPtr = new HandleRef(null, IntPtr.Zero);
  }

  internal static HandleRef getCPtr(SWIGTYPE_p_SedRepeatedTask obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  /// <summary>
  /// Nothing is released: the result matches getCPtr.
  /// </summary>
  internal static HandleRef swigRelease(SWIGTYPE_p_SedRepeatedTask obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }
}
}
