/*
 * Exposes a native problem object through the base problem wrapper. It covers a sub-task type
 * chosen from the constants below, a target-function item, an indexed list of variable items and
 * several result arrays. The derived pointer is kept here and the upcast one in the base.
 * Dispose(bool) deletes through the derived pointer when owned, then always lets the base drop its
 * own pointer. Item getters and result getters differ in ownership, so check each before
 * disposing. Calls that can raise a native error check for a pending exception straight after the
 * call.
 */
namespace org.WELTAVEX {

public class CSensProblem : CWeltavexProblem {
  private System.Runtime.InteropServices.HandleRef swigCPtr;

  /// <summary>
  /// The native upcast turns the derived pointer into the base-type pointer the base wrapper
  /// expects. The raw pointer is still kept here because the derived native calls take it.
  /// </summary>
  internal CSensProblem(nint cPtr, bool cMemoryOwn) : base(COPASIPINVOKE.CSensProblem_SWIGUpcast(cPtr), cMemoryOwn) {
    swigCPtr = new System.Runtime.InteropServices.HandleRef(this, cPtr);
  }

  internal static System.Runtime.InteropServices.HandleRef getCPtr(CSensProblem obj) {
    return (obj == null) ? new System.Runtime.InteropServices.HandleRef(null, System.IntPtr.Zero) : obj.swigCPtr;
  }

  /// <summary>
  /// Declared new to hide the base version, so a caller gets this class's derived pointer rather
  /// than the upcast one.
  /// </summary>
  internal static new System.Runtime.InteropServices.HandleRef swigRelease(CSensProblem obj) {
    if (obj != null) {
      if (!obj.swigCMemOwn)
        throw new System.ApplicationException("Cannot release ownership as memory is not owned");
      System.Runtime.InteropServices.HandleRef ptr = obj.swigCPtr;
      obj.swigCMemOwn = false;
      obj.Dispose();
      return ptr;
    } else {
      return new System.Runtime.InteropServices.HandleRef(null, System.IntPtr.Zero);
    }
  }

  protected override void Dispose(bool disposing) {
    lock(this) {
      if (swigCPtr.Handle != System.IntPtr.Zero) {
        if (swigCMemOwn) {
          swigCMemOwn = false;
          COPASIPINVOKE.delete_CSensProblem(swigCPtr);
        }
        swigCPtr = new System.Runtime.InteropServices.HandleRef(null, System.IntPtr.Zero);
      }
      // Called inside the lock after the owner flag is cleared, so the base wrapper drops its
      // pointer without deleting a second time.
      base.Dispose(disposing);
    }
  }

  /// <summary>
  /// Unlike most getters here, the wrapper is created as owner, so disposing it frees its native
  /// object.
  /// </summary>
  public static SWIGTYPE_p_CEnumAnnotationT_CTaskEnum__Task_CSensProblem__SubTaskType_t SubTaskTypeToTask {
    get {
      // Each read builds a new wrapper.
      SWIGTYPE_p_CEnumAnnotationT_CTaskEnum__Task_CSensProblem__SubTaskType_t ret = new SWIGTYPE_p_CEnumAnnotationT_CTaskEnum__Task_CSensProblem__SubTaskType_t(COPASIPINVOKE.CSensProblem_SubTaskTypeToTask_get(), true);
      return ret;
    } 
  }

  /// <summary>
  /// Static, so it needs no problem instance. arg0 goes to native code unchecked.
  /// </summary>
  public static ObjectListTypeStdVector getPossibleTargetFunctions(int arg0) {
    // The returned vector wrapper owns its native object and frees it when disposed or finalized.
    ObjectListTypeStdVector ret = new ObjectListTypeStdVector(COPASIPINVOKE.CSensProblem_getPossibleTargetFunctions(arg0), true);
    return ret;
  }

  public static ObjectListTypeStdVector getPossibleVariables(int arg0) {
    ObjectListTypeStdVector ret = new ObjectListTypeStdVector(COPASIPINVOKE.CSensProblem_getPossibleVariables(arg0), true);
    return ret;
  }

  public CSensProblem(CDataContainer pParent) : this(COPASIPINVOKE.new_CSensProblem__SWIG_0(CDataContainer.getCPtr(pParent)), true) {
  }

  /// <summary>
  /// Builds an owning wrapper with no parent container. The one-argument overload passes pParent,
  /// where null becomes a zero pointer.
  /// </summary>
  public CSensProblem() : this(COPASIPINVOKE.new_CSensProblem__SWIG_1(), true) {
  }

  public CSensProblem(CSensProblem src, CDataContainer pParent) : this(COPASIPINVOKE.new_CSensProblem__SWIG_2(CSensProblem.getCPtr(src), CDataContainer.getCPtr(pParent)), true) {
    if (COPASIPINVOKE.SWIGPendingException.Pending) throw COPASIPINVOKE.SWIGPendingException.Retrieve();
  }


  /// <summary>
  /// Sub-task type values accepted by setSubTaskType and returned by getSubTaskType.
  /// </summary>
  public const int Evaluation = 0;

  public const int SteadyState = 1;

  public const int TimeSeries = 2;

  public const int ParameterEstimation = 3;

  public const int Optimization = 4;

  public const int CrossSection = 5;

  /// <summary>
  /// Count of the sub-task values 0 to 5. It is not itself a sub-task type.
  /// </summary>
  public const int __SIZE = 6;

  public override CWeltavexTask getSubTask() {
    nint cPtr = COPASIPINVOKE.CSensProblem_getSubTask(swigCPtr);
    // Builds the most-derived wrapper for the returned pointer. It is borrowed, so disposing it
    // never frees the sub-task.
    CWeltavexTask ret = COPASIPINVOKE.InstantiateConcrete_CWeltavexTask(cPtr, false);
    return ret;
  }

  /// <summary>
  /// type is passed as a plain int and is not range checked here, so values outside 0 to 5 reach
  /// native code as given.
  /// </summary>
  public void setSubTaskType(int type) {
    COPASIPINVOKE.CSensProblem_setSubTaskType(swigCPtr, type);
  }

  public int getSubTaskType() {
    int ret = COPASIPINVOKE.CSensProblem_getSubTaskType(swigCPtr);
    return ret;
  }

  public CSensItem getTargetFunctions() {
    // The returned wrapper is created as owner and frees its native object when disposed or
    // finalized.
    CSensItem ret = new CSensItem(COPASIPINVOKE.CSensProblem_getTargetFunctions(swigCPtr), true);
    return ret;
  }

  /// <summary>
  /// Only the handle crosses. This call leaves the item wrapper's owner flag as it was, so the
  /// caller still disposes that wrapper.
  /// </summary>
  public void setTargetFunctions(CSensItem item) {
    COPASIPINVOKE.CSensProblem_setTargetFunctions(swigCPtr, CSensItem.getCPtr(item));
    if (COPASIPINVOKE.SWIGPendingException.Pending) throw COPASIPINVOKE.SWIGPendingException.Retrieve();
  }

  public uint getNumberOfVariables() {
    uint ret = COPASIPINVOKE.CSensProblem_getNumberOfVariables(swigCPtr);
    return ret;
  }

  /// <summary>
  /// index is not checked on this side. getNumberOfVariables gives the count to stay below.
  /// </summary>
  public CSensItem getVariables(uint index) {
    // Same ownership as getTargetFunctions: the caller's wrapper owns the returned item.
    CSensItem ret = new CSensItem(COPASIPINVOKE.CSensProblem_getVariables(swigCPtr, index), true);
    return ret;
  }

  public void addVariables(CSensItem item) {
    COPASIPINVOKE.CSensProblem_addVariables(swigCPtr, CSensItem.getCPtr(item));
    if (COPASIPINVOKE.SWIGPendingException.Pending) throw COPASIPINVOKE.SWIGPendingException.Retrieve();
  }

  public bool changeVariables(uint index, CSensItem item) {
    bool ret = COPASIPINVOKE.CSensProblem_changeVariables(swigCPtr, index, CSensItem.getCPtr(item));
    if (COPASIPINVOKE.SWIGPendingException.Pending) throw COPASIPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public bool removeVariables(uint index) {
    bool ret = COPASIPINVOKE.CSensProblem_removeVariables__SWIG_0(swigCPtr, index);
    return ret;
  }

  /// <summary>
  /// Calls a native entry separate from the indexed overload and takes no index.
  /// </summary>
  public bool removeVariables() {
    bool ret = COPASIPINVOKE.CSensProblem_removeVariables__SWIG_1(swigCPtr);
    return ret;
  }

  public CArray getResult() {
    // Borrowed. It stays valid only while this problem lives, and disposing it frees nothing.
    CArray ret = new CArray(COPASIPINVOKE.CSensProblem_getResult(swigCPtr), false);
    return ret;
  }

  public CDataArray getResultAnnotated() {
    nint cPtr = COPASIPINVOKE.CSensProblem_getResultAnnotated(swigCPtr);
    // Null when no annotated array exists. Otherwise borrowed like getResult.
    CDataArray ret = (cPtr == System.IntPtr.Zero) ? null : new CDataArray(cPtr, false);
    return ret;
  }

  /// <summary>
  /// Unlike the annotated getters, these plain result getters skip the null check, so a zero
  /// pointer yields a wrapper over zero rather than null.
  /// </summary>
  public CArray getScaledResult() {
    CArray ret = new CArray(COPASIPINVOKE.CSensProblem_getScaledResult(swigCPtr), false);
    return ret;
  }

  public CDataArray getScaledResultAnnotated() {
    nint cPtr = COPASIPINVOKE.CSensProblem_getScaledResultAnnotated(swigCPtr);
    CDataArray ret = (cPtr == System.IntPtr.Zero) ? null : new CDataArray(cPtr, false);
    return ret;
  }

  public CArray getCollapsedResult() {
    CArray ret = new CArray(COPASIPINVOKE.CSensProblem_getCollapsedResult(swigCPtr), false);
    return ret;
  }

  public CDataArray getCollapsedResultAnnotated() {
    nint cPtr = COPASIPINVOKE.CSensProblem_getCollapsedResultAnnotated(swigCPtr);
    CDataArray ret = (cPtr == System.IntPtr.Zero) ? null : new CDataArray(cPtr, false);
    return ret;
  }

  public bool collapsRequested() {
    bool ret = COPASIPINVOKE.CSensProblem_collapsRequested(swigCPtr);
    return ret;
  }

}

}
