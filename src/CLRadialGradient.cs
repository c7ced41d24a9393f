/*
 * Wraps a native radial gradient described by a center, a focal point and a radius, each
 * coordinate given as a CLRelAbsVector. The setters pass only the handles of their vector
 * arguments and then check for a pending native error, so a bad argument surfaces as an exception
 * right after the call. The getters wrap whatever native code returns for each coordinate without
 * taking ownership. A gradient can be created empty, under a parent container, or as a copy of
 * another gradient with or without a parent. Every public constructor yields an owning wrapper.
 */
namespace org.WELTAVEX {

using System;
using System.Runtime.InteropServices;

/// <summary>
/// Wraps a native radial gradient. Its coordinate getters return borrowed views into the gradient.
/// </summary>
public class CLRadialGradient : CLGradientBase {
  private HandleRef swigCPtr;

  /// <summary>
  /// The base receives the pointer upcast for CLGradientBase, while this level keeps the pointer as
  /// given for its own native calls.
  /// </summary>
  internal CLRadialGradient(IntPtr cPtr, bool cMemoryOwn) : base(COPASIPINVOKE.CLRadialGradient_SWIGUpcast(cPtr), cMemoryOwn) {
    swigCPtr = new HandleRef(this, cPtr);
  }

  internal static HandleRef getCPtr(CLRadialGradient obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  internal static HandleRef swigRelease(CLRadialGradient obj) {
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
  /// Once this level deletes the object, it clears the ownership flag, so CLGradientBase and the
  /// levels under it only zero their handles.
  /// </summary>
  protected override void Dispose(bool disposing) {
    lock(this) {
      if (swigCPtr.Handle != IntPtr.Zero) {
        if (swigCMemOwn) {
          swigCMemOwn = false;
          COPASIPINVOKE.delete_CLRadialGradient(swigCPtr);
        }
        swigCPtr = new HandleRef(null, IntPtr.Zero);
      }
      base.Dispose(disposing);
    }
  }

  /// <summary>
  /// The gradient is created under pParent, and a null pParent reaches native code as a null
  /// pointer.
  /// </summary>
  public CLRadialGradient(CDataContainer pParent) : this(COPASIPINVOKE.new_CLRadialGradient__SWIG_0(CDataContainer.getCPtr(pParent)), true) {
  }

  /// <summary>
  /// No parent is passed to native code by this constructor.
  /// </summary>
  public CLRadialGradient() : this(COPASIPINVOKE.new_CLRadialGradient__SWIG_1(), true) {
  }

  /// <summary>
  /// The copy of source is placed under pParent. Both are passed by handle only, so source keeps
  /// its own ownership and stays unchanged here.
  /// </summary>
  public CLRadialGradient(CLRadialGradient source, CDataContainer pParent) : this(COPASIPINVOKE.new_CLRadialGradient__SWIG_2(CLRadialGradient.getCPtr(source), CDataContainer.getCPtr(pParent)), true) {
    if (COPASIPINVOKE.SWIGPendingException.Pending) throw COPASIPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Copy without a parent. Errors raised by native code during the copy are rethrown here.
  /// </summary>
  public CLRadialGradient(CLRadialGradient source) : this(COPASIPINVOKE.new_CLRadialGradient__SWIG_3(CLRadialGradient.getCPtr(source)), true) {
    if (COPASIPINVOKE.SWIGPendingException.Pending) throw COPASIPINVOKE.SWIGPendingException.Retrieve();
  }

  public void setCoordinates(CLRelAbsVector x, CLRelAbsVector y, CLRelAbsVector z, CLRelAbsVector r, CLRelAbsVector fx, CLRelAbsVector fy, CLRelAbsVector fz) {
    // Any null vector is passed as a null pointer, and native code may report that as a pending
    // exception, which is thrown just below.
    COPASIPINVOKE.CLRadialGradient_setCoordinates__SWIG_0(swigCPtr, CLRelAbsVector.getCPtr(x), CLRelAbsVector.getCPtr(y), CLRelAbsVector.getCPtr(z), CLRelAbsVector.getCPtr(r), CLRelAbsVector.getCPtr(fx), CLRelAbsVector.getCPtr(fy), CLRelAbsVector.getCPtr(fz));
    if (COPASIPINVOKE.SWIGPendingException.Pending) throw COPASIPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// This overload passes no z values for the center or the focal point.
  /// </summary>
  public void setCoordinates(CLRelAbsVector x, CLRelAbsVector y, CLRelAbsVector r, CLRelAbsVector fx, CLRelAbsVector fy) {
    COPASIPINVOKE.CLRadialGradient_setCoordinates__SWIG_1(swigCPtr, CLRelAbsVector.getCPtr(x), CLRelAbsVector.getCPtr(y), CLRelAbsVector.getCPtr(r), CLRelAbsVector.getCPtr(fx), CLRelAbsVector.getCPtr(fy));
    if (COPASIPINVOKE.SWIGPendingException.Pending) throw COPASIPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Sets only the center. The focal point and radius are not passed.
  /// </summary>
  public void setCenter(CLRelAbsVector x, CLRelAbsVector y, CLRelAbsVector z) {
    COPASIPINVOKE.CLRadialGradient_setCenter__SWIG_0(swigCPtr, CLRelAbsVector.getCPtr(x), CLRelAbsVector.getCPtr(y), CLRelAbsVector.getCPtr(z));
    if (COPASIPINVOKE.SWIGPendingException.Pending) throw COPASIPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// No z is passed in this form, so native code decides what happens to the center z.
  /// </summary>
  public void setCenter(CLRelAbsVector x, CLRelAbsVector y) {
    COPASIPINVOKE.CLRadialGradient_setCenter__SWIG_1(swigCPtr, CLRelAbsVector.getCPtr(x), CLRelAbsVector.getCPtr(y));
    if (COPASIPINVOKE.SWIGPendingException.Pending) throw COPASIPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Sets only the focal point. The two-argument overload below passes no z.
  /// </summary>
  public void setFocalPoint(CLRelAbsVector x, CLRelAbsVector y, CLRelAbsVector z) {
    COPASIPINVOKE.CLRadialGradient_setFocalPoint__SWIG_0(swigCPtr, CLRelAbsVector.getCPtr(x), CLRelAbsVector.getCPtr(y), CLRelAbsVector.getCPtr(z));
    if (COPASIPINVOKE.SWIGPendingException.Pending) throw COPASIPINVOKE.SWIGPendingException.Retrieve();
  }

  public void setFocalPoint(CLRelAbsVector x, CLRelAbsVector y) {
    COPASIPINVOKE.CLRadialGradient_setFocalPoint__SWIG_1(swigCPtr, CLRelAbsVector.getCPtr(x), CLRelAbsVector.getCPtr(y));
    if (COPASIPINVOKE.SWIGPendingException.Pending) throw COPASIPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Only the radius changes here. The center and focal point are left to their own setters.
  /// </summary>
  public void setRadius(CLRelAbsVector r) {
    COPASIPINVOKE.CLRadialGradient_setRadius(swigCPtr, CLRelAbsVector.getCPtr(r));
    if (COPASIPINVOKE.SWIGPendingException.Pending) throw COPASIPINVOKE.SWIGPendingException.Retrieve();
  }

  public CLRelAbsVector getCenterX() {
    // The returned vector is borrowed from the gradient and is not owned. Changes made through it
    // affect the gradient only if native code returns a reference rather than a copy, which this
    // wrapper does not show.
    CLRelAbsVector ret = new CLRelAbsVector(COPASIPINVOKE.CLRadialGradient_getCenterX(swigCPtr), false);
    return ret;
  }

  /// <summary>
  /// Like getCenterX, this returns a borrowed wrapper. No zero check is made, so a wrapper is
  /// returned whatever pointer native code hands back.
  /// </summary>
  public CLRelAbsVector getCenterY() {
    CLRelAbsVector ret = new CLRelAbsVector(COPASIPINVOKE.CLRadialGradient_getCenterY(swigCPtr), false);
    return ret;
  }

  public CLRelAbsVector getCenterZ() {
    CLRelAbsVector ret = new CLRelAbsVector(COPASIPINVOKE.CLRadialGradient_getCenterZ(swigCPtr), false);
    return ret;
  }

  /// <summary>
  /// The focal point getters work like the center getters and wrap the focal coordinates in the
  /// same borrowed, non-owning way.
  /// </summary>
  public CLRelAbsVector getFocalPointX() {
    CLRelAbsVector ret = new CLRelAbsVector(COPASIPINVOKE.CLRadialGradient_getFocalPointX(swigCPtr), false);
    return ret;
  }

  public CLRelAbsVector getFocalPointY() {
    CLRelAbsVector ret = new CLRelAbsVector(COPASIPINVOKE.CLRadialGradient_getFocalPointY(swigCPtr), false);
    return ret;
  }

  public CLRelAbsVector getFocalPointZ() {
    CLRelAbsVector ret = new CLRelAbsVector(COPASIPINVOKE.CLRadialGradient_getFocalPointZ(swigCPtr), false);
    return ret;
  }

  /// <summary>
  /// The radius wrapper does not own its vector, so disposing it leaves the gradient's radius in
  /// place. The gradient must stay alive while the wrapper is in use.
  /// </summary>
  public CLRelAbsVector getRadius() {
    CLRelAbsVector ret = new CLRelAbsVector(COPASIPINVOKE.CLRadialGradient_getRadius(swigCPtr), false);
    return ret;
  }

}

}
