/*
 * Non-owning wrapper for a native vector address; nothing here reads the vector's contents or
 * deletes it.
 */
namespace org.WELTAVEX {

using System;
using System.Runtime.InteropServices;

public class SWIGTYPE_p_std__vectorT_CUndoData_t {
  private HandleRef swigCPtr;

  internal SWIGTYPE_p_std__vectorT_CUndoData_t(IntPtr cPtr, bool futureUse) {
    swigCPtr = new HandleRef(this, cPtr);
  }

  /// <summary>
  /// Subclasses start with a zero pointer, so getCPtr on such an instance yields a null native
  /// pointer.
  /// </summary>
  protected SWIGTYPE_p_std__vectorT_CUndoData_t() {
    swigCPtr = new HandleRef(null, IntPtr.Zero);
  }

  internal static HandleRef getCPtr(SWIGTYPE_p_std__vectorT_CUndoData_t obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  internal static HandleRef swigRelease(SWIGTYPE_p_std__vectorT_CUndoData_t obj) {
    return (obj != null) ? obj.swigCPtr : new HandleRef(null, IntPtr.Zero);
  }
}

}
