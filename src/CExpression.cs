/*
 * Wraps a native expression tree so that it can have its infix text set, be compiled against
 * containers, be evaluated, and be written out in several text formats. It uses the same pattern
 * as the other wrappers: a native pointer, an ownership flag, and a Dispose that deletes only what
 * it owns. setInfix and compile return CIssue objects that the caller owns, and they rethrow
 * pending native errors where the call can raise them.
 */
namespace org.WELTAVEX {

using System;
using System.Runtime.InteropServices;

public class CExpression : CEvaluationTree {
  private HandleRef swigCPtr;

  /// <summary>
  /// The base CEvaluationTree receives the upcast pointer; this class keeps the raw one for its own
  /// native calls.
  /// </summary>
  internal CExpression(IntPtr cPtr, bool cMemoryOwn) : base(COPASIPINVOKE.CExpression_SWIGUpcast(cPtr), cMemoryOwn) {
    swigCPtr = new HandleRef(this, cPtr);
  }

  internal static HandleRef getCPtr(CExpression obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  internal static HandleRef swigRelease(CExpression obj) {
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
  /// Deletes the native expression only if owned, then zeroes the handle so a repeated call does no
  /// native work, and always chains to the base.
  /// </summary>
  protected override void Dispose(bool disposing) {
    lock(this) {
      if (swigCPtr.Handle != IntPtr.Zero) {
        if (swigCMemOwn) {
          swigCMemOwn = false;
          COPASIPINVOKE.delete_CExpression(swigCPtr);
        }
        swigCPtr = new HandleRef(null, IntPtr.Zero);
      }
      base.Dispose(disposing);
    }
  }

  public CExpression(string name, CDataContainer pParent) : this(COPASIPINVOKE.new_CExpression__SWIG_0(name, CDataContainer.getCPtr(pParent)), true) {
    if (COPASIPINVOKE.SWIGPendingException.Pending) throw COPASIPINVOKE.SWIGPendingException.Retrieve();
  }

  public CExpression(string name) : this(COPASIPINVOKE.new_CExpression__SWIG_1(name), true) {
    if (COPASIPINVOKE.SWIGPendingException.Pending) throw COPASIPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Unlike the named constructors, this one makes no pending-exception check.
  /// </summary>
  public CExpression() : this(COPASIPINVOKE.new_CExpression__SWIG_2(), true) {
  }

  public CExpression(CExpression src, CDataContainer pParent) : this(COPASIPINVOKE.new_CExpression__SWIG_3(CExpression.getCPtr(src), CDataContainer.getCPtr(pParent)), true) {
    if (COPASIPINVOKE.SWIGPendingException.Pending) throw COPASIPINVOKE.SWIGPendingException.Retrieve();
  }

  public static CExpression createInitialExpression(CExpression expression, CDataModel pDataModel) {
    IntPtr cPtr = COPASIPINVOKE.CExpression_createInitialExpression(CExpression.getCPtr(expression), CDataModel.getCPtr(pDataModel));
    // The returned wrapper owns the new native expression (true), so the caller must dispose it; a
    // zero pointer becomes null.
    CExpression ret = (cPtr == IntPtr.Zero) ? null : new CExpression(cPtr, true);
    if (COPASIPINVOKE.SWIGPendingException.Pending) throw COPASIPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public void setIsBoolean(bool booleanRequired) {
    COPASIPINVOKE.CExpression_setIsBoolean(swigCPtr, booleanRequired);
  }

  public override CIssue setInfix(string infix) {
    // The returned CIssue is owned by the caller, so disposing it frees the native issue.
    CIssue ret = new CIssue(COPASIPINVOKE.CExpression_setInfix(swigCPtr, infix), true);
    if (COPASIPINVOKE.SWIGPendingException.Pending) throw COPASIPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public virtual CIssue compile(ContainerList listOfContainer) {
    // Compiles against the given container list; the overload without arguments below makes no
    // pending-exception check.
    CIssue ret = new CIssue(COPASIPINVOKE.CExpression_compile__SWIG_0(swigCPtr, ContainerList.getCPtr(listOfContainer)), true);
    if (COPASIPINVOKE.SWIGPendingException.Pending) throw COPASIPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public override CIssue compile() {
    CIssue ret = new CIssue(COPASIPINVOKE.CExpression_compile__SWIG_1(swigCPtr), true);
    return ret;
  }

  public virtual double calcValue() {
    double ret = COPASIPINVOKE.CExpression_calcValue(swigCPtr);
    return ret;
  }

  public void refresh() {
    COPASIPINVOKE.CExpression_refresh(swigCPtr);
  }

  public override CObjectInterface getNodeObject(CCommonName CN) {
    // DowncastCObjectInterface builds the wrapper for the object's actual type; false means the
    // node object is not owned and is never deleted from here.
    CObjectInterface ret = COPASIPINVOKE.DowncastCObjectInterface(COPASIPINVOKE.CExpression_getNodeObject(swigCPtr, CCommonName.getCPtr(CN)), false);
    if (COPASIPINVOKE.SWIGPendingException.Pending) throw COPASIPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public ContainerList getListOfContainer() {
    // Non-owning view of the expression's container list.
    ContainerList ret = new ContainerList(COPASIPINVOKE.CExpression_getListOfContainer(swigCPtr), false);
    return ret;
  }

  public bool updateInfix() {
    bool ret = COPASIPINVOKE.CExpression_updateInfix(swigCPtr);
    return ret;
  }

  public string getDisplayString() {
    string ret = COPASIPINVOKE.CExpression_getDisplayString(swigCPtr);
    return ret;
  }

  public string getCCodeString() {
    string ret = COPASIPINVOKE.CExpression_getCCodeString(swigCPtr);
    return ret;
  }

  public string getBerkeleyMadonnaString() {
    string ret = COPASIPINVOKE.CExpression_getBerkeleyMadonnaString(swigCPtr);
    return ret;
  }

  public string getXPPString() {
    string ret = COPASIPINVOKE.CExpression_getXPPString(swigCPtr);
    return ret;
  }

  /// <summary>
  /// Both arguments pass straight to the native writer unchanged.
  /// </summary>
  public string writeMathML(bool fullExpand, uint l) {
    string ret = COPASIPINVOKE.CExpression_writeMathML(swigCPtr, fullExpand, l);
    return ret;
  }

}

}
