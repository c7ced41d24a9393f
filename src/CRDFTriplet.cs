/*
 * Holds a native triplet pointer together with an ownership flag and exposes only lifetime
 * management. With no public constructor or methods, instances come only from the internal
 * constructor. Dispose or the finalizer deletes the native triplet only while swigCMemOwn is set,
 * and swigRelease hands ownership out by clearing the flag before disposing.
 */
namespace org.WELTAVEX {

using System;
using System.Runtime.InteropServices;

public class CRDFTriplet : IDisposable {
  private HandleRef swigCPtr;
  protected bool swigCMemOwn;

  internal CRDFTriplet(IntPtr cPtr, bool cMemoryOwn) {
    swigCMemOwn = cMemoryOwn;
    swigCPtr = new HandleRef(this, cPtr);
  }

  /// <summary>
  /// A null wrapper becomes a zero handle for native calls.
  /// </summary>
  internal static HandleRef getCPtr(CRDFTriplet obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  internal static HandleRef swigRelease(CRDFTriplet obj) {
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

  ~CRDFTriplet() {
    Dispose(false);
  }

  public void Dispose() {
    Dispose(true);
    GC.SuppressFinalize(this);
  }

  protected virtual void Dispose(bool disposing) {
    // Deletes only when owned; the handle is then zeroed, so later calls do nothing.
    lock(this) {
      if(swigCPtr.Handle != IntPtr.Zero) {
        if (swigCMemOwn) {
          swigCMemOwn = false;
          COPASIPINVOKE.delete_CRDFTriplet(swigCPtr);
        }
        swigCPtr = new HandleRef(null, IntPtr.Zero);
      }
    }
  }

}

}
