/*
 * Wraps a native trajectory task behind a managed handle and forwards every call through
 * COPASIPINVOKE with the stored pointer. The public constructors create a native task that this
 * wrapper owns. The internal constructor adopts an existing pointer and gives the base class the
 * upcast pointer, so both levels refer to the same native task. Dispose deletes the native task
 * only while ownership is held, zeroes the handle, and then runs the base class disposal inside
 * the same lock.
 */
namespace org.WELTAVEX {

using System;
using System.Runtime.InteropServices;

public class CTrajectoryTask : CWeltavexTask {
  private HandleRef swigCPtr;

  /// <summary>
  /// The base class receives the pointer converted to its own type, while this class keeps the raw
  /// pointer for its own calls.
  /// </summary>
  internal CTrajectoryTask(IntPtr cPtr, bool cMemoryOwn) : base(COPASIPINVOKE.CTrajectoryTask_SWIGUpcast(cPtr), cMemoryOwn) {
    swigCPtr = new HandleRef(this, cPtr);
  }

  internal static HandleRef getCPtr(CTrajectoryTask obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  /// <summary>
  /// Clears ownership before calling Dispose, so the native task is not deleted. It then returns
  /// the still-valid handle for the caller to own; a null argument yields a zero handle.
  /// </summary>
  internal static HandleRef swigRelease(CTrajectoryTask obj) {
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
      if(swigCPtr.Handle != IntPtr.Zero) {
        if (swigCMemOwn) {
          swigCMemOwn = false;
          COPASIPINVOKE.delete_CTrajectoryTask(swigCPtr);
        }
        swigCPtr = new HandleRef(null, IntPtr.Zero);
      }
      base.Dispose(disposing);
    }
  }

  public CTrajectoryTask(CDataContainer pParent, int type) : this(COPASIPINVOKE.new_CTrajectoryTask__SWIG_0(CDataContainer.getCPtr(pParent), type), true) {
  }

  public CTrajectoryTask(CDataContainer pParent) : this(COPASIPINVOKE.new_CTrajectoryTask__SWIG_1(CDataContainer.getCPtr(pParent)), true) {
  }

  public CTrajectoryTask(CTrajectoryTask src, CDataContainer pParent) : this(COPASIPINVOKE.new_CTrajectoryTask__SWIG_2(CTrajectoryTask.getCPtr(src), CDataContainer.getCPtr(pParent)), true) {
    if (COPASIPINVOKE.SWIGPendingException.Pending) throw COPASIPINVOKE.SWIGPendingException.Retrieve();
  }

  public virtual bool processTrajectory(bool useInitialValues) {
    bool ret = COPASIPINVOKE.CTrajectoryTask_processTrajectory(swigCPtr, useInitialValues);
    return ret;
  }

  public virtual bool processValues(bool useInitialValues) {
    bool ret = COPASIPINVOKE.CTrajectoryTask_processValues(swigCPtr, useInitialValues);
    return ret;
  }

  public bool processStart(bool useInitialValues, bool ignoreStartInSteadyStateFlag) {
    bool ret = COPASIPINVOKE.CTrajectoryTask_processStart__SWIG_0(swigCPtr, useInitialValues, ignoreStartInSteadyStateFlag);
    return ret;
  }

  public bool processStart(bool useInitialValues) {
    bool ret = COPASIPINVOKE.CTrajectoryTask_processStart__SWIG_1(swigCPtr, useInitialValues);
    return ret;
  }

  public bool processStep(double nextTime, bool final) {
    bool ret = COPASIPINVOKE.CTrajectoryTask_processStep__SWIG_0(swigCPtr, nextTime, final);
    return ret;
  }

  public bool processStep(double nextTime) {
    bool ret = COPASIPINVOKE.CTrajectoryTask_processStep__SWIG_1(swigCPtr, nextTime);
    return ret;
  }

  public CTimeSeries getTimeSeries() {
    // Passes false, so the time-series wrapper is not marked as owner; getValidMethods below
    // passes true instead.
    CTimeSeries ret = new CTimeSeries(COPASIPINVOKE.CTrajectoryTask_getTimeSeries(swigCPtr), false);
    return ret;
  }

  public IntStdVector getValidMethods() {
    IntStdVector ret = new IntStdVector(COPASIPINVOKE.CTrajectoryTask_getValidMethods(swigCPtr), true);
    return ret;
  }
}

}
