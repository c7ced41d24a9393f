namespace org.WELTAVEX {

using System;
using System.Runtime.InteropServices;

/// <summary>
/// Wraps a native object that can be moved, and holds the handle and ownership flag that
/// CLColorDefinition and CLGradientBase inherit. It deletes the native object on Dispose or
/// finalization when owned, and forwards moveBy.
/// </summary>
public class CLBase : IDisposable {
  private HandleRef swigCPtr;
  protected bool swigCMemOwn;

  internal CLBase(IntPtr cPtr, bool cMemoryOwn) {
    swigCMemOwn = cMemoryOwn;
    swigCPtr = new HandleRef(this, cPtr);
  }

  internal static HandleRef getCPtr(CLBase obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  internal static HandleRef swigRelease(CLBase obj) {
    if (obj != null) {
      if (!obj.swigCMemOwn)
        throw new ApplicationException("Cannot release ownership as memory is not owned");
      HandleRef ptr = obj.swigCPtr;
      obj.swigCMemOwn = false;
      obj.Dispose();
      return ptr;
    } else {
      return new HandleRef(null, IntPtr.Zero);
    }
  }

  /// <summary>
  /// Subclasses without a finalizer of their own reach their Dispose override through this one.
  /// </summary>
  ~CLBase() {
    Dispose(false);
  }

  public void Dispose() {
    Dispose(true);
    GC.SuppressFinalize(this);
  }

  protected virtual void Dispose(bool disposing) {
    lock(this) {
      if (swigCPtr.Handle != IntPtr.Zero) {
        if (swigCMemOwn) {
          swigCMemOwn = false;
          COPASIPINVOKE.delete_CLBase(swigCPtr);
        }
        swigCPtr = new HandleRef(null, IntPtr.Zero);
      }
    }
  }
  /// <summary>
  /// Passes p's handle, which is a null pointer if p is null, and rethrows any exception the native
  /// side recorded during the call.
  /// </summary>
  public virtual void moveBy(CLPoint p) {
    COPASIPINVOKE.CLBase_moveBy(swigCPtr, CLPoint.getCPtr(p));
    if (COPASIPINVOKE.SWIGPendingException.Pending) throw COPASIPINVOKE.SWIGPendingException.Retrieve();
  }
}

}
