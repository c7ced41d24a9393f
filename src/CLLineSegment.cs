/*
 * Wraps a native line segment so .NET code can read and change it. Each instance holds a HandleRef
 * to the native segment and forwards every getter, setter and scale call to a COPASIPINVOKE entry
 * point. The public constructors create a native segment that the wrapper owns, so disposing the
 * wrapper deletes it. Calls that pass CLPoint wrappers check for a pending native exception
 * afterwards, so a native-side failure reaches the caller as a .NET exception.
 */
namespace org.WELTAVEX {

using System;
using System.Runtime.InteropServices;

public class CLLineSegment : CLBase {
  /// <summary>
  /// Handle to the native segment as this derived type. The base class keeps its own upcast
  /// pointer. Dispose zeroes this handle once the segment is released.
  /// </summary>
  private HandleRef swigCPtr;

  /// <summary>
  /// The base receives the pointer after CLLineSegment_SWIGUpcast, while this field keeps the
  /// pointer as it was passed in.
  /// </summary>
  internal CLLineSegment(IntPtr cPtr, bool cMemoryOwn) : base(COPASIPINVOKE.CLLineSegment_SWIGUpcast(cPtr), cMemoryOwn) {
    swigCPtr = new HandleRef(this, cPtr);
  }

  /// <summary>
  /// A null wrapper maps to a zero handle, so native calls receive a null pointer for an absent
  /// object.
  /// </summary>
  internal static HandleRef getCPtr(CLLineSegment obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  /// <summary>
  /// Hands native ownership to the caller. swigCMemOwn is cleared before Dispose, so Dispose
  /// detaches the wrapper without deleting the segment, and the returned handle stays usable.
  /// Throws if this wrapper does not own the memory.
  /// </summary>
  internal static HandleRef swigRelease(CLLineSegment obj) {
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
  /// The lock keeps two concurrent Dispose calls from both deleting. The native delete runs only
  /// when this wrapper owns the segment. The handle is zeroed either way, so a repeated call skips
  /// straight to the base Dispose.
  /// </summary>
  protected override void Dispose(bool disposing) {
    lock(this) {
      if(swigCPtr.Handle != IntPtr.Zero) {
        if (swigCMemOwn) {
          swigCMemOwn = false;
          COPASIPINVOKE.delete_CLLineSegment(swigCPtr);
        }
        swigCPtr = new HandleRef(null, IntPtr.Zero);
      }
      base.Dispose(disposing);
    }
  }

  public CLLineSegment() : this(COPASIPINVOKE.new_CLLineSegment__SWIG_0(), true) {
  }

  public CLLineSegment(CLPoint s, CLPoint e) : this(COPASIPINVOKE.new_CLLineSegment__SWIG_1(CLPoint.getCPtr(s), CLPoint.getCPtr(e)), true) {
    if (COPASIPINVOKE.SWIGPendingException.Pending) throw COPASIPINVOKE.SWIGPendingException.Retrieve();
  }

  public CLLineSegment(CLPoint s, CLPoint e, CLPoint b1, CLPoint b2) : this(COPASIPINVOKE.new_CLLineSegment__SWIG_2(CLPoint.getCPtr(s), CLPoint.getCPtr(e), CLPoint.getCPtr(b1), CLPoint.getCPtr(b2)), true) {
    if (COPASIPINVOKE.SWIGPendingException.Pending) throw COPASIPINVOKE.SWIGPendingException.Retrieve();
  }

  public CLPoint getStart() {
    // The wrapper is built with false, so disposing the returned CLPoint never deletes the native
    // point.
    CLPoint ret = new CLPoint(COPASIPINVOKE.CLLineSegment_getStart(swigCPtr), false);
    return ret;
  }

  public CLPoint getEnd() {
    CLPoint ret = new CLPoint(COPASIPINVOKE.CLLineSegment_getEnd(swigCPtr), false);
    return ret;
  }

  public void setStart(CLPoint p) {
    COPASIPINVOKE.CLLineSegment_setStart(swigCPtr, CLPoint.getCPtr(p));
    if (COPASIPINVOKE.SWIGPendingException.Pending) throw COPASIPINVOKE.SWIGPendingException.Retrieve();
  }

  public void setEnd(CLPoint p) {
    COPASIPINVOKE.CLLineSegment_setEnd(swigCPtr, CLPoint.getCPtr(p));
    if (COPASIPINVOKE.SWIGPendingException.Pending) throw COPASIPINVOKE.SWIGPendingException.Retrieve();
  }

  public CLPoint getBase1() {
    CLPoint ret = new CLPoint(COPASIPINVOKE.CLLineSegment_getBase1(swigCPtr), false);
    return ret;
  }

  public CLPoint getBase2() {
    CLPoint ret = new CLPoint(COPASIPINVOKE.CLLineSegment_getBase2(swigCPtr), false);
    return ret;
  }

  public void setBase1(CLPoint p) {
    COPASIPINVOKE.CLLineSegment_setBase1(swigCPtr, CLPoint.getCPtr(p));
    if (COPASIPINVOKE.SWIGPendingException.Pending) throw COPASIPINVOKE.SWIGPendingException.Retrieve();
  }

  public void setBase2(CLPoint p) {
    COPASIPINVOKE.CLLineSegment_setBase2(swigCPtr, CLPoint.getCPtr(p));
    if (COPASIPINVOKE.SWIGPendingException.Pending) throw COPASIPINVOKE.SWIGPendingException.Retrieve();
  }

  public bool isBezier() {
    // The flag is read from the native object, not from a field here, so setIsBezier on any
    // wrapper of the same segment is seen.
    bool ret = COPASIPINVOKE.CLLineSegment_isBezier(swigCPtr);
    return ret;
  }

  public void setIsBezier(bool b) {
    COPASIPINVOKE.CLLineSegment_setIsBezier(swigCPtr, b);
  }

  /// <summary>
  /// The factor goes to native code unchanged. There is no pending-exception check after this call,
  /// unlike the setters that take a CLPoint.
  /// </summary>
  public void scale(double scaleFactor) {
    COPASIPINVOKE.CLLineSegment_scale(swigCPtr, scaleFactor);
  }

}

}
