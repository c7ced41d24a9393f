/*
 * Wraps a native object with no managed base class and forwards compile, output, separate, finish
 * and close to it through its handle. Only compile checks for a pending native exception; the
 * other calls return without that check. Disposal frees an owned object once, from either Dispose
 * or the finalizer.
 */
namespace org.WELTAVEX {

using System;
using System.Runtime.InteropServices;

public class COutputInterface : IDisposable {
  private HandleRef swigCPtr;
  protected bool swigCMemOwn;

  internal COutputInterface(IntPtr cPtr, bool cMemoryOwn) {
    swigCMemOwn = cMemoryOwn;
    swigCPtr = new HandleRef(this, cPtr);
  }

  internal static HandleRef getCPtr(COutputInterface obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  internal static HandleRef swigRelease(COutputInterface obj) {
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

  ~COutputInterface() {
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
          COPASIPINVOKE.delete_COutputInterface(swigCPtr);
        }
        swigCPtr = new HandleRef(null, IntPtr.Zero);
      }
    }
  }
  /// <summary>
  /// A null list is passed as a zero handle. The bool is read before the pending exception is
  /// thrown, so a native exception replaces the return value.
  /// </summary>
  public virtual bool compile(ContainerList listOfContainer) {
    bool ret = COPASIPINVOKE.COutputInterface_compile(swigCPtr, ContainerList.getCPtr(listOfContainer));
    if (COPASIPINVOKE.SWIGPendingException.Pending) throw COPASIPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// activity is passed through as an int with no checking on the managed side.
  /// </summary>
  public virtual void output(int activity) {
    COPASIPINVOKE.COutputInterface_output(swigCPtr, activity);
  }

  public virtual void separate(int arg0) {
    COPASIPINVOKE.COutputInterface_separate(swigCPtr, arg0);
  }

  public virtual void finish() {
    COPASIPINVOKE.COutputInterface_finish(swigCPtr);
  }

  public virtual void close() {
    COPASIPINVOKE.COutputInterface_close(swigCPtr);
  }
}

}
