/*
 * Wraps a native evaluation tree so managed code can set an infix expression, compile it and look
 * up node objects. Each method passes the stored native handle to a matching native entry point
 * and wraps what comes back. The base class gets an upcast pointer to the same object. Dispose
 * deletes the native tree only when this wrapper owns it.
 */
namespace org.WELTAVEX {

using System;
using System.Runtime.InteropServices;

public class CEvaluationTree : CDataContainer {
  private HandleRef swigCPtr;

  internal CEvaluationTree(IntPtr cPtr, bool cMemoryOwn) : base(COPASIPINVOKE.CEvaluationTree_SWIGUpcast(cPtr), cMemoryOwn) {
    swigCPtr = new HandleRef(this, cPtr);
  }

  internal static HandleRef getCPtr(CEvaluationTree obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  /// <summary>
  /// Hands ownership to the caller. The flag is cleared before Dispose, so Dispose drops the handle
  /// without deleting the object, and the returned pointer stays valid.
  /// </summary>
  internal static HandleRef swigRelease(CEvaluationTree obj) {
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
          COPASIPINVOKE.delete_CEvaluationTree(swigCPtr);
        }
        swigCPtr = new HandleRef(null, IntPtr.Zero);
      }
      base.Dispose(disposing);
    }
  }
  public virtual CIssue compile() {
    // The issue wrapper is created as owner of its native value, so disposing it frees that value.
    CIssue ret = new CIssue(COPASIPINVOKE.CEvaluationTree_compile__SWIG_1(swigCPtr), true);
    return ret;
  }

  public virtual CIssue setInfix(string infix) {
    CIssue ret = new CIssue(COPASIPINVOKE.CEvaluationTree_setInfix(swigCPtr, infix), true);
    // A failure recorded on the native side during the call is rethrown here as a managed
    // exception, and the issue just built is discarded.
    if (COPASIPINVOKE.SWIGPendingException.Pending) throw COPASIPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public virtual CObjectInterface getNodeObject(CCommonName CN) {
    // Ownership is false, so the returned object is borrowed and disposing it never deletes the
    // native node.
    CObjectInterface ret = COPASIPINVOKE.DowncastCObjectInterface(COPASIPINVOKE.CEvaluationTree_getNodeObject(swigCPtr, CCommonName.getCPtr(CN)), false);
    if (COPASIPINVOKE.SWIGPendingException.Pending) throw COPASIPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }
}

}
