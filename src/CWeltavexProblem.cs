/*
 * Wraps a native CWeltavexProblem so managed code can read its type, copy it, and attach a math
 * container, model, sub-task and callbacks. Every member forwards swigCPtr to a native entry
 * point. The getters hand back wrappers built with a false ownership argument, while the copy
 * constructor creates an owning one. Dispose deletes this level's object only while it is owned,
 * then chains to the base.
 */
namespace org.WELTAVEX {
    using System;
    using System.Runtime.InteropServices;

    /// <summary>
    /// Wraps a native problem. It keeps its own handle to the derived object, while the base class
    /// is handed the upcast pointer from CWeltavexProblem_SWIGUpcast. With inheritance the two
    /// addresses need not be equal, so each level must pass the pointer that matches its own native
    /// type.
    /// </summary>
    public class CWeltavexProblem : CWeltavexParameterGroup {
        private HandleRef swigCPtr;
        internal CWeltavexProblem(IntPtr cPtr, bool cMemoryOwn) : base(COPASIPINVOKE.CWeltavexProblem_SWIGUpcast(cPtr), cMemoryOwn) {
            swigCPtr = new HandleRef(this, cPtr);
        }
        internal static HandleRef getCPtr(CWeltavexProblem obj) {
            return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
        }
        internal static HandleRef swigRelease(CWeltavexProblem obj) {
            if (obj != null) {
                if (!obj.swigCMemOwn)
                    throw new System.ApplicationException("Cannot release ownership as memory is not owned");
                // The handle is saved before Dispose replaces swigCPtr with a zero handle; because
                // the flag is cleared first, Dispose skips the delete call.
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
                        // Clearing the flag before the delete call stops a repeated Dispose from
                        // passing the same pointer to delete again.
                        swigCMemOwn = false;
                        COPASIPINVOKE.delete_CWeltavexProblem(swigCPtr);
                    }
                    swigCPtr = new HandleRef(null, IntPtr.Zero);
                }
                base.Dispose(disposing);
            }
        }

  /// <summary>
  /// Copies src under pParent and wraps the result as owned. It then rethrows any exception the
  /// native side left pending.
  /// </summary>
  public CWeltavexProblem(CWeltavexProblem src, CDataContainer pParent) : this(COPASIPINVOKE.new_CWeltavexProblem__SWIG_2(CWeltavexProblem.getCPtr(src), CDataContainer.getCPtr(pParent)), true) {
    if (COPASIPINVOKE.SWIGPendingException.Pending) throw COPASIPINVOKE.SWIGPendingException.Retrieve();
  }

  public CWeltavexProblem copy() {
    IntPtr cPtr = COPASIPINVOKE.CWeltavexProblem_copy(swigCPtr);
    // The pointer goes through InstantiateConcrete_CWeltavexProblem with false as the ownership
    // argument, whereas the copy constructor passes true.
    CWeltavexProblem ret = COPASIPINVOKE.InstantiateConcrete_CWeltavexProblem(cPtr, false);
    return ret;
  }

  public int getType() {
    int ret = COPASIPINVOKE.CWeltavexProblem_getType(swigCPtr);
    return ret;
  }

  public void setMathContainer(CMathContainer pContainer) {
    COPASIPINVOKE.CWeltavexProblem_setMathContainer(swigCPtr, CMathContainer.getCPtr(pContainer));
  }

  public CMathContainer getMathContainer() {
    IntPtr cPtr = COPASIPINVOKE.CWeltavexProblem_getMathContainer(swigCPtr);
    // A zero pointer yields null here, while getCallBack wraps whatever pointer comes back without
    // that check.
    CMathContainer ret = (cPtr == IntPtr.Zero) ? null : new CMathContainer(cPtr, false);
    return ret;
  }

  /// <summary>
  /// This setCallBack overload takes a CProcessReportLevel and checks for a pending native
  /// exception; the CProcessReport overload below does not.
  /// </summary>
  public virtual bool setCallBack(CProcessReportLevel callBack) {
    bool ret = COPASIPINVOKE.CWeltavexProblem_setCallBack__SWIG_0(swigCPtr, CProcessReportLevel.getCPtr(callBack));
    if (COPASIPINVOKE.SWIGPendingException.Pending) throw COPASIPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public CProcessReportLevel getCallBack() {
    CProcessReportLevel ret = new CProcessReportLevel(COPASIPINVOKE.CWeltavexProblem_getCallBack(swigCPtr), false);
    return ret;
  }

  public virtual void clearCallBack() {
    COPASIPINVOKE.CWeltavexProblem_clearCallBack(swigCPtr);
  }

  public virtual bool setModel(CModel model) {
    bool ret = COPASIPINVOKE.CWeltavexProblem_setModel(swigCPtr, CModel.getCPtr(model));
    return ret;
  }

  public virtual CWeltavexTask getSubTask() {
    IntPtr cPtr = COPASIPINVOKE.CWeltavexProblem_getSubTask(swigCPtr);
    CWeltavexTask ret = COPASIPINVOKE.InstantiateConcrete_CWeltavexTask(cPtr, false);
    return ret;
  }

  public virtual bool setCallBack(CProcessReport pHandler) {
    bool ret = COPASIPINVOKE.CWeltavexProblem_setCallBack__SWIG_1(swigCPtr, CProcessReport.getCPtr(pHandler));
    return ret;
  }

}

}
