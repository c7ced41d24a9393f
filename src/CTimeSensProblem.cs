/*
 * Wraps a native time-sensitivity problem that extends a trajectory problem. It keeps two lists of
 * registered common names, parameters and targets, which support add, get by index, remove by
 * index or string, and clear. It also exposes result arrays, plain and scaled, each as a raw array
 * and as an annotated array. The common-name getters return owned copies. The result getters
 * return borrowed wrappers over arrays stored in the native problem.
 */
namespace org.WELTAVEX {

using System;
using System.Runtime.InteropServices;

public class CTimeSensProblem : CTrajectoryProblem {
  private HandleRef swigCPtr;

  /// <summary>
  /// The base class gets the upcast pointer; this class keeps the original pointer for its own
  /// calls.
  /// </summary>
  internal CTimeSensProblem(IntPtr cPtr, bool cMemoryOwn) : base(COPASIPINVOKE.CTimeSensProblem_SWIGUpcast(cPtr), cMemoryOwn) {
    swigCPtr = new HandleRef(this, cPtr);
  }

  internal static HandleRef getCPtr(CTimeSensProblem obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  internal static HandleRef swigRelease(CTimeSensProblem obj) {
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
  /// Clearing the flag before delete_CTimeSensProblem and zeroing the handle afterwards makes
  /// repeated calls harmless. base.Dispose runs every time.
  /// </summary>
  protected override void Dispose(bool disposing) {
    lock(this) {
      if (swigCPtr.Handle != IntPtr.Zero) {
        if (swigCMemOwn) {
          swigCMemOwn = false;
          COPASIPINVOKE.delete_CTimeSensProblem(swigCPtr);
        }
        swigCPtr = new HandleRef(null, IntPtr.Zero);
      }
      base.Dispose(disposing);
    }
  }

  /// <summary>
  /// The overload with a parent attaches the new problem to it, and the parameterless one does not.
  /// Both pass true, so this wrapper owns the result.
  /// </summary>
  public CTimeSensProblem(CDataContainer pParent) : this(COPASIPINVOKE.new_CTimeSensProblem__SWIG_1(CDataContainer.getCPtr(pParent)), true) {
  }

  public CTimeSensProblem() : this(COPASIPINVOKE.new_CTimeSensProblem__SWIG_2(), true) {
  }

  /// <summary>
  /// Copies src under pParent. A native failure surfaces as an exception once the wrapper is built.
  /// </summary>
  public CTimeSensProblem(CTimeSensProblem src, CDataContainer pParent) : this(COPASIPINVOKE.new_CTimeSensProblem__SWIG_3(CTimeSensProblem.getCPtr(src), CDataContainer.getCPtr(pParent)), true) {
    if (COPASIPINVOKE.SWIGPendingException.Pending) throw COPASIPINVOKE.SWIGPendingException.Retrieve();
  }

  public override bool elevateChildren() {
    bool ret = COPASIPINVOKE.CTimeSensProblem_elevateChildren(swigCPtr);
    return ret;
  }

  public uint getNumParameters() {
    uint ret = COPASIPINVOKE.CTimeSensProblem_getNumParameters(swigCPtr);
    return ret;
  }

  public void addParameterCN(CRegisteredCommonName cn) {
    // Only the handle of cn is passed. The cn wrapper keeps its own ownership and stays usable.
    COPASIPINVOKE.CTimeSensProblem_addParameterCN(swigCPtr, CRegisteredCommonName.getCPtr(cn));
    if (COPASIPINVOKE.SWIGPendingException.Pending) throw COPASIPINVOKE.SWIGPendingException.Retrieve();
  }

  public CRegisteredCommonName getParameterCN(uint index) {
    // Created with true, so disposing this wrapper deletes the returned name. The result getters
    // below use false instead.
    CRegisteredCommonName ret = new CRegisteredCommonName(COPASIPINVOKE.CTimeSensProblem_getParameterCN(swigCPtr, index), true);
    return ret;
  }

  public void removeParameterCN(uint index) {
    // The index overload does no failure check, while the string overload rethrows native
    // exceptions.
    COPASIPINVOKE.CTimeSensProblem_removeParameterCN__SWIG_0(swigCPtr, index);
  }

  public void removeParameterCN(string cn) {
    COPASIPINVOKE.CTimeSensProblem_removeParameterCN__SWIG_1(swigCPtr, cn);
    if (COPASIPINVOKE.SWIGPendingException.Pending) throw COPASIPINVOKE.SWIGPendingException.Retrieve();
  }

  public void clearParameterCNs() {
    // Empties the parameter list in native code; targets are cleared separately.
    COPASIPINVOKE.CTimeSensProblem_clearParameterCNs(swigCPtr);
  }

  public uint getNumTargets() {
    uint ret = COPASIPINVOKE.CTimeSensProblem_getNumTargets(swigCPtr);
    return ret;
  }

  public void addTargetCN(CRegisteredCommonName cn) {
    COPASIPINVOKE.CTimeSensProblem_addTargetCN(swigCPtr, CRegisteredCommonName.getCPtr(cn));
    if (COPASIPINVOKE.SWIGPendingException.Pending) throw COPASIPINVOKE.SWIGPendingException.Retrieve();
  }

  public CRegisteredCommonName getTargetCN(uint index) {
    // Same ownership as getParameterCN: the caller's wrapper owns this name.
    CRegisteredCommonName ret = new CRegisteredCommonName(COPASIPINVOKE.CTimeSensProblem_getTargetCN(swigCPtr, index), true);
    return ret;
  }

  public void removeTargetCN(uint index) {
    COPASIPINVOKE.CTimeSensProblem_removeTargetCN__SWIG_0(swigCPtr, index);
  }

  public void removeTargetCN(string cn) {
    COPASIPINVOKE.CTimeSensProblem_removeTargetCN__SWIG_1(swigCPtr, cn);
    if (COPASIPINVOKE.SWIGPendingException.Pending) throw COPASIPINVOKE.SWIGPendingException.Retrieve();
  }

  public void clearTargetCNs() {
    COPASIPINVOKE.CTimeSensProblem_clearTargetCNs(swigCPtr);
  }

  public CArray getStateResult() {
    // Borrowed and not null-checked. The annotated form returns null when native code gives a zero
    // pointer.
    CArray ret = new CArray(COPASIPINVOKE.CTimeSensProblem_getStateResult__SWIG_0(swigCPtr), false);
    return ret;
  }

  public CDataArray getStateResultAnnotated() {
    IntPtr cPtr = COPASIPINVOKE.CTimeSensProblem_getStateResultAnnotated__SWIG_0(swigCPtr);
    // A zero pointer becomes null; otherwise the array stays owned by the native problem.
    CDataArray ret = (cPtr == IntPtr.Zero) ? null : new CDataArray(cPtr, false);
    return ret;
  }

  public CArray getTargetsResult() {
    CArray ret = new CArray(COPASIPINVOKE.CTimeSensProblem_getTargetsResult__SWIG_0(swigCPtr), false);
    return ret;
  }

  public CDataArray getTargetsResultAnnotated() {
    IntPtr cPtr = COPASIPINVOKE.CTimeSensProblem_getTargetsResultAnnotated__SWIG_0(swigCPtr);
    CDataArray ret = (cPtr == IntPtr.Zero) ? null : new CDataArray(cPtr, false);
    return ret;
  }

  public CArray getScaledStateResult() {
    // The scaled results use the same ownership split as the unscaled ones: raw arrays are not
    // null-checked, while annotated arrays can be null.
    CArray ret = new CArray(COPASIPINVOKE.CTimeSensProblem_getScaledStateResult__SWIG_0(swigCPtr), false);
    return ret;
  }

  public CDataArray getScaledStateResultAnnotated() {
    IntPtr cPtr = COPASIPINVOKE.CTimeSensProblem_getScaledStateResultAnnotated__SWIG_0(swigCPtr);
    CDataArray ret = (cPtr == IntPtr.Zero) ? null : new CDataArray(cPtr, false);
    return ret;
  }

  public CArray getScaledTargetsResult() {
    CArray ret = new CArray(COPASIPINVOKE.CTimeSensProblem_getScaledTargetsResult__SWIG_0(swigCPtr), false);
    return ret;
  }

  public CDataArray getScaledTargetsResultAnnotated() {
    IntPtr cPtr = COPASIPINVOKE.CTimeSensProblem_getScaledTargetsResultAnnotated__SWIG_0(swigCPtr);
    CDataArray ret = (cPtr == IntPtr.Zero) ? null : new CDataArray(cPtr, false);
    return ret;
  }

}

}
