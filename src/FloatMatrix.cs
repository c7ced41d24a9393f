/*
 * Wraps a native matrix of doubles that can be created by size, empty, or as a copy, and read
 * element by element through get. The finalizer and Dispose share one path that deletes the native
 * matrix only while swigCMemOwn is set; the public constructors always set it. swigRelease lets
 * another owner take the pointer by clearing ownership before disposing.
 */
namespace org.WELTAVEX {

using System;
using System.Runtime.InteropServices;

public class FloatMatrix : IDisposable {
  private HandleRef swigCPtr;
  /// <summary>
  /// True while this wrapper must delete the native matrix; cleared once it is deleted or released.
  /// </summary>
  protected bool swigCMemOwn;

  internal FloatMatrix(IntPtr cPtr, bool cMemoryOwn) {
    swigCMemOwn = cMemoryOwn;
    swigCPtr = new HandleRef(this, cPtr);
  }

  internal static HandleRef getCPtr(FloatMatrix obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  internal static HandleRef swigRelease(FloatMatrix obj) {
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
  /// Passes false and reaches the same delete path when Dispose was never called.
  /// </summary>
  ~FloatMatrix() {
    Dispose(false);
  }

  public void Dispose() {
    Dispose(true);
    // After an explicit dispose the native matrix is already handled, so finalization is skipped.
    GC.SuppressFinalize(this);
  }

  protected virtual void Dispose(bool disposing) {
    lock(this) {
      // A zeroed handle marks a disposed or released wrapper, so a second Dispose, or the
      // finalizer after swigRelease, does nothing.
      if (swigCPtr.Handle != IntPtr.Zero) {
        if (swigCMemOwn) {
          swigCMemOwn = false;
          COPASIPINVOKE.delete_FloatMatrix(swigCPtr);
        }
        swigCPtr = new HandleRef(null, IntPtr.Zero);
      }
    }
  }

  public FloatMatrix(uint rows, uint cols) : this(COPASIPINVOKE.new_FloatMatrix__SWIG_0(rows, cols), true) {
  }

  public FloatMatrix(uint rows) : this(COPASIPINVOKE.new_FloatMatrix__SWIG_1(rows), true) {
  }

  public FloatMatrix() : this(COPASIPINVOKE.new_FloatMatrix__SWIG_2(), true) {
  }

  public FloatMatrix(FloatMatrix src) : this(COPASIPINVOKE.new_FloatMatrix__SWIG_3(FloatMatrix.getCPtr(src)), true) {
    // A native error raised while copying is rethrown here, after the wrapper has already been
    // constructed.
    if (COPASIPINVOKE.SWIGPendingException.Pending) throw COPASIPINVOKE.SWIGPendingException.Retrieve();
  }

  public virtual uint size() {
    uint ret = COPASIPINVOKE.FloatMatrix_size(swigCPtr);
    return ret;
  }

  public virtual uint numRows() {
    uint ret = COPASIPINVOKE.FloatMatrix_numRows(swigCPtr);
    return ret;
  }

  public virtual uint numCols() {
    uint ret = COPASIPINVOKE.FloatMatrix_numCols(swigCPtr);
    return ret;
  }

  public virtual void resize(uint rows, uint cols, bool copy) {
    COPASIPINVOKE.FloatMatrix_resize__SWIG_0(swigCPtr, rows, cols, copy);
  }

  /// <summary>
  /// Calls a separate native entry point from the three-argument overload, which passes copy
  /// through.
  /// </summary>
  public virtual void resize(uint rows, uint cols) {
    COPASIPINVOKE.FloatMatrix_resize__SWIG_1(swigCPtr, rows, cols);
  }

  public bool applyPivot(SizeTVector pivot) {
    bool ret = COPASIPINVOKE.FloatMatrix_applyPivot(swigCPtr, SizeTVector.getCPtr(pivot));
    if (COPASIPINVOKE.SWIGPendingException.Pending) throw COPASIPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public virtual double get(uint row, uint col) {
    double ret = COPASIPINVOKE.FloatMatrix_get(swigCPtr, row, col);
    return ret;
  }

}

}
