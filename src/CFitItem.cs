/*
 * Wraps a native fit item, an optimisation item that also keeps string lists of experiment keys
 * and cross-validation keys. Items are validated and compiled through overridden native calls, and
 * their value is read or set through pointer wrappers. The experiment and cross-validation lists
 * are edited by key and read by index. Disposal deletes the native object only when this wrapper
 * owns it, as in the other wrappers.
 */
namespace org.WELTAVEX {

using System;
using System.Runtime.InteropServices;

public class CFitItem : COptItem {
  private HandleRef swigCPtr;

  /// <summary>
  /// Base COptItem receives the upcast pointer; this class keeps its own for CFitItem calls.
  /// </summary>
  internal CFitItem(IntPtr cPtr, bool cMemoryOwn) : base(COPASIPINVOKE.CFitItem_SWIGUpcast(cPtr), cMemoryOwn) {
    swigCPtr = new HandleRef(this, cPtr);
  }

  internal static HandleRef getCPtr(CFitItem obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  internal static HandleRef swigRelease(CFitItem obj) {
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
  /// Zeroes the handle after the optional delete so that repeated calls are harmless, then chains
  /// to COptItem.Dispose.
  /// </summary>
  protected override void Dispose(bool disposing) {
    lock(this) {
      if (swigCPtr.Handle != IntPtr.Zero) {
        if (swigCMemOwn) {
          swigCMemOwn = false;
          COPASIPINVOKE.delete_CFitItem(swigCPtr);
        }
        swigCPtr = new HandleRef(null, IntPtr.Zero);
      }
      base.Dispose(disposing);
    }
  }

  public CFitItem(CDataContainer pParent, string name) : this(COPASIPINVOKE.new_CFitItem__SWIG_2(CDataContainer.getCPtr(pParent), name), true) {
    if (COPASIPINVOKE.SWIGPendingException.Pending) throw COPASIPINVOKE.SWIGPendingException.Retrieve();
  }

  public CFitItem(CDataContainer pParent) : this(COPASIPINVOKE.new_CFitItem__SWIG_3(CDataContainer.getCPtr(pParent)), true) {
  }

  public CFitItem(CFitItem src, CDataContainer pParent) : this(COPASIPINVOKE.new_CFitItem__SWIG_4(CFitItem.getCPtr(src), CDataContainer.getCPtr(pParent)), true) {
    if (COPASIPINVOKE.SWIGPendingException.Pending) throw COPASIPINVOKE.SWIGPendingException.Retrieve();
  }

  public CFitItem(CWeltavexParameterGroup group, CDataContainer pParent) : this(COPASIPINVOKE.new_CFitItem__SWIG_5(CWeltavexParameterGroup.getCPtr(group), CDataContainer.getCPtr(pParent)), true) {
    if (COPASIPINVOKE.SWIGPendingException.Pending) throw COPASIPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Same names as the COptItem members but routed to the CFitItem native functions, so the item's
  /// own behaviour applies.
  /// </summary>
  public override bool elevateChildren() {
    bool ret = COPASIPINVOKE.CFitItem_elevateChildren(swigCPtr);
    return ret;
  }

  public override bool isValid() {
    bool ret = COPASIPINVOKE.CFitItem_isValid__SWIG_0(swigCPtr);
    return ret;
  }

  /// <summary>
  /// Static check on a parameter group with no item instance; it rethrows native errors, which the
  /// instance isValid does not.
  /// </summary>
  public static bool isValid(CWeltavexParameterGroup group) {
    bool ret = COPASIPINVOKE.CFitItem_isValid__SWIG_1(CWeltavexParameterGroup.getCPtr(group));
    if (COPASIPINVOKE.SWIGPendingException.Pending) throw COPASIPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public override bool compile(ContainerList listOfContainer) {
    // The list overload rethrows native errors; the overload without arguments does not.
    bool ret = COPASIPINVOKE.CFitItem_compile__SWIG_0(swigCPtr, ContainerList.getCPtr(listOfContainer));
    if (COPASIPINVOKE.SWIGPendingException.Pending) throw COPASIPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public override bool compile() {
    bool ret = COPASIPINVOKE.CFitItem_compile__SWIG_1(swigCPtr);
    return ret;
  }

  public override int checkConstraint() {
    int ret = COPASIPINVOKE.CFitItem_checkConstraint(swigCPtr);
    return ret;
  }

  public override double getConstraintViolation() {
    double ret = COPASIPINVOKE.CFitItem_getConstraintViolation(swigCPtr);
    return ret;
  }

  public override bool setItemValue(SWIGTYPE_p_double value, SWIGTYPE_p_CFlagsT_COptItem__CheckPolicy_t policy) {
    // Both arguments are unmanaged-pointer wrappers passed by handle; a null wrapper reaches the
    // native side as a null pointer through getCPtr.
    bool ret = COPASIPINVOKE.CFitItem_setItemValue(swigCPtr, SWIGTYPE_p_double.getCPtr(value), SWIGTYPE_p_CFlagsT_COptItem__CheckPolicy_t.getCPtr(policy));
    if (COPASIPINVOKE.SWIGPendingException.Pending) throw COPASIPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public override double getItemValue() {
    double ret = COPASIPINVOKE.CFitItem_getItemValue(swigCPtr);
    return ret;
  }

  /// <summary>
  /// Experiments are added by string key and read back by index as strings, not as CExperiment
  /// objects.
  /// </summary>
  public bool addExperiment(string key) {
    bool ret = COPASIPINVOKE.CFitItem_addExperiment(swigCPtr, key);
    if (COPASIPINVOKE.SWIGPendingException.Pending) throw COPASIPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public string getExperiment(uint index) {
    string ret = COPASIPINVOKE.CFitItem_getExperiment(swigCPtr, index);
    return ret;
  }

  public bool removeExperiment(uint index) {
    bool ret = COPASIPINVOKE.CFitItem_removeExperiment(swigCPtr, index);
    return ret;
  }

  public uint getExperimentCount() {
    uint ret = COPASIPINVOKE.CFitItem_getExperimentCount(swigCPtr);
    return ret;
  }

  /// <summary>
  /// Returns one string for the whole list, separate from the single-index getExperiment.
  /// </summary>
  public string getExperiments() {
    string ret = COPASIPINVOKE.CFitItem_getExperiments(swigCPtr);
    return ret;
  }

  /// <summary>
  /// Cross-validation keys mirror the experiment-key methods above, with the same add, get, remove
  /// and count steps and the same exception checks.
  /// </summary>
  public bool addCrossValidation(string key) {
    bool ret = COPASIPINVOKE.CFitItem_addCrossValidation(swigCPtr, key);
    if (COPASIPINVOKE.SWIGPendingException.Pending) throw COPASIPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public string getCrossValidation(uint index) {
    string ret = COPASIPINVOKE.CFitItem_getCrossValidation(swigCPtr, index);
    return ret;
  }

  public bool removeCrossValidation(uint index) {
    bool ret = COPASIPINVOKE.CFitItem_removeCrossValidation(swigCPtr, index);
    return ret;
  }

  public uint getCrossValidationCount() {
    uint ret = COPASIPINVOKE.CFitItem_getCrossValidationCount(swigCPtr);
    return ret;
  }

  public string getCrossValidations() {
    string ret = COPASIPINVOKE.CFitItem_getCrossValidations(swigCPtr);
    return ret;
  }

}

}
