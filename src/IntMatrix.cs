/*
 * Wraps a native matrix of ints, offering size queries, resizing, pivoting and element reads.
 * Unlike the container wrappers, it implements IDisposable itself instead of relying on a base
 * class. Public constructors create a new native matrix that this wrapper owns. The internal
 * constructor wraps an existing pointer with the ownership it is given. Dispose or the finalizer
 * deletes the native matrix only while owned.
 */
namespace org.WELTAVEX
{

using System;
using System.Runtime.InteropServices;

public class IntMatrix : IDisposable {
  private HandleRef swigCPtr;
  /// <summary>
  /// True when this wrapper must delete the native matrix; swigRelease clears it to hand the matrix
  /// off.
  /// </summary>
  protected bool swigCMemOwn;

  internal IntMatrix(IntPtr cPtr, bool cMemoryOwn) {
    swigCMemOwn = cMemoryOwn;
    swigCPtr = new HandleRef(this, cPtr);
  }

  internal static HandleRef getCPtr(IntMatrix obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  internal static HandleRef swigRelease(IntMatrix obj) {
    if (obj != null) {
      if (!obj.swigCMemOwn)
        throw new global::System.ApplicationException("Cannot release ownership as memory is not owned");
      HandleRef ptr = obj.swigCPtr;
      obj.swigCMemOwn = false;
      obj.Dispose();
      return ptr;
    } else {
      return new HandleRef(null, IntPtr.Zero);
    }
  }

  /// <summary>
  /// Runs only for wrappers that were never disposed, and frees the native matrix if it is still
  /// owned.
  /// </summary>
  ~IntMatrix() {
    Dispose(false);
  }

  public void Dispose() {
    Dispose(true);
    // After an explicit Dispose the finalizer has nothing left to do, so it is suppressed.
    GC.SuppressFinalize(this);
  }

  protected virtual void Dispose(bool disposing) {
    lock(this) {
      // A zero handle means this wrapper is already disposed or released, so repeated calls do
      // nothing.
      if(swigCPtr.Handle != IntPtr.Zero) {
        if (swigCMemOwn) {
          swigCMemOwn = false;
          COPASIPINVOKE.delete_IntMatrix(swigCPtr);
        }
        swigCPtr = new HandleRef(null, IntPtr.Zero);
      }
    }
  }

  public IntMatrix(uint rows, uint cols) : this(COPASIPINVOKE.new_IntMatrix__SWIG_0(rows, cols), true) {
  }

  public IntMatrix(uint rows) : this(COPASIPINVOKE.new_IntMatrix__SWIG_1(rows), true) {
  }

  public IntMatrix() : this(COPASIPINVOKE.new_IntMatrix__SWIG_2(), true) {
  }

  /// <summary>
  /// Copies src through the native copy constructor, then rethrows any native exception raised by
  /// the copy.
  /// </summary>
  public IntMatrix(IntMatrix src) : this(COPASIPINVOKE.new_IntMatrix__SWIG_3(IntMatrix.getCPtr(src)), true) {
    if (COPASIPINVOKE.SWIGPendingException.Pending) throw COPASIPINVOKE.SWIGPendingException.Retrieve();
  }

  public virtual uint size() {
    uint ret = COPASIPINVOKE.IntMatrix_size(swigCPtr);
    return ret;
  }

  public virtual uint numRows() {
    uint ret = COPASIPINVOKE.IntMatrix_numRows(swigCPtr);
    return ret;
  }

  public virtual uint numCols() {
    uint ret = COPASIPINVOKE.IntMatrix_numCols(swigCPtr);
    return ret;
  }

  public virtual void resize(uint rows, uint cols, bool copy) {
    COPASIPINVOKE.IntMatrix_resize__SWIG_0(swigCPtr, rows, cols, copy);
  }

  public virtual void resize(uint rows, uint cols) {
    COPASIPINVOKE.IntMatrix_resize__SWIG_1(swigCPtr, rows, cols);
  }

  public bool applyPivot(SizeTVector pivot) {
    bool ret = COPASIPINVOKE.IntMatrix_applyPivot(swigCPtr, SizeTVector.getCPtr(pivot));
    // A native exception from pivoting is rethrown here as a managed exception.
    if (COPASIPINVOKE.SWIGPendingException.Pending) throw COPASIPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public virtual int get(uint row, uint col) {
    int ret = COPASIPINVOKE.IntMatrix_get(swigCPtr, row, col);
    return ret;
  }

}

}
