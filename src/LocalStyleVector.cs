/*
 * Wraps a native object pointer whose release depends on an ownership flag. getCPtr hands the
 * pointer to native calls, and swigRelease transfers ownership and returns it. Dispose or the
 * finalizer deletes the object only if it is owned.
 */
namespace org.WELTAVEX {

using System;
using System.Runtime.InteropServices;

public class LocalStyleVector : IDisposable {
  private HandleRef swigCPtr;
  protected bool swigCMemOwn;

  internal LocalStyleVector(IntPtr cPtr, bool cMemoryOwn) {
    swigCMemOwn = cMemoryOwn;
    swigCPtr = new HandleRef(this, cPtr);
  }

  internal static HandleRef getCPtr(LocalStyleVector obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  internal static HandleRef swigRelease(LocalStyleVector obj) {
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

  ~LocalStyleVector() {
    Dispose(false);
  }

  public void Dispose() {
    Dispose(true);
    GC.SuppressFinalize(this);
  }

  protected virtual void Dispose(bool disposing) {
    lock(this) {
      if (swigCPtr.Handle != IntPtr.Zero) {
        // A wrapper built with cMemoryOwn false leaves the native object to whoever owns it and
        // only drops its handle.
        if (swigCMemOwn) {
          swigCMemOwn = false;
          COPASIPINVOKE.delete_LocalStyleVector(swigCPtr);
        }
        swigCPtr = new HandleRef(null, IntPtr.Zero);
      }
    }
  }
}

}
