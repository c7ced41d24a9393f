/*
 * Wraps a native optimization task. The constructors create a native task that the wrapper owns,
 * and the methods forward to COPASIPINVOKE with the stored handle. Disposal deletes the native
 * task only while this wrapper owns it, then lets the base task wrapper release its own handle.
 */
namespace org.WELTAVEX {

using System;
using System.Runtime.InteropServices;

public class COptTask : CWeltavexTask {
  private HandleRef swigCPtr;

  /// <summary>
  /// The upcast pointer goes to the base class, while this class keeps the original pointer for its
  /// own calls.
  /// </summary>
  internal COptTask(IntPtr cPtr, bool cMemoryOwn) : base(COPASIPINVOKE.COptTask_SWIGUpcast(cPtr), cMemoryOwn) {
    swigCPtr = new HandleRef(this, cPtr);
  }

  internal static HandleRef getCPtr(COptTask obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  internal static HandleRef swigRelease(COptTask obj) {
    if (obj != null) {
      if (!obj.swigCMemOwn)
        throw new ApplicationException("Cannot release ownership as memory is not owned");
      HandleRef ptr = obj.swigCPtr;
      // Ownership is cleared before Dispose so the native task is not deleted and its saved handle
      // can be handed over.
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
          COPASIPINVOKE.delete_COptTask(swigCPtr);
        }
        swigCPtr = new HandleRef(null, IntPtr.Zero);
      }
      base.Dispose(disposing);
    }
  }

  public COptTask(CDataContainer pParent, int type) : this(COPASIPINVOKE.new_COptTask__SWIG_0(CDataContainer.getCPtr(pParent), type), true) {
  }

  public COptTask(CDataContainer pParent) : this(COPASIPINVOKE.new_COptTask__SWIG_1(CDataContainer.getCPtr(pParent)), true) {
  }

  /// <summary>
  /// The native copy may raise an error, which is rethrown after the wrapper is built.
  /// </summary>
  public COptTask(COptTask src, CDataContainer pParent) : this(COPASIPINVOKE.new_COptTask__SWIG_2(COptTask.getCPtr(src), CDataContainer.getCPtr(pParent)), true) {
    if (COPASIPINVOKE.SWIGPendingException.Pending) throw COPASIPINVOKE.SWIGPendingException.Retrieve();
  }

  public void cleanup() {
    COPASIPINVOKE.COptTask_cleanup(swigCPtr);
  }

  /// <summary>
  /// The two setCallBack overloads call different native entry points; only the CProcessReportLevel
  /// one checks for a pending native error.
  /// </summary>
  public override bool setCallBack(CProcessReportLevel callBack) {
    bool ret = COPASIPINVOKE.COptTask_setCallBack__SWIG_0(swigCPtr, CProcessReportLevel.getCPtr(callBack));
    if (COPASIPINVOKE.SWIGPendingException.Pending) throw COPASIPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public override bool setCallBack(CProcessReport pHandler) {
    bool ret = COPASIPINVOKE.COptTask_setCallBack__SWIG_1(swigCPtr, CProcessReport.getCPtr(pHandler));
    return ret;
  }

  public IntStdVector getValidMethods() {
    // The method list is returned in an owning vector, so disposing it deletes that native vector.
    IntStdVector ret = new IntStdVector(COPASIPINVOKE.COptTask_getValidMethods(swigCPtr), true);
    return ret;
  }

}

}
