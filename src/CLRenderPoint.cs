/*
 * Wraps a native render point whose x, y and z coordinates and x, y and z offsets are
 * CLRelAbsVector values. Each public constructor creates a native object owned by the wrapper, and
 * each getter returns a non-owning wrapper through its own native entry point. Setters pass the
 * argument handles and then rethrow any exception the native call left pending; initDefaults has
 * no such check.
 */
namespace org.WELTAVEX {

using System;
using System.Runtime.InteropServices;

public class CLRenderPoint : CLBase {
  /// <summary>
  /// Handle to the native point under this class's own type; the base class holds the upcast
  /// pointer.
  /// </summary>
  private HandleRef swigCPtr;

  /// <summary>
  /// CLRenderCubicBezier reaches this constructor through its own base call, passing its pointer
  /// already converted to this type.
  /// </summary>
  internal CLRenderPoint(IntPtr cPtr, bool cMemoryOwn) : base(COPASIPINVOKE.CLRenderPoint_SWIGUpcast(cPtr), cMemoryOwn) {
    swigCPtr = new HandleRef(this, cPtr);
  }

  /// <summary>
  /// A null argument yields a handle of IntPtr.Zero.
  /// </summary>
  internal static HandleRef getCPtr(CLRenderPoint obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  /// <summary>
  /// Throws unless the wrapper owns its native object. Otherwise it clears ownership, disposes the
  /// wrapper without deleting the native point, and returns the handle it held.
  /// </summary>
  internal static HandleRef swigRelease(CLRenderPoint obj) {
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
  /// A derived wrapper reaches this method after handling its own handle. For a
  /// CLRenderCubicBezier, that Dispose deletes the native object and clears the shared inherited
  /// swigCMemOwn before calling here. This method then finds ownership false and only zeroes its
  /// own handle, so the object is not deleted twice.
  /// </summary>
  protected override void Dispose(bool disposing) {
    lock(this) {
      if(swigCPtr.Handle != IntPtr.Zero) {
        if (swigCMemOwn) {
          swigCMemOwn = false;
          COPASIPINVOKE.delete_CLRenderPoint(swigCPtr);
        }
        swigCPtr = new HandleRef(null, IntPtr.Zero);
      }
      base.Dispose(disposing);
    }
  }

  /// <summary>
  /// Creates a new native point that this wrapper owns.
  /// </summary>
  public CLRenderPoint() : this(COPASIPINVOKE.new_CLRenderPoint__SWIG_0(), true) {
  }

  /// <summary>
  /// Copies orig natively, then rethrows any exception the copy left pending.
  /// </summary>
  public CLRenderPoint(CLRenderPoint orig) : this(COPASIPINVOKE.new_CLRenderPoint__SWIG_1(CLRenderPoint.getCPtr(orig)), true) {
    if (COPASIPINVOKE.SWIGPendingException.Pending) throw COPASIPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Builds the point from three coordinates passed as handles; a null argument becomes a zero
  /// handle.
  /// </summary>
  public CLRenderPoint(CLRelAbsVector x, CLRelAbsVector y, CLRelAbsVector z) : this(COPASIPINVOKE.new_CLRenderPoint__SWIG_2(CLRelAbsVector.getCPtr(x), CLRelAbsVector.getCPtr(y), CLRelAbsVector.getCPtr(z)), true) {
    if (COPASIPINVOKE.SWIGPendingException.Pending) throw COPASIPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// This two-argument overload uses a separate native entry point and passes no z value.
  /// </summary>
  public CLRenderPoint(CLRelAbsVector x, CLRelAbsVector y) : this(COPASIPINVOKE.new_CLRenderPoint__SWIG_3(CLRelAbsVector.getCPtr(x), CLRelAbsVector.getCPtr(y)), true) {
    if (COPASIPINVOKE.SWIGPendingException.Pending) throw COPASIPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Created with ownership false, so disposing the returned wrapper does not delete the native
  /// coordinate; y and z behave the same way.
  /// </summary>
  public CLRelAbsVector x() {
    CLRelAbsVector ret = new CLRelAbsVector(COPASIPINVOKE.CLRenderPoint_x(swigCPtr), false);
    return ret;
  }

  public CLRelAbsVector y() {
    CLRelAbsVector ret = new CLRelAbsVector(COPASIPINVOKE.CLRenderPoint_y(swigCPtr), false);
    return ret;
  }

  public CLRelAbsVector z() {
    CLRelAbsVector ret = new CLRelAbsVector(COPASIPINVOKE.CLRenderPoint_z(swigCPtr), false);
    return ret;
  }

  /// <summary>
  /// The offset getters use their own native entry points, separate from x, y and z, and also
  /// return non-owning wrappers.
  /// </summary>
  public CLRelAbsVector getXOffset() {
    CLRelAbsVector ret = new CLRelAbsVector(COPASIPINVOKE.CLRenderPoint_getXOffset(swigCPtr), false);
    return ret;
  }

  public CLRelAbsVector getYOffset() {
    CLRelAbsVector ret = new CLRelAbsVector(COPASIPINVOKE.CLRenderPoint_getYOffset(swigCPtr), false);
    return ret;
  }

  public CLRelAbsVector getZOffset() {
    CLRelAbsVector ret = new CLRelAbsVector(COPASIPINVOKE.CLRenderPoint_getZOffset(swigCPtr), false);
    return ret;
  }

  /// <summary>
  /// Each setter checks for a pending native exception after the call and rethrows it here.
  /// </summary>
  public void setX(CLRelAbsVector x) {
    COPASIPINVOKE.CLRenderPoint_setX(swigCPtr, CLRelAbsVector.getCPtr(x));
    if (COPASIPINVOKE.SWIGPendingException.Pending) throw COPASIPINVOKE.SWIGPendingException.Retrieve();
  }

  public void setY(CLRelAbsVector y) {
    COPASIPINVOKE.CLRenderPoint_setY(swigCPtr, CLRelAbsVector.getCPtr(y));
    if (COPASIPINVOKE.SWIGPendingException.Pending) throw COPASIPINVOKE.SWIGPendingException.Retrieve();
  }

  public void setZ(CLRelAbsVector z) {
    COPASIPINVOKE.CLRenderPoint_setZ(swigCPtr, CLRelAbsVector.getCPtr(z));
    if (COPASIPINVOKE.SWIGPendingException.Pending) throw COPASIPINVOKE.SWIGPendingException.Retrieve();
  }

  public void setXOffset(CLRelAbsVector x) {
    COPASIPINVOKE.CLRenderPoint_setXOffset(swigCPtr, CLRelAbsVector.getCPtr(x));
    if (COPASIPINVOKE.SWIGPendingException.Pending) throw COPASIPINVOKE.SWIGPendingException.Retrieve();
  }

  public void setYOffset(CLRelAbsVector y) {
    COPASIPINVOKE.CLRenderPoint_setYOffset(swigCPtr, CLRelAbsVector.getCPtr(y));
    if (COPASIPINVOKE.SWIGPendingException.Pending) throw COPASIPINVOKE.SWIGPendingException.Retrieve();
  }

  public void setZOffset(CLRelAbsVector z) {
    COPASIPINVOKE.CLRenderPoint_setZOffset(swigCPtr, CLRelAbsVector.getCPtr(z));
    if (COPASIPINVOKE.SWIGPendingException.Pending) throw COPASIPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Sets all three offsets in a single native call.
  /// </summary>
  public void setOffsets(CLRelAbsVector x, CLRelAbsVector y, CLRelAbsVector z) {
    COPASIPINVOKE.CLRenderPoint_setOffsets__SWIG_0(swigCPtr, CLRelAbsVector.getCPtr(x), CLRelAbsVector.getCPtr(y), CLRelAbsVector.getCPtr(z));
    if (COPASIPINVOKE.SWIGPendingException.Pending) throw COPASIPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// This overload maps to a separate native entry point and passes no z offset.
  /// </summary>
  public void setOffsets(CLRelAbsVector x, CLRelAbsVector y) {
    COPASIPINVOKE.CLRenderPoint_setOffsets__SWIG_1(swigCPtr, CLRelAbsVector.getCPtr(x), CLRelAbsVector.getCPtr(y));
    if (COPASIPINVOKE.SWIGPendingException.Pending) throw COPASIPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Calls the native defaults routine; unlike the setters, no pending-exception check follows.
  /// </summary>
  public void initDefaults() {
    COPASIPINVOKE.CLRenderPoint_initDefaults(swigCPtr);
  }

}

}
