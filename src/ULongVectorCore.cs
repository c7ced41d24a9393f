/*
 * Wraps a native vector of unsigned values, exposing construction, reinitialization, size, indexed
 * reads and pivoting through COPASIPINVOKE. It owns the ownership flag that derived wrappers
 * share. Disposal follows the IDisposable pattern: an explicit Dispose or the finalizer deletes
 * the native object once if owned, then zeroes the handle.
 */
using System;
using System.Runtime.InteropServices;

namespace org.WELTAVEX {

public class ULongVectorCore : IDisposable {
  private HandleRef swigCPtr;
  /// <summary>
  /// Protected so derived wrappers read and clear the same flag; true means this wrapper must
  /// delete the native vector.
  /// </summary>
  protected bool swigCMemOwn;

  internal ULongVectorCore(IntPtr cPtr, bool cMemoryOwn) {
    swigCMemOwn = cMemoryOwn;
    swigCPtr = new HandleRef(this, cPtr);
  }

  internal static HandleRef getCPtr(ULongVectorCore obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  internal static HandleRef swigRelease(ULongVectorCore obj) {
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
  /// Runs only if Dispose was never called, because Dispose suppresses finalization.
  /// </summary>
  ~ULongVectorCore() {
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
          COPASIPINVOKE.delete_ULongVectorCore(swigCPtr);
        }
        swigCPtr = new HandleRef(null, IntPtr.Zero);
      }
    }
  }

  /// <summary>
  /// The buffer is passed as an opaque pointer wrapper; a null buffer passes a zero handle.
  /// </summary>
  public ULongVectorCore(uint size, SWIGTYPE_p_unsigned_long buffer) : this(COPASIPINVOKE.new_ULongVectorCore__SWIG_0(size, SWIGTYPE_p_unsigned_long.getCPtr(buffer)), true) {
  }

  public ULongVectorCore(uint size) : this(COPASIPINVOKE.new_ULongVectorCore__SWIG_1(size), true) {
  }

  public ULongVectorCore() : this(COPASIPINVOKE.new_ULongVectorCore__SWIG_2(), true) {
  }

  public void initialize(uint size, SWIGTYPE_p_unsigned_long vector) {
    COPASIPINVOKE.ULongVectorCore_initialize__SWIG_0(swigCPtr, size, SWIGTYPE_p_unsigned_long.getCPtr(vector));
  }

  /// <summary>
  /// Reinitializes from src natively and rethrows any error queued during that call.
  /// </summary>
  public void initialize(ULongVectorCore src) {
    COPASIPINVOKE.ULongVectorCore_initialize__SWIG_1(swigCPtr, ULongVectorCore.getCPtr(src));
    if (COPASIPINVOKE.SWIGPendingException.Pending) throw COPASIPINVOKE.SWIGPendingException.Retrieve();
  }

  public uint size() {
    uint ret = COPASIPINVOKE.ULongVectorCore_size(swigCPtr);
    return ret;
  }

  /// <summary>
  /// Returns the native result flag; a pending native exception takes precedence and is thrown
  /// instead.
  /// </summary>
  public bool applyPivot(SizeTVectorCore pivot) {
    bool ret = COPASIPINVOKE.ULongVectorCore_applyPivot(swigCPtr, SizeTVectorCore.getCPtr(pivot));
    if (COPASIPINVOKE.SWIGPendingException.Pending) throw COPASIPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public virtual uint get(uint index) {
    uint ret = COPASIPINVOKE.ULongVectorCore_get(swigCPtr, index);
    return ret;
  }

}

}
