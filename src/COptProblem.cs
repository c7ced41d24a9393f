/*
 * Wraps a native optimization problem for managed callers. Each method forwards to a COPASIPINVOKE
 * entry point with the stored native handle. Where an entry point can raise an error, that error
 * is rethrown through SWIGPendingException right after the call. Wrappers handed back for items,
 * vectors, subtasks, the ValidSubtasks pointer and counters are built without ownership, so
 * disposing them leaves the native data alone; only the one returned by setSubtaskType owns its
 * native object. The nested sCounter wraps a native counter record whose field properties call
 * native getters and setters.
 */
namespace org.WELTAVEX {

using System;
using System.Runtime.InteropServices;

public class COptProblem : CWeltavexProblem {
  /// <summary>
  /// Handle to the native object as this derived type. The base class keeps its own handle from the
  /// upcast pointer, so Dispose clears this one and then lets the base class release its own.
  /// </summary>
  private HandleRef swigCPtr;

  /// <summary>
  /// The raw pointer is upcast for the base constructor, while the unconverted pointer is kept here
  /// for this class's calls. cMemoryOwn decides whether Dispose may delete the native object.
  /// </summary>
  internal COptProblem(IntPtr cPtr, bool cMemoryOwn) : base(COPASIPINVOKE.COptProblem_SWIGUpcast(cPtr), cMemoryOwn) {
    swigCPtr = new HandleRef(this, cPtr);
  }

  internal static HandleRef getCPtr(COptProblem obj) {
    // A null wrapper maps to a zero handle, so native code receives a null pointer instead of a
    // managed NullReferenceException being thrown here.
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  internal static HandleRef swigRelease(COptProblem obj) {
    if (obj != null) {
      // Releasing is allowed only for an owning wrapper; a borrowed one throws
      // ApplicationException and keeps its handle.
      if (!obj.swigCMemOwn)
        throw new ApplicationException("Cannot release ownership as memory is not owned");
      // The handle is read before Dispose, because Dispose replaces it with a zero handle.
      HandleRef ptr = obj.swigCPtr;
      // Clearing ownership first makes the following Dispose skip the native delete, so the
      // returned handle still points at a live object.
      obj.swigCMemOwn = false;
      obj.Dispose();
      return ptr;
    } else {
      return new HandleRef(null, IntPtr.Zero);
    }
  }

  protected override void Dispose(bool disposing) {
    // The lock on this instance serializes concurrent Dispose calls so the ownership check and
    // delete run as one step.
    lock(this) {
      // A zero handle means disposal already ran, so a repeated call goes straight to
      // base.Dispose.
      if(swigCPtr.Handle != IntPtr.Zero) {
        if (swigCMemOwn) {
          swigCMemOwn = false;
          // The native delete happens only for owning wrappers; borrowed ones merely drop the
          // handle.
          COPASIPINVOKE.delete_COptProblem(swigCPtr);
        }
        swigCPtr = new HandleRef(null, IntPtr.Zero);
      }
      // Runs on every call, including repeats, so the base wrapper gets to release its own handle
      // too.
      base.Dispose(disposing);
    }
  }

  public static SWIGTYPE_p_CTaskEnum__Task ValidSubtasks {
    get {
      IntPtr cPtr = COPASIPINVOKE.COptProblem_ValidSubtasks_get();
      // A zero native pointer yields null instead of a wrapper; otherwise the wrapper built does
      // not own the native data.
      SWIGTYPE_p_CTaskEnum__Task ret = (cPtr == IntPtr.Zero) ? null : new SWIGTYPE_p_CTaskEnum__Task(cPtr, false);
      return ret;
    } 
  }

  /// <summary>
  /// Each public constructor creates a new native problem through its own entry point and passes
  /// true for ownership, so Dispose will delete it.
  /// </summary>
  public COptProblem(int type, CDataContainer pParent) : this(COPASIPINVOKE.new_COptProblem__SWIG_0(type, CDataContainer.getCPtr(pParent)), true) {
  }

  public COptProblem(int type) : this(COPASIPINVOKE.new_COptProblem__SWIG_1(type), true) {
  }

  public COptProblem() : this(COPASIPINVOKE.new_COptProblem__SWIG_2(), true) {
  }

  /// <summary>
  /// The native copy may raise an error; it is rethrown only after the wrapper has been constructed
  /// around the returned pointer.
  /// </summary>
  public COptProblem(COptProblem src, CDataContainer pParent) : this(COPASIPINVOKE.new_COptProblem__SWIG_3(COptProblem.getCPtr(src), CDataContainer.getCPtr(pParent)), true) {
    if (COPASIPINVOKE.SWIGPendingException.Pending) throw COPASIPINVOKE.SWIGPendingException.Retrieve();
  }

  public override void calculateValue() {
    COPASIPINVOKE.COptProblem_calculateValue(swigCPtr);
  }

  public override bool elevateChildren() {
    bool ret = COPASIPINVOKE.COptProblem_elevateChildren(swigCPtr);
    return ret;
  }

  /// <summary>
  /// A native error raised while setting the callback surfaces as a managed exception before the
  /// boolean result is returned.
  /// </summary>
  public override bool setCallBack(CProcessReportLevel callBack) {
    bool ret = COPASIPINVOKE.COptProblem_setCallBack(swigCPtr, CProcessReportLevel.getCPtr(callBack));
    if (COPASIPINVOKE.SWIGPendingException.Pending) throw COPASIPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public virtual bool initializeSubtaskBeforeOutput() {
    bool ret = COPASIPINVOKE.COptProblem_initializeSubtaskBeforeOutput(swigCPtr);
    return ret;
  }

  public void reset() {
    COPASIPINVOKE.COptProblem_reset(swigCPtr);
  }

  public override CWeltavexTask getSubTask() {
    IntPtr cPtr = COPASIPINVOKE.COptProblem_getSubTask(swigCPtr);
    // The subtask wrapper comes from InstantiateConcrete_CWeltavexTask and does not own the native
    // task, so disposing it leaves the task intact.
    CWeltavexTask ret = COPASIPINVOKE.InstantiateConcrete_CWeltavexTask(cPtr, false);
    return ret;
  }

  public virtual double getParametricConstraintsViolation() {
    double ret = COPASIPINVOKE.COptProblem_getParametricConstraintsViolation(swigCPtr);
    return ret;
  }

  public virtual double getFunctionalConstraintsViolation() {
    double ret = COPASIPINVOKE.COptProblem_getFunctionalConstraintsViolation(swigCPtr);
    return ret;
  }

  public bool checkIntervals() {
    bool ret = COPASIPINVOKE.COptProblem_checkIntervals(swigCPtr);
    return ret;
  }

  public bool adjustStartValuesForIntervals() {
    bool ret = COPASIPINVOKE.COptProblem_adjustStartValuesForIntervals(swigCPtr);
    return ret;
  }

  /// <summary>
  /// The three calculateStatistics overloads each call their own native entry point; the shorter
  /// ones pass fewer arguments.
  /// </summary>
  public virtual bool calculateStatistics(double factor, double resolution) {
    bool ret = COPASIPINVOKE.COptProblem_calculateStatistics__SWIG_0(swigCPtr, factor, resolution);
    return ret;
  }

  public virtual bool calculateStatistics(double factor) {
    bool ret = COPASIPINVOKE.COptProblem_calculateStatistics__SWIG_1(swigCPtr, factor);
    return ret;
  }

  public virtual bool calculateStatistics() {
    bool ret = COPASIPINVOKE.COptProblem_calculateStatistics__SWIG_2(swigCPtr);
    return ret;
  }

  public OptItemStdVector getOptItemList(bool algorithmOrder) {
    // The returned vector wraps native storage without owning it, so disposing it deletes nothing;
    // algorithmOrder is passed through unchanged.
    OptItemStdVector ret = new OptItemStdVector(COPASIPINVOKE.COptProblem_getOptItemList__SWIG_0(swigCPtr, algorithmOrder), false);
    return ret;
  }

  public OptItemStdVector getOptItemList() {
    OptItemStdVector ret = new OptItemStdVector(COPASIPINVOKE.COptProblem_getOptItemList__SWIG_1(swigCPtr), false);
    return ret;
  }

  public OptItemStdVector getConstraintList() {
    OptItemStdVector ret = new OptItemStdVector(COPASIPINVOKE.COptProblem_getConstraintList(swigCPtr), false);
    return ret;
  }

  /// <summary>
  /// A null vector becomes a zero handle via getCPtr; any native error is rethrown after the call.
  /// </summary>
  public void setParameters(FloatVectorCore parameters) {
    COPASIPINVOKE.COptProblem_setParameters(swigCPtr, FloatVectorCore.getCPtr(parameters));
    if (COPASIPINVOKE.SWIGPendingException.Pending) throw COPASIPINVOKE.SWIGPendingException.Retrieve();
  }

  public double getCalculateValue() {
    double ret = COPASIPINVOKE.COptProblem_getCalculateValue(swigCPtr);
    return ret;
  }

  public FloatVector getSolutionVariables(bool algorithmOrder) {
    // Non-owning wrapper around the native solution vector; the parameterless overload uses a
    // separate entry point.
    FloatVector ret = new FloatVector(COPASIPINVOKE.COptProblem_getSolutionVariables__SWIG_0(swigCPtr, algorithmOrder), false);
    return ret;
  }

  public FloatVector getSolutionVariables() {
    FloatVector ret = new FloatVector(COPASIPINVOKE.COptProblem_getSolutionVariables__SWIG_1(swigCPtr), false);
    return ret;
  }

  public FloatVector getVariableGradients() {
    FloatVector ret = new FloatVector(COPASIPINVOKE.COptProblem_getVariableGradients(swigCPtr), false);
    return ret;
  }

  /// <summary>
  /// Sends the objective value and variable vector to the native side; a pending native error takes
  /// precedence over the boolean result.
  /// </summary>
  public virtual bool setSolution(double value, FloatVector variables, bool algorithmOrder) {
    bool ret = COPASIPINVOKE.COptProblem_setSolution__SWIG_0(swigCPtr, value, FloatVector.getCPtr(variables), algorithmOrder);
    if (COPASIPINVOKE.SWIGPendingException.Pending) throw COPASIPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public virtual bool setSolution(double value, FloatVector variables) {
    bool ret = COPASIPINVOKE.COptProblem_setSolution__SWIG_1(swigCPtr, value, FloatVector.getCPtr(variables));
    if (COPASIPINVOKE.SWIGPendingException.Pending) throw COPASIPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public double getSolutionValue() {
    double ret = COPASIPINVOKE.COptProblem_getSolutionValue(swigCPtr);
    return ret;
  }

  public COptItem getOptConstraint(uint index) {
    // No bounds check happens on the managed side; getOptConstraintSize gives the count to compare
    // an index against.
    IntPtr cPtr = COPASIPINVOKE.COptProblem_getOptConstraint(swigCPtr, index);
    COptItem ret = COPASIPINVOKE.InstantiateConcrete_COptItem(cPtr, false);
    return ret;
  }

  public uint getOptConstraintSize() {
    uint ret = COPASIPINVOKE.COptProblem_getOptConstraintSize(swigCPtr);
    return ret;
  }

  public COptItem addOptConstraint(CRegisteredCommonName objectCN) {
    IntPtr cPtr = COPASIPINVOKE.COptProblem_addOptConstraint(swigCPtr, CRegisteredCommonName.getCPtr(objectCN));
    // The item wrapper is built before the pending-exception check, so on a native error it is
    // created and then dropped without being returned.
    COptItem ret = COPASIPINVOKE.InstantiateConcrete_COptItem(cPtr, false);
    if (COPASIPINVOKE.SWIGPendingException.Pending) throw COPASIPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public bool removeOptConstraint(uint index) {
    bool ret = COPASIPINVOKE.COptProblem_removeOptConstraint(swigCPtr, index);
    return ret;
  }

  public COptItem getOptItem(uint index) {
    IntPtr cPtr = COPASIPINVOKE.COptProblem_getOptItem(swigCPtr, index);
    COptItem ret = COPASIPINVOKE.InstantiateConcrete_COptItem(cPtr, false);
    return ret;
  }

  public uint getOptItemSize() {
    uint ret = COPASIPINVOKE.COptProblem_getOptItemSize(swigCPtr);
    return ret;
  }

  public COptItem addOptItem(CRegisteredCommonName objectCN) {
    IntPtr cPtr = COPASIPINVOKE.COptProblem_addOptItem(swigCPtr, CRegisteredCommonName.getCPtr(objectCN));
    COptItem ret = COPASIPINVOKE.InstantiateConcrete_COptItem(cPtr, false);
    if (COPASIPINVOKE.SWIGPendingException.Pending) throw COPASIPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public bool removeOptItem(uint index) {
    bool ret = COPASIPINVOKE.COptProblem_removeOptItem(swigCPtr, index);
    return ret;
  }

  /// <summary>
  /// Both indices reach the native call without any managed check; the boolean reports the native
  /// outcome.
  /// </summary>
  public bool swapOptItem(uint iFrom, uint iTo) {
    bool ret = COPASIPINVOKE.COptProblem_swapOptItem(swigCPtr, iFrom, iTo);
    return ret;
  }

  public bool setObjectiveFunction(string infix) {
    // The infix string is marshalled to native code, and an error raised there is rethrown as a
    // managed exception.
    bool ret = COPASIPINVOKE.COptProblem_setObjectiveFunction(swigCPtr, infix);
    if (COPASIPINVOKE.SWIGPendingException.Pending) throw COPASIPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public string getObjectiveFunction() {
    string ret = COPASIPINVOKE.COptProblem_getObjectiveFunction(swigCPtr);
    return ret;
  }

  public CRegisteredCommonName setSubtaskType(int subtaskType) {
    // Unlike the other accessors here, the returned name wrapper owns its native object, so
    // disposing it deletes that object.
    CRegisteredCommonName ret = new CRegisteredCommonName(COPASIPINVOKE.COptProblem_setSubtaskType(swigCPtr, subtaskType), true);
    return ret;
  }

  public int getSubtaskType() {
    int ret = COPASIPINVOKE.COptProblem_getSubtaskType(swigCPtr);
    return ret;
  }

  public void setMaximize(bool maximize) {
    COPASIPINVOKE.COptProblem_setMaximize(swigCPtr, maximize);
  }

  public bool maximize() {
    bool ret = COPASIPINVOKE.COptProblem_maximize(swigCPtr);
    return ret;
  }

  public void setRandomizeStartValues(bool randomize) {
    COPASIPINVOKE.COptProblem_setRandomizeStartValues(swigCPtr, randomize);
  }

  public bool getRandomizeStartValues() {
    bool ret = COPASIPINVOKE.COptProblem_getRandomizeStartValues(swigCPtr);
    return ret;
  }

  public void randomizeStartValues() {
    COPASIPINVOKE.COptProblem_randomizeStartValues(swigCPtr);
  }

  public void rememberStartValues() {
    COPASIPINVOKE.COptProblem_rememberStartValues(swigCPtr);
  }

  public void setCalculateStatistics(bool calculate) {
    COPASIPINVOKE.COptProblem_setCalculateStatistics(swigCPtr, calculate);
  }

  public bool getCalculateStatistics() {
    bool ret = COPASIPINVOKE.COptProblem_getCalculateStatistics(swigCPtr);
    return ret;
  }

  public uint getFunctionEvaluations() {
    uint ret = COPASIPINVOKE.COptProblem_getFunctionEvaluations(swigCPtr);
    return ret;
  }

  public uint getConstraintEvaluations() {
    uint ret = COPASIPINVOKE.COptProblem_getConstraintEvaluations(swigCPtr);
    return ret;
  }

  public void incrementCounters(COptProblem.sCounter increment) {
    // The increment record is passed by handle; a null record becomes a zero handle.
    COPASIPINVOKE.COptProblem_incrementCounters(swigCPtr, COptProblem.sCounter.getCPtr(increment));
    if (COPASIPINVOKE.SWIGPendingException.Pending) throw COPASIPINVOKE.SWIGPendingException.Retrieve();
  }

  public COptProblem.sCounter getCounters() {
    // The counter wrapper does not own its native record, so disposing it leaves the native record
    // in place.
    COptProblem.sCounter ret = new COptProblem.sCounter(COPASIPINVOKE.COptProblem_getCounters(swigCPtr), false);
    return ret;
  }

  public void resetCounters() {
    COPASIPINVOKE.COptProblem_resetCounters(swigCPtr);
  }

  public uint getFailedEvaluationsExc() {
    uint ret = COPASIPINVOKE.COptProblem_getFailedEvaluationsExc(swigCPtr);
    return ret;
  }

  public uint getFailedEvaluationsNaN() {
    uint ret = COPASIPINVOKE.COptProblem_getFailedEvaluationsNaN(swigCPtr);
    return ret;
  }

  public uint geFailedConstraintCounter() {
    uint ret = COPASIPINVOKE.COptProblem_geFailedConstraintCounter(swigCPtr);
    return ret;
  }

  public double getExecutionTime() {
    double ret = COPASIPINVOKE.COptProblem_getExecutionTime(swigCPtr);
    return ret;
  }

  /// <summary>
  /// Unlike COptProblem, this nested wrapper implements IDisposable itself and has its own
  /// finalizer.
  /// </summary>
  public class sCounter : IDisposable {
    private HandleRef swigCPtr;
    /// <summary>
    /// True when this wrapper created or was given the native record; only then does Dispose delete
    /// it.
    /// </summary>
    protected bool swigCMemOwn;

    internal sCounter(IntPtr cPtr, bool cMemoryOwn) {
      swigCMemOwn = cMemoryOwn;
      swigCPtr = new HandleRef(this, cPtr);
    }

    internal static HandleRef getCPtr(COptProblem.sCounter obj) {
      return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
    }

    internal static HandleRef swigRelease(COptProblem.sCounter obj) {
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
    /// The finalizer runs Dispose(false), so an owned native record is freed even if Dispose was
    /// never called.
    /// </summary>
    ~sCounter() {
      Dispose(false);
    }

    public void Dispose() {
      Dispose(true);
      // After an explicit Dispose the finalizer is suppressed, since the native record has already
      // been handled.
      GC.SuppressFinalize(this);
    }

    protected virtual void Dispose(bool disposing) {
      lock(this) {
        // A zero handle means the record was already disposed, so repeated calls do nothing.
        if(swigCPtr.Handle != IntPtr.Zero) {
          if (swigCMemOwn) {
            swigCMemOwn = false;
            COPASIPINVOKE.delete_COptProblem_sCounter(swigCPtr);
          }
          swigCPtr = new HandleRef(null, IntPtr.Zero);
        }
      }
    }

    /// <summary>
    /// Each counter property reads or writes the native field on every access; no managed copy of
    /// the value is kept.
    /// </summary>
    public uint Counter {
      set {
        COPASIPINVOKE.COptProblem_sCounter_Counter_set(swigCPtr, value);
      } 
      get {
        uint ret = COPASIPINVOKE.COptProblem_sCounter_Counter_get(swigCPtr);
        return ret;
      } 
    }

    public uint FailedCounterException {
      set {
        COPASIPINVOKE.COptProblem_sCounter_FailedCounterException_set(swigCPtr, value);
      } 
      get {
        uint ret = COPASIPINVOKE.COptProblem_sCounter_FailedCounterException_get(swigCPtr);
        return ret;
      } 
    }

    public uint FailedCounterNaN {
      set {
        COPASIPINVOKE.COptProblem_sCounter_FailedCounterNaN_set(swigCPtr, value);
      } 
      get {
        uint ret = COPASIPINVOKE.COptProblem_sCounter_FailedCounterNaN_get(swigCPtr);
        return ret;
      } 
    }

    public uint ConstraintCounter {
      set {
        COPASIPINVOKE.COptProblem_sCounter_ConstraintCounter_set(swigCPtr, value);
      } 
      get {
        uint ret = COPASIPINVOKE.COptProblem_sCounter_ConstraintCounter_get(swigCPtr);
        return ret;
      } 
    }

    public uint FailedConstraintCounter {
      set {
        COPASIPINVOKE.COptProblem_sCounter_FailedConstraintCounter_set(swigCPtr, value);
      } 
      get {
        uint ret = COPASIPINVOKE.COptProblem_sCounter_FailedConstraintCounter_get(swigCPtr);
        return ret;
      } 
    }

    /// <summary>
    /// Creates a new native counter record owned by this wrapper.
    /// </summary>
    public sCounter() : this(COPASIPINVOKE.new_COptProblem_sCounter(), true) {
    }

  }

}

}
