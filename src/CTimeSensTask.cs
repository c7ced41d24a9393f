/*
 * Wraps a native CTimeSensTask: each method passes swigCPtr to a native entry point and returns
 * its result. The internal constructor gives the base class the upcast pointer and keeps the
 * underived one here. Dispose frees this level before it chains to the base.
 */
namespace org.WELTAVEX {

using System;
using System.Runtime.InteropServices;

public class CTimeSensTask : CWeltavexTask {
  private HandleRef swigCPtr;

  /// <summary>
  /// swigCPtr keeps cPtr unchanged while the base gets the upcast address, so calls made from this
  /// class use the address of this native type.
  /// </summary>
  internal CTimeSensTask(IntPtr cPtr, bool cMemoryOwn) : base(COPASIPINVOKE.CTimeSensTask_SWIGUpcast(cPtr), cMemoryOwn) {
    swigCPtr = new HandleRef(this, cPtr);
  }

  internal static HandleRef getCPtr(CTimeSensTask obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  internal static HandleRef swigRelease(CTimeSensTask obj) {
    if (obj != null) {
      if (!obj.swigCMemOwn)
        throw new ApplicationException("Cannot release ownership as memory is not owned");
      HandleRef ptr = obj.swigCPtr;
      obj.swigCMemOwn = false;
      // The flag is already cleared, so Dispose only zeroes swigCPtr and the saved handle passes
      // to the caller intact.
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
          // The inherited flag is cleared before the delete call and is still false when
          // base.Dispose runs, so a repeated Dispose deletes nothing.
          swigCMemOwn = false;
          COPASIPINVOKE.delete_CTimeSensTask(swigCPtr);
        }
        swigCPtr = new HandleRef(null, IntPtr.Zero);
      }
      base.Dispose(disposing);
    }
  }

  public CTimeSensTask(CDataContainer pParent, int type) : this(COPASIPINVOKE.new_CTimeSensTask__SWIG_0(CDataContainer.getCPtr(pParent), type), true) {
  }

  public CTimeSensTask(CDataContainer pParent) : this(COPASIPINVOKE.new_CTimeSensTask__SWIG_1(CDataContainer.getCPtr(pParent)), true) {
  }

  public CTimeSensTask(CTimeSensTask src, CDataContainer pParent) : this(COPASIPINVOKE.new_CTimeSensTask__SWIG_2(CTimeSensTask.getCPtr(src), CDataContainer.getCPtr(pParent)), true) {
    // This runs after the chained constructor has already wrapped the copy as owned; a failure
    // recorded natively during the copy is thrown here.
    if (COPASIPINVOKE.SWIGPendingException.Pending) throw COPASIPINVOKE.SWIGPendingException.Retrieve();
  }

  public bool processStart(bool useInitialValues) {
    bool ret = COPASIPINVOKE.CTimeSensTask_processStart(swigCPtr, useInitialValues);
    return ret;
  }

  public bool processStep(double nextTime, bool final) {
    bool ret = COPASIPINVOKE.CTimeSensTask_processStep__SWIG_0(swigCPtr, nextTime, final);
    return ret;
  }

  public bool processStep(double nextTime) {
    bool ret = COPASIPINVOKE.CTimeSensTask_processStep__SWIG_1(swigCPtr, nextTime);
    return ret;
  }

  public CTimeSeries getTimeSeries() {
    // Passes false for ownership, where the public constructors pass true.
    CTimeSeries ret = new CTimeSeries(COPASIPINVOKE.CTimeSensTask_getTimeSeries(swigCPtr), false);
    return ret;
  }

  public override bool updateMatrices() {
    bool ret = COPASIPINVOKE.CTimeSensTask_updateMatrices(swigCPtr);
    return ret;
  }

  public override void output(int activity) {
    COPASIPINVOKE.CTimeSensTask_output(swigCPtr, activity);
  }

}

}
