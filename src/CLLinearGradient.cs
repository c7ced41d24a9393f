/*
 * Wraps a native linear gradient defined by two points, with each coordinate held as a
 * CLRelAbsVector and an optional z component. A gradient is either created fresh, optionally under
 * a CDataContainer parent, or copied from a source gradient. All four public constructors own the
 * native result, so Dispose deletes it. Setters come in three-coordinate and two-coordinate
 * overloads that map to separate native entry points. Getters return one non-owning CLRelAbsVector
 * wrapper per coordinate.
 */
namespace org.WELTAVEX {

using System;
using System.Runtime.InteropServices;

public class CLLinearGradient : CLGradientBase {
  /// <summary>
  /// Native gradient handle for this derived type. It is zeroed in Dispose after any owned object
  /// is deleted.
  /// </summary>
  private HandleRef swigCPtr;

  /// <summary>
  /// The base gets the CLLinearGradient_SWIGUpcast result, while this class keeps the pointer as
  /// passed.
  /// </summary>
  internal CLLinearGradient(IntPtr cPtr, bool cMemoryOwn) : base(COPASIPINVOKE.CLLinearGradient_SWIGUpcast(cPtr), cMemoryOwn) {
    swigCPtr = new HandleRef(this, cPtr);
  }

  internal static HandleRef getCPtr(CLLinearGradient obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  /// <summary>
  /// Clears ownership before Dispose so the native gradient survives and the caller becomes
  /// responsible for it. Throws when this wrapper does not own the object. For a null argument it
  /// returns a zero handle.
  /// </summary>
  internal static HandleRef swigRelease(CLLinearGradient obj) {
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
  /// Deletes the native gradient only while owned. The lock and the zeroed handle make a second
  /// call skip the delete and only run the base Dispose.
  /// </summary>
  protected override void Dispose(bool disposing) {
    lock(this) {
      if(swigCPtr.Handle != IntPtr.Zero) {
        if (swigCMemOwn) {
          swigCMemOwn = false;
          COPASIPINVOKE.delete_CLLinearGradient(swigCPtr);
        }
        swigCPtr = new HandleRef(null, IntPtr.Zero);
      }
      base.Dispose(disposing);
    }
  }

  /// <summary>
  /// The parent is passed as its handle. A null parent becomes a zero pointer through getCPtr,
  /// which gives the same native call as no parent.
  /// </summary>
  public CLLinearGradient(CDataContainer pParent) : this(COPASIPINVOKE.new_CLLinearGradient__SWIG_0(CDataContainer.getCPtr(pParent)), true) {
  }

  public CLLinearGradient() : this(COPASIPINVOKE.new_CLLinearGradient__SWIG_1(), true) {
  }

  /// <summary>
  /// The native copy is owned by the new wrapper whether or not source owns its own object. Pending
  /// native errors from the copy are rethrown here.
  /// </summary>
  public CLLinearGradient(CLLinearGradient source, CDataContainer pParent) : this(COPASIPINVOKE.new_CLLinearGradient__SWIG_2(CLLinearGradient.getCPtr(source), CDataContainer.getCPtr(pParent)), true) {
    if (COPASIPINVOKE.SWIGPendingException.Pending) throw COPASIPINVOKE.SWIGPendingException.Retrieve();
  }

  public CLLinearGradient(CLLinearGradient source) : this(COPASIPINVOKE.new_CLLinearGradient__SWIG_3(CLLinearGradient.getCPtr(source)), true) {
    if (COPASIPINVOKE.SWIGPendingException.Pending) throw COPASIPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Sets both points in one native call. The arguments go in the order x1, y1, z1, x2, y2, z2.
  /// </summary>
  public void setCoordinates(CLRelAbsVector x1, CLRelAbsVector y1, CLRelAbsVector z1, CLRelAbsVector x2, CLRelAbsVector y2, CLRelAbsVector z2) {
    COPASIPINVOKE.CLLinearGradient_setCoordinates__SWIG_0(swigCPtr, CLRelAbsVector.getCPtr(x1), CLRelAbsVector.getCPtr(y1), CLRelAbsVector.getCPtr(z1), CLRelAbsVector.getCPtr(x2), CLRelAbsVector.getCPtr(y2), CLRelAbsVector.getCPtr(z2));
    if (COPASIPINVOKE.SWIGPendingException.Pending) throw COPASIPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Two-dimensional overload with its own native entry point. No z value is passed for either
  /// point.
  /// </summary>
  public void setCoordinates(CLRelAbsVector x1, CLRelAbsVector y1, CLRelAbsVector x2, CLRelAbsVector y2) {
    COPASIPINVOKE.CLLinearGradient_setCoordinates__SWIG_1(swigCPtr, CLRelAbsVector.getCPtr(x1), CLRelAbsVector.getCPtr(y1), CLRelAbsVector.getCPtr(x2), CLRelAbsVector.getCPtr(y2));
    if (COPASIPINVOKE.SWIGPendingException.Pending) throw COPASIPINVOKE.SWIGPendingException.Retrieve();
  }

  public void setPoint1(CLRelAbsVector x1, CLRelAbsVector y1, CLRelAbsVector z1) {
    COPASIPINVOKE.CLLinearGradient_setPoint1__SWIG_0(swigCPtr, CLRelAbsVector.getCPtr(x1), CLRelAbsVector.getCPtr(y1), CLRelAbsVector.getCPtr(z1));
    if (COPASIPINVOKE.SWIGPendingException.Pending) throw COPASIPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Sets only the first point with x and y. It uses the native overload that takes no z.
  /// </summary>
  public void setPoint1(CLRelAbsVector x1, CLRelAbsVector y1) {
    COPASIPINVOKE.CLLinearGradient_setPoint1__SWIG_1(swigCPtr, CLRelAbsVector.getCPtr(x1), CLRelAbsVector.getCPtr(y1));
    if (COPASIPINVOKE.SWIGPendingException.Pending) throw COPASIPINVOKE.SWIGPendingException.Retrieve();
  }

  public void setPoint2(CLRelAbsVector x1, CLRelAbsVector y1, CLRelAbsVector z1) {
    COPASIPINVOKE.CLLinearGradient_setPoint2__SWIG_0(swigCPtr, CLRelAbsVector.getCPtr(x1), CLRelAbsVector.getCPtr(y1), CLRelAbsVector.getCPtr(z1));
    if (COPASIPINVOKE.SWIGPendingException.Pending) throw COPASIPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Sets only the second point with x and y, through the native overload without z.
  /// </summary>
  public void setPoint2(CLRelAbsVector x1, CLRelAbsVector y1) {
    COPASIPINVOKE.CLLinearGradient_setPoint2__SWIG_1(swigCPtr, CLRelAbsVector.getCPtr(x1), CLRelAbsVector.getCPtr(y1));
    if (COPASIPINVOKE.SWIGPendingException.Pending) throw COPASIPINVOKE.SWIGPendingException.Retrieve();
  }

  public CLRelAbsVector getXPoint1() {
    // Wrapped with false, so disposing the returned vector never deletes the gradient's native
    // coordinate.
    CLRelAbsVector ret = new CLRelAbsVector(COPASIPINVOKE.CLLinearGradient_getXPoint1(swigCPtr), false);
    return ret;
  }

  public CLRelAbsVector getYPoint1() {
    CLRelAbsVector ret = new CLRelAbsVector(COPASIPINVOKE.CLLinearGradient_getYPoint1(swigCPtr), false);
    return ret;
  }

  public CLRelAbsVector getZPoint1() {
    // Same non-owning wrap as the other getters. It is also available when the gradient was set
    // through a two-argument overload.
    CLRelAbsVector ret = new CLRelAbsVector(COPASIPINVOKE.CLLinearGradient_getZPoint1(swigCPtr), false);
    return ret;
  }

  public CLRelAbsVector getXPoint2() {
    CLRelAbsVector ret = new CLRelAbsVector(COPASIPINVOKE.CLLinearGradient_getXPoint2(swigCPtr), false);
    return ret;
  }

  public CLRelAbsVector getYPoint2() {
    CLRelAbsVector ret = new CLRelAbsVector(COPASIPINVOKE.CLLinearGradient_getYPoint2(swigCPtr), false);
    return ret;
  }

  public CLRelAbsVector getZPoint2() {
    CLRelAbsVector ret = new CLRelAbsVector(COPASIPINVOKE.CLLinearGradient_getZPoint2(swigCPtr), false);
    return ret;
  }

}

}
