/*
 * Wraps the native base method type under CWeltavexParameterGroup, exposing three virtual calls
 * that subclasses such as CTrajectoryMethod override to reach their own native entry points.
 */
namespace org.WELTAVEX {

using System;
using System.Runtime.InteropServices;

public class CWeltavexMethod : CWeltavexParameterGroup {
  private HandleRef swigCPtr;

  internal CWeltavexMethod(IntPtr cPtr, bool cMemoryOwn) : base(COPASIPINVOKE.CWeltavexMethod_SWIGUpcast(cPtr), cMemoryOwn) {
    swigCPtr = new HandleRef(this, cPtr);
  }

  internal static HandleRef getCPtr(CWeltavexMethod obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  internal static HandleRef swigRelease(CWeltavexMethod obj) {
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
  /// Deletion through delete_CWeltavexMethod happens only when this is the most derived owning
  /// level, since a CTrajectoryMethod clears the shared flag before this runs.
  /// </summary>
  protected override void Dispose(bool disposing) {
    lock(this) {
      if (swigCPtr.Handle != IntPtr.Zero) {
        if (swigCMemOwn) {
          swigCMemOwn = false;
          COPASIPINVOKE.delete_CWeltavexMethod(swigCPtr);
        }
        swigCPtr = new HandleRef(null, IntPtr.Zero);
      }
      base.Dispose(disposing);
    }
  }
  /// <summary>
  /// A null problem reaches native code as a zero pointer through getCPtr.
  /// </summary>
  public virtual bool setProblem(CWeltavexProblem pProblem) {
    bool ret = COPASIPINVOKE.CWeltavexMethod_setProblem(swigCPtr, CWeltavexProblem.getCPtr(pProblem));
    return ret;
  }

  public virtual bool isValidProblem(CWeltavexProblem pProblem) {
    bool ret = COPASIPINVOKE.CWeltavexMethod_isValidProblem(swigCPtr, CWeltavexProblem.getCPtr(pProblem));
    return ret;
  }

  /// <summary>
  /// This is the only call here that rethrows a queued native failure. CTrajectoryMethod overrides
  /// the other two but not this one, so trajectory methods also use this native call.
  /// </summary>
  public virtual bool setCallBack(CProcessReportLevel callBack) {
    bool ret = COPASIPINVOKE.CWeltavexMethod_setCallBack(swigCPtr, CProcessReportLevel.getCPtr(callBack));
    if (COPASIPINVOKE.SWIGPendingException.Pending) throw COPASIPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }
}

}
