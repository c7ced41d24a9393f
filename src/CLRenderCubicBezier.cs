/*
 * Wraps a native cubic Bezier element as a subclass of CLRenderPoint and adds two base points,
 * each with x, y and z coordinates that are read and written through the P/Invoke layer. Each
 * instance holds a handle to its native object and an ownership flag that decides whether Dispose
 * deletes that object. Public constructors create native objects the wrapper owns, while the
 * getters return CLRelAbsVector wrappers that do not own theirs. Setters pass the argument handles
 * to the native side and then rethrow any exception the native call left pending.
 */
namespace org.WELTAVEX {

using System;
using System.Runtime.InteropServices;

public class CLRenderCubicBezier : CLRenderPoint {
  /// <summary>
  /// Handle to the native object under this class's own type. The base class is given an upcast
  /// pointer instead, and Dispose zeroes this handle once it has been released.
  /// </summary>
  private HandleRef swigCPtr;

  /// <summary>
  /// The base constructor receives the pointer converted to the base type, while this class keeps
  /// the original pointer. cMemoryOwn is passed on to the base and decides whether Dispose deletes
  /// the native object.
  /// </summary>
  internal CLRenderCubicBezier(IntPtr cPtr, bool cMemoryOwn) : base(COPASIPINVOKE.CLRenderCubicBezier_SWIGUpcast(cPtr), cMemoryOwn) {
    swigCPtr = new HandleRef(this, cPtr);
  }

  /// <summary>
  /// A null argument maps to a handle of IntPtr.Zero, so callers can pass null on to native calls
  /// without checking it here.
  /// </summary>
  internal static HandleRef getCPtr(CLRenderCubicBezier obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  /// <summary>
  /// Hands ownership out of the wrapper. It throws ApplicationException unless the wrapper owns its
  /// native object. Otherwise it clears the flag before Dispose, so the native object survives and
  /// only the handle is returned. For example, an owned wrapper with handle H returns H and is left
  /// holding a zero handle; a null argument yields a zero handle.
  /// </summary>
  internal static HandleRef swigRelease(CLRenderCubicBezier obj) {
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
  /// Runs under a lock on the instance. The native object is deleted only while the handle is
  /// non-zero and ownership is held, and the flag is cleared first. A second call therefore finds a
  /// zero handle and does nothing except forward to the base.
  /// </summary>
  protected override void Dispose(bool disposing) {
    lock(this) {
      if(swigCPtr.Handle != IntPtr.Zero) {
        if (swigCMemOwn) {
          swigCMemOwn = false;
          COPASIPINVOKE.delete_CLRenderCubicBezier(swigCPtr);
        }
        swigCPtr = new HandleRef(null, IntPtr.Zero);
      }
      base.Dispose(disposing);
    }
  }

  /// <summary>
  /// Creates a new native object that this wrapper owns.
  /// </summary>
  public CLRenderCubicBezier() : this(COPASIPINVOKE.new_CLRenderCubicBezier__SWIG_0(), true) {
  }

  /// <summary>
  /// Copies orig on the native side, then rethrows any exception the native copy recorded.
  /// </summary>
  public CLRenderCubicBezier(CLRenderCubicBezier orig) : this(COPASIPINVOKE.new_CLRenderCubicBezier__SWIG_1(CLRenderCubicBezier.getCPtr(orig)), true) {
    if (COPASIPINVOKE.SWIGPendingException.Pending) throw COPASIPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Builds the element from nine coordinate values: first base point, second base point, then end
  /// point. Each is passed as a handle, and a null argument becomes a zero handle.
  /// </summary>
  public CLRenderCubicBezier(CLRelAbsVector bp1_x, CLRelAbsVector bp1_y, CLRelAbsVector bp1_z, CLRelAbsVector bp2_x, CLRelAbsVector bp2_y, CLRelAbsVector bp2_z, CLRelAbsVector end_x, CLRelAbsVector end_y, CLRelAbsVector end_z) : this(COPASIPINVOKE.new_CLRenderCubicBezier__SWIG_2(CLRelAbsVector.getCPtr(bp1_x), CLRelAbsVector.getCPtr(bp1_y), CLRelAbsVector.getCPtr(bp1_z), CLRelAbsVector.getCPtr(bp2_x), CLRelAbsVector.getCPtr(bp2_y), CLRelAbsVector.getCPtr(bp2_z), CLRelAbsVector.getCPtr(end_x), CLRelAbsVector.getCPtr(end_y), CLRelAbsVector.getCPtr(end_z)), true) {
    if (COPASIPINVOKE.SWIGPendingException.Pending) throw COPASIPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// The returned wrapper is created with ownership false, so disposing it does not delete the
  /// native value it refers to. The other five base point getters follow the same rule.
  /// </summary>
  public CLRelAbsVector basePoint1_X() {
    CLRelAbsVector ret = new CLRelAbsVector(COPASIPINVOKE.CLRenderCubicBezier_basePoint1_X(swigCPtr), false);
    return ret;
  }

  public CLRelAbsVector basePoint1_Y() {
    CLRelAbsVector ret = new CLRelAbsVector(COPASIPINVOKE.CLRenderCubicBezier_basePoint1_Y(swigCPtr), false);
    return ret;
  }

  public CLRelAbsVector basePoint1_Z() {
    CLRelAbsVector ret = new CLRelAbsVector(COPASIPINVOKE.CLRenderCubicBezier_basePoint1_Z(swigCPtr), false);
    return ret;
  }

  public CLRelAbsVector basePoint2_X() {
    CLRelAbsVector ret = new CLRelAbsVector(COPASIPINVOKE.CLRenderCubicBezier_basePoint2_X(swigCPtr), false);
    return ret;
  }

  public CLRelAbsVector basePoint2_Y() {
    CLRelAbsVector ret = new CLRelAbsVector(COPASIPINVOKE.CLRenderCubicBezier_basePoint2_Y(swigCPtr), false);
    return ret;
  }

  public CLRelAbsVector basePoint2_Z() {
    CLRelAbsVector ret = new CLRelAbsVector(COPASIPINVOKE.CLRenderCubicBezier_basePoint2_Z(swigCPtr), false);
    return ret;
  }

  /// <summary>
  /// After the native call, a pending native exception is retrieved and thrown, so a native failure
  /// surfaces as a managed exception at this call.
  /// </summary>
  public void setBasePoint1_X(CLRelAbsVector v) {
    COPASIPINVOKE.CLRenderCubicBezier_setBasePoint1_X(swigCPtr, CLRelAbsVector.getCPtr(v));
    if (COPASIPINVOKE.SWIGPendingException.Pending) throw COPASIPINVOKE.SWIGPendingException.Retrieve();
  }

  public void setBasePoint1_Y(CLRelAbsVector v) {
    COPASIPINVOKE.CLRenderCubicBezier_setBasePoint1_Y(swigCPtr, CLRelAbsVector.getCPtr(v));
    if (COPASIPINVOKE.SWIGPendingException.Pending) throw COPASIPINVOKE.SWIGPendingException.Retrieve();
  }

  public void setBasePoint1_Z(CLRelAbsVector v) {
    COPASIPINVOKE.CLRenderCubicBezier_setBasePoint1_Z(swigCPtr, CLRelAbsVector.getCPtr(v));
    if (COPASIPINVOKE.SWIGPendingException.Pending) throw COPASIPINVOKE.SWIGPendingException.Retrieve();
  }

  public void setBasePoint2_X(CLRelAbsVector v) {
    COPASIPINVOKE.CLRenderCubicBezier_setBasePoint2_X(swigCPtr, CLRelAbsVector.getCPtr(v));
    if (COPASIPINVOKE.SWIGPendingException.Pending) throw COPASIPINVOKE.SWIGPendingException.Retrieve();
  }

  public void setBasePoint2_Y(CLRelAbsVector v) {
    COPASIPINVOKE.CLRenderCubicBezier_setBasePoint2_Y(swigCPtr, CLRelAbsVector.getCPtr(v));
    if (COPASIPINVOKE.SWIGPendingException.Pending) throw COPASIPINVOKE.SWIGPendingException.Retrieve();
  }

  public void setBasePoint2_Z(CLRelAbsVector v) {
    COPASIPINVOKE.CLRenderCubicBezier_setBasePoint2_Z(swigCPtr, CLRelAbsVector.getCPtr(v));
    if (COPASIPINVOKE.SWIGPendingException.Pending) throw COPASIPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Sets all three coordinates of the first base point in a single native call.
  /// </summary>
  public void setBasePoint1(CLRelAbsVector x, CLRelAbsVector y, CLRelAbsVector z) {
    COPASIPINVOKE.CLRenderCubicBezier_setBasePoint1__SWIG_0(swigCPtr, CLRelAbsVector.getCPtr(x), CLRelAbsVector.getCPtr(y), CLRelAbsVector.getCPtr(z));
    if (COPASIPINVOKE.SWIGPendingException.Pending) throw COPASIPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// This two-argument overload maps to a separate native entry point and passes no z value.
  /// </summary>
  public void setBasePoint1(CLRelAbsVector x, CLRelAbsVector y) {
    COPASIPINVOKE.CLRenderCubicBezier_setBasePoint1__SWIG_1(swigCPtr, CLRelAbsVector.getCPtr(x), CLRelAbsVector.getCPtr(y));
    if (COPASIPINVOKE.SWIGPendingException.Pending) throw COPASIPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Same pattern as setBasePoint1, applied to the second base point.
  /// </summary>
  public void setBasePoint2(CLRelAbsVector x, CLRelAbsVector y, CLRelAbsVector z) {
    COPASIPINVOKE.CLRenderCubicBezier_setBasePoint2__SWIG_0(swigCPtr, CLRelAbsVector.getCPtr(x), CLRelAbsVector.getCPtr(y), CLRelAbsVector.getCPtr(z));
    if (COPASIPINVOKE.SWIGPendingException.Pending) throw COPASIPINVOKE.SWIGPendingException.Retrieve();
  }

  public void setBasePoint2(CLRelAbsVector x, CLRelAbsVector y) {
    COPASIPINVOKE.CLRenderCubicBezier_setBasePoint2__SWIG_1(swigCPtr, CLRelAbsVector.getCPtr(x), CLRelAbsVector.getCPtr(y));
    if (COPASIPINVOKE.SWIGPendingException.Pending) throw COPASIPINVOKE.SWIGPendingException.Retrieve();
  }

}

}
