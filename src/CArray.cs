/*
 * Wraps a native multidimensional array whose shape is a SizeTStdVector, one extent per dimension;
 * element reads go through CArrayInterface.get, which returns double. Construction and resize take
 * the extents, and size and dimensionality report them from the native side.
 */
namespace org.WELTAVEX {

using System;
using System.Runtime.InteropServices;

public class CArray : CArrayInterface {
  private HandleRef swigCPtr;

  internal CArray(IntPtr cPtr, bool cMemoryOwn) : base(COPASIPINVOKE.CArray_SWIGUpcast(cPtr), cMemoryOwn) {
    swigCPtr = new HandleRef(this, cPtr);
  }

  internal static HandleRef getCPtr(CArray obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  internal static new HandleRef swigRelease(CArray obj) {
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

  protected override void Dispose(bool disposing) {
    lock(this) {
      if(swigCPtr.Handle != IntPtr.Zero) {
        if (swigCMemOwn) {
          swigCMemOwn = false;
          // delete_CArray frees the native object. The flag is cleared first, so the base Dispose
          // called below skips delete_CArrayInterface.
          COPASIPINVOKE.delete_CArray(swigCPtr);
        }
        swigCPtr = new HandleRef(null, IntPtr.Zero);
      }
      base.Dispose(disposing);
    }
  }

  /// <summary>
  /// The parameterless constructor is the only one here that skips the pending-exception check.
  /// </summary>
  public CArray() : this(COPASIPINVOKE.new_CArray__SWIG_0(), true) {
  }

  public CArray(SizeTStdVector sizes) : this(COPASIPINVOKE.new_CArray__SWIG_1(SizeTStdVector.getCPtr(sizes)), true) {
    if (COPASIPINVOKE.SWIGPendingException.Pending) throw COPASIPINVOKE.SWIGPendingException.Retrieve();
  }

  public void resize(SizeTStdVector sizes) {
    // A native error raised during resize is rethrown here.
    COPASIPINVOKE.CArray_resize(swigCPtr, SizeTStdVector.getCPtr(sizes));
    if (COPASIPINVOKE.SWIGPendingException.Pending) throw COPASIPINVOKE.SWIGPendingException.Retrieve();
  }

  public override SizeTStdVector size() {
    SizeTStdVector ret = new SizeTStdVector(COPASIPINVOKE.CArray_size(swigCPtr), false);
    return ret;
  }

  public override uint dimensionality() {
    uint ret = COPASIPINVOKE.CArray_dimensionality(swigCPtr);
    return ret;
  }

}

}
