/*
 * Root wrapper for native array objects, giving shape queries and element reads through virtual
 * methods; CArray and AnnotatedFloatMatrix override size and dimensionality. It declares the
 * swigCMemOwn flag and the finalizer. Derived Dispose overrides delete their own native object
 * first, clear the shared flag and then call this Dispose, which in that case only zeroes its
 * handle.
 */
namespace org.WELTAVEX {

using System;
using System.Runtime.InteropServices;

public class CArrayInterface : IDisposable {
  /// <summary>
  /// For a derived wrapper this holds the upcast pointer passed to the constructor, not the derived
  /// pointer.
  /// </summary>
  private HandleRef swigCPtr;
  protected bool swigCMemOwn;

  internal CArrayInterface(IntPtr cPtr, bool cMemoryOwn) {
    swigCMemOwn = cMemoryOwn;
    swigCPtr = new HandleRef(this, cPtr);
  }

  internal static HandleRef getCPtr(CArrayInterface obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  /// <summary>
  /// Derived classes hide this with new, so the static type of the argument decides which
  /// swigRelease runs.
  /// </summary>
  internal static HandleRef swigRelease(CArrayInterface obj) {
    if (obj != null) {
      if (!obj.swigCMemOwn)
        throw new System.ApplicationException("Cannot release ownership as memory is not owned");
      HandleRef ptr = obj.swigCPtr;
      obj.swigCMemOwn = false;
      obj.Dispose();
      return ptr;
    } else {
      return new HandleRef(null, IntPtr.Zero);
    }
  }

  ~CArrayInterface() {
    Dispose(false);
  }

  public void Dispose() {
    Dispose(true);
    GC.SuppressFinalize(this);
  }

  protected virtual void Dispose(bool disposing) {
    lock(this) {
      if(swigCPtr.Handle != IntPtr.Zero) {
        if (swigCMemOwn) {
          swigCMemOwn = false;
          COPASIPINVOKE.delete_CArrayInterface(swigCPtr);
        }
        swigCPtr = new HandleRef(null, IntPtr.Zero);
      }
    }
  }

  public virtual SizeTStdVector size() {
    SizeTStdVector ret = new SizeTStdVector(COPASIPINVOKE.CArrayInterface_size(swigCPtr), false);
    return ret;
  }

  public virtual uint dimensionality() {
    uint ret = COPASIPINVOKE.CArrayInterface_dimensionality(swigCPtr);
    return ret;
  }

  /// <summary>
  /// index holds one value per dimension. Only this overload checks for a pending native
  /// exception.
  /// </summary>
  public virtual double get(SizeTStdVector index) {
    double ret = COPASIPINVOKE.CArrayInterface_get__SWIG_0(swigCPtr, SizeTStdVector.getCPtr(index));
    if (COPASIPINVOKE.SWIGPendingException.Pending) throw COPASIPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public virtual double get(int index1, int index2) {
    double ret = COPASIPINVOKE.CArrayInterface_get__SWIG_1(swigCPtr, index1, index2);
    return ret;
  }

  public virtual double get(int index1, int index2, int index3) {
    double ret = COPASIPINVOKE.CArrayInterface_get__SWIG_2(swigCPtr, index1, index2, index3);
    return ret;
  }

}

}
