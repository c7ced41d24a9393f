/*
 * Base wrapper for a native vector of doubles: it holds the handle, the ownership flag that
 * FloatVector also uses, and the finalizer and Dispose pair that deletes the native vector only
 * when owned. A vector can be created empty, with a size, or over a caller-supplied double buffer,
 * then reinitialized from a buffer or another vector and read by index.
 */
namespace org.WELTAVEX {

using System;
using System.Runtime.InteropServices;

public class FloatVectorCore : IDisposable {
  private HandleRef swigCPtr;
  /// <summary>
  /// Shared with FloatVector, which clears it before calling down so that only one native delete
  /// happens.
  /// </summary>
  protected bool swigCMemOwn;

  internal FloatVectorCore(IntPtr cPtr, bool cMemoryOwn) {
    swigCMemOwn = cMemoryOwn;
    swigCPtr = new HandleRef(this, cPtr);
  }

  internal static HandleRef getCPtr(FloatVectorCore obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  internal static HandleRef swigRelease(FloatVectorCore obj) {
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

  ~FloatVectorCore() {
    Dispose(false);
  }

  public void Dispose() {
    Dispose(true);
    GC.SuppressFinalize(this);
  }

  protected virtual void Dispose(bool disposing) {
    lock(this) {
      // A zeroed handle marks a disposed or released vector, so repeated Dispose calls and later
      // finalization do nothing.
      if (swigCPtr.Handle != IntPtr.Zero) {
        if (swigCMemOwn) {
          swigCMemOwn = false;
          COPASIPINVOKE.delete_FloatVectorCore(swigCPtr);
        }
        swigCPtr = new HandleRef(null, IntPtr.Zero);
      }
    }
  }

  /// <summary>
  /// Takes the size and an opaque pointer to a native double buffer, both handed unchanged to the
  /// native constructor.
  /// </summary>
  public FloatVectorCore(uint size, SWIGTYPE_p_double buffer) : this(COPASIPINVOKE.new_FloatVectorCore__SWIG_0(size, SWIGTYPE_p_double.getCPtr(buffer)), true) {
  }

  public FloatVectorCore(uint size) : this(COPASIPINVOKE.new_FloatVectorCore__SWIG_1(size), true) {
  }

  public FloatVectorCore() : this(COPASIPINVOKE.new_FloatVectorCore__SWIG_2(), true) {
  }

  public void initialize(uint size, SWIGTYPE_p_double vector) {
    COPASIPINVOKE.FloatVectorCore_initialize__SWIG_0(swigCPtr, size, SWIGTYPE_p_double.getCPtr(vector));
  }

  public void initialize(FloatVectorCore src) {
    COPASIPINVOKE.FloatVectorCore_initialize__SWIG_1(swigCPtr, FloatVectorCore.getCPtr(src));
    // A native error raised while copying from the source is rethrown here as a managed exception.
    if (COPASIPINVOKE.SWIGPendingException.Pending) throw COPASIPINVOKE.SWIGPendingException.Retrieve();
  }

  public uint size() {
    uint ret = COPASIPINVOKE.FloatVectorCore_size(swigCPtr);
    return ret;
  }

  public bool applyPivot(SizeTVectorCore pivot) {
    bool ret = COPASIPINVOKE.FloatVectorCore_applyPivot(swigCPtr, SizeTVectorCore.getCPtr(pivot));
    // The native success flag is returned only when no native error is pending; otherwise that
    // error is thrown.
    if (COPASIPINVOKE.SWIGPendingException.Pending) throw COPASIPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public virtual double get(uint index) {
    double ret = COPASIPINVOKE.FloatVectorCore_get(swigCPtr, index);
    return ret;
  }

}

}
