/*
 * Adds public constructors to ULongVectorCore, each creating a native vector that this wrapper
 * owns. On disposal, delete_ULongVector runs first and sets the shared ownership flag to false.
 * The base Dispose then finds the flag already cleared and only zeroes its own handle, so the
 * object is deleted once.
 */
using System;
using System.Runtime.InteropServices;

namespace org.WELTAVEX {

public class ULongVector : ULongVectorCore {
  private HandleRef swigCPtr;

  internal ULongVector(IntPtr cPtr, bool cMemoryOwn) : base(COPASIPINVOKE.ULongVector_SWIGUpcast(cPtr), cMemoryOwn) {
    swigCPtr = new HandleRef(this, cPtr);
  }

  internal static HandleRef getCPtr(ULongVector obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  internal new static HandleRef swigRelease(ULongVector obj) {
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

  protected override void Dispose(bool disposing) {
    lock(this) {
      if (swigCPtr.Handle != IntPtr.Zero) {
        if (swigCMemOwn) {
          swigCMemOwn = false;
          // Clears swigCMemOwn before the base Dispose runs, which stops the base from deleting
          // through its own entry point.
          COPASIPINVOKE.delete_ULongVector(swigCPtr);
        }
        swigCPtr = new HandleRef(null, IntPtr.Zero);
      }
      base.Dispose(disposing);
    }
  }

  public ULongVector(uint size) : this(COPASIPINVOKE.new_ULongVector__SWIG_0(size), true) {
  }

  public ULongVector() : this(COPASIPINVOKE.new_ULongVector__SWIG_1(), true) {
  }

  /// <summary>
  /// Copies from any ULongVectorCore. Native errors raised by the copy are rethrown here.
  /// </summary>
  public ULongVector(ULongVectorCore src) : this(COPASIPINVOKE.new_ULongVector__SWIG_2(ULongVectorCore.getCPtr(src)), true) {
    if (COPASIPINVOKE.SWIGPendingException.Pending) throw COPASIPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Overload resolution sends a ULongVector argument to this more specific overload rather than
  /// the ULongVectorCore one.
  /// </summary>
  public ULongVector(ULongVector src) : this(COPASIPINVOKE.new_ULongVector__SWIG_3(ULongVector.getCPtr(src)), true) {
    if (COPASIPINVOKE.SWIGPendingException.Pending) throw COPASIPINVOKE.SWIGPendingException.Retrieve();
  }

}

}
