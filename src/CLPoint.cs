/*
 * Wraps a native layout point with x, y and z coordinates and arithmetic on it. The setters and
 * moveBy change the native point in place, while sub, add and mul return new owning points and dot
 * returns a plain double. Calls that take another point pass only its handle, and sub, add, moveBy
 * and dot check for a pending native error before returning.
 */
namespace org.WELTAVEX {

using System;
using System.Runtime.InteropServices;

/// <summary>
/// Wraps a native layout point. The two-argument constructor passes no z, so z is whatever the
/// native side defaults it to.
/// </summary>
public class CLPoint : CLBase {
  private HandleRef swigCPtr;

  internal CLPoint(IntPtr cPtr, bool cMemoryOwn) : base(COPASIPINVOKE.CLPoint_SWIGUpcast(cPtr), cMemoryOwn) {
    swigCPtr = new HandleRef(this, cPtr);
  }

  internal static HandleRef getCPtr(CLPoint obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  internal static HandleRef swigRelease(CLPoint obj) {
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
          COPASIPINVOKE.delete_CLPoint(swigCPtr);
        }
        swigCPtr = new HandleRef(null, IntPtr.Zero);
      }
      base.Dispose(disposing);
    }
  }

  /// <summary>
  /// The default constructor passes no coordinates, so their starting values come from native code.
  /// </summary>
  public CLPoint() : this(COPASIPINVOKE.new_CLPoint__SWIG_0(), true) {
  }

  public CLPoint(double x, double y, double z) : this(COPASIPINVOKE.new_CLPoint__SWIG_1(x, y, z), true) {
  }

  public CLPoint(double x, double y) : this(COPASIPINVOKE.new_CLPoint__SWIG_2(x, y), true) {
  }

  public void setX(double x) {
    COPASIPINVOKE.CLPoint_setX(swigCPtr, x);
  }

  public void setY(double y) {
    COPASIPINVOKE.CLPoint_setY(swigCPtr, y);
  }

  public void setZ(double z) {
    COPASIPINVOKE.CLPoint_setZ(swigCPtr, z);
  }

  /// <summary>
  /// The scaling is applied to the native point this wrapper holds, and nothing is returned.
  /// Compare mul, which returns a new point.
  /// </summary>
  public void scale(double scaleFactor) {
    COPASIPINVOKE.CLPoint_scale(swigCPtr, scaleFactor);
  }

  public CLPoint sub(CLPoint rhs) {
    // Sub, add and mul each create a new native point owned by the returned wrapper. The caller
    // should dispose it, while this and rhs are left unchanged.
    CLPoint ret = new CLPoint(COPASIPINVOKE.CLPoint_sub(swigCPtr, CLPoint.getCPtr(rhs)), true);
    if (COPASIPINVOKE.SWIGPendingException.Pending) throw COPASIPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public CLPoint add(CLPoint rhs) {
    CLPoint ret = new CLPoint(COPASIPINVOKE.CLPoint_add(swigCPtr, CLPoint.getCPtr(rhs)), true);
    if (COPASIPINVOKE.SWIGPendingException.Pending) throw COPASIPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public override void moveBy(CLPoint p) {
    // Unlike add, this changes this point in place and returns nothing.
    COPASIPINVOKE.CLPoint_moveBy(swigCPtr, CLPoint.getCPtr(p));
    if (COPASIPINVOKE.SWIGPendingException.Pending) throw COPASIPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Unlike sub and add, no pending-exception check follows this call.
  /// </summary>
  public CLPoint mul(double rhs) {
    CLPoint ret = new CLPoint(COPASIPINVOKE.CLPoint_mul(swigCPtr, rhs), true);
    return ret;
  }

  /// <summary>
  /// A null rhs is passed as a null pointer. An error that native code records for it is thrown
  /// before the result is returned.
  /// </summary>
  public double dot(CLPoint rhs) {
    double ret = COPASIPINVOKE.CLPoint_dot(swigCPtr, CLPoint.getCPtr(rhs));
    if (COPASIPINVOKE.SWIGPendingException.Pending) throw COPASIPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Native code decides what counts as empty.
  /// </summary>
  public bool isEmpty() {
    bool ret = COPASIPINVOKE.CLPoint_isEmpty(swigCPtr);
    return ret;
  }

  /// <summary>
  /// Each getter reads the native value at call time, so it reflects earlier setter calls on this
  /// point.
  /// </summary>
  public double getX() {
    double ret = COPASIPINVOKE.CLPoint_getX(swigCPtr);
    return ret;
  }

  public double getY() {
    double ret = COPASIPINVOKE.CLPoint_getY(swigCPtr);
    return ret;
  }

}

}
