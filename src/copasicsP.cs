namespace org.WELTAVEX {

using System;
using System.Runtime.InteropServices;

/// <summary>
/// Time-course sensitivity problem: a trajectory problem extended with lists of parameter and
/// target names and with plain and scaled result arrays, each also available as an annotated array.
/// </summary>
public class CTimeSensProblem : CTrajectoryProblem {
  private HandleRef swigCPtr;

  /// <summary>
  /// The base class receives the upcast pointer while this class keeps the original one, because
  /// the upcast may yield a different address; each level holds the pointer that is valid for its
  /// own native type.
  /// </summary>
  internal CTimeSensProblem(IntPtr cPtr, bool cMemoryOwn) : base(COPASIPINVOKE.CTimeSensProblem_SWIGUpcast(cPtr), cMemoryOwn) {
    swigCPtr = new HandleRef(this, cPtr);
  }

  /// <summary>
  /// A null wrapper maps to a zero handle, so a native call receives a null pointer instead of a
  /// managed exception being raised here.
  /// </summary>
  internal static HandleRef getCPtr(CTimeSensProblem obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  /// <summary>
  /// Hands ownership of the native object to the caller: the flag is cleared first so the Dispose
  /// below only detaches the wrapper and does not delete the object. Throws if the wrapper never
  /// owned it. A null argument gives a zero handle.
  /// </summary>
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
  /// Every class in this chain overrides Dispose the same way, so one Dispose call walks down to
  /// the root, each level releasing only its own pointer.
  /// </summary>
  protected override void Dispose(bool disposing) {
    lock(this) {
      if (swigCPtr.Handle != IntPtr.Zero) {
        if (swigCMemOwn) {
          // The flag is cleared before the native delete, so re-entering Dispose through the base
          // chain can never delete the same object twice.
          swigCMemOwn = false;
          COPASIPINVOKE.delete_CTimeSensProblem(swigCPtr);
        }
        // Zeroing the handle makes later Dispose calls skip the delete, so repeated disposal is
        // harmless.
        swigCPtr = new HandleRef(null, IntPtr.Zero);
      }
      // The base is disposed even when this level's handle was already zero, so the whole chain
      // always gets the call.
      base.Dispose(disposing);
    }
  }

  /// <summary>
  /// The new native object is owned by this wrapper and deleted when it is disposed.
  /// </summary>
  public CTimeSensProblem(CDataContainer pParent) : this(COPASIPINVOKE.new_CTimeSensProblem__SWIG_1(CDataContainer.getCPtr(pParent)), true) {
  }

  public CTimeSensProblem() : this(COPASIPINVOKE.new_CTimeSensProblem__SWIG_2(), true) {
  }

  public CTimeSensProblem(CTimeSensProblem src, CDataContainer pParent) : this(COPASIPINVOKE.new_CTimeSensProblem__SWIG_3(CTimeSensProblem.getCPtr(src), CDataContainer.getCPtr(pParent)), true) {
    // Native failures are queued rather than thrown across the native boundary. This check
    // rethrows them once the call returns; calls without the check never raise a managed exception
    // from native code.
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
    COPASIPINVOKE.CTimeSensProblem_addParameterCN(swigCPtr, CRegisteredCommonName.getCPtr(cn));
    if (COPASIPINVOKE.SWIGPendingException.Pending) throw COPASIPINVOKE.SWIGPendingException.Retrieve();
  }

  public CRegisteredCommonName getParameterCN(uint index) {
    // The returned name is wrapped with ownership, so its native object is deleted when that
    // wrapper is disposed, separately from this problem.
    CRegisteredCommonName ret = new CRegisteredCommonName(COPASIPINVOKE.CTimeSensProblem_getParameterCN(swigCPtr, index), true);
    return ret;
  }

  public void removeParameterCN(uint index) {
    // Unlike the string overload, this one never checks for a pending native exception.
    COPASIPINVOKE.CTimeSensProblem_removeParameterCN__SWIG_0(swigCPtr, index);
  }

  public void removeParameterCN(string cn) {
    COPASIPINVOKE.CTimeSensProblem_removeParameterCN__SWIG_1(swigCPtr, cn);
    if (COPASIPINVOKE.SWIGPendingException.Pending) throw COPASIPINVOKE.SWIGPendingException.Retrieve();
  }

  public void clearParameterCNs() {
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
    // The array is wrapped without ownership, so it belongs to this problem. It must not be used
    // after the problem is disposed, and disposing it leaves the native data alone.
    CArray ret = new CArray(COPASIPINVOKE.CTimeSensProblem_getStateResult__SWIG_0(swigCPtr), false);
    return ret;
  }

  public CDataArray getStateResultAnnotated() {
    IntPtr cPtr = COPASIPINVOKE.CTimeSensProblem_getStateResultAnnotated__SWIG_0(swigCPtr);
    // A zero native pointer becomes null here. The plain CArray getters have no such check and
    // always return a wrapper.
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

/// <summary>
/// Task that runs a time-course sensitivity computation step by step and records a time series.
/// </summary>
public class CTimeSensTask : CWeltavexTask {
  private HandleRef swigCPtr;

  internal CTimeSensTask(IntPtr cPtr, bool cMemoryOwn) : base(COPASIPINVOKE.CTimeSensTask_SWIGUpcast(cPtr), cMemoryOwn) {
    swigCPtr = new HandleRef(this, cPtr);
  }

  internal static HandleRef getCPtr(CTimeSensTask obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  internal static HandleRef swigRelease(CTimeSensTask obj) {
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
          COPASIPINVOKE.delete_CTimeSensTask(swigCPtr);
        }
        swigCPtr = new HandleRef(null, IntPtr.Zero);
      }
      base.Dispose(disposing);
    }
  }

  /// <summary>
  /// The type argument is passed through to the native constructor unchanged.
  /// </summary>
  public CTimeSensTask(CDataContainer pParent, int type) : this(COPASIPINVOKE.new_CTimeSensTask__SWIG_0(CDataContainer.getCPtr(pParent), type), true) {
  }

  public CTimeSensTask(CDataContainer pParent) : this(COPASIPINVOKE.new_CTimeSensTask__SWIG_1(CDataContainer.getCPtr(pParent)), true) {
  }

  public CTimeSensTask(CTimeSensTask src, CDataContainer pParent) : this(COPASIPINVOKE.new_CTimeSensTask__SWIG_2(CTimeSensTask.getCPtr(src), CDataContainer.getCPtr(pParent)), true) {
    if (COPASIPINVOKE.SWIGPendingException.Pending) throw COPASIPINVOKE.SWIGPendingException.Retrieve();
  }

  public bool processStart(bool useInitialValues) {
    bool ret = COPASIPINVOKE.CTimeSensTask_processStart(swigCPtr, useInitialValues);
    return ret;
  }

  public bool processStep(double nextTime, bool final) {
    bool ret = COPASIPINVOKE.CTimeSensTask_processStep__SWIG_0(swigCPtr, nextTime, final);
    return ret;
  }

  public bool processStep(double nextTime) {
    bool ret = COPASIPINVOKE.CTimeSensTask_processStep__SWIG_1(swigCPtr, nextTime);
    return ret;
  }

  public CTimeSeries getTimeSeries() {
    // The time series is wrapped without ownership and stays tied to this task's native object, so
    // it must not be used once the task is disposed.
    CTimeSeries ret = new CTimeSeries(COPASIPINVOKE.CTimeSensTask_getTimeSeries(swigCPtr), false);
    return ret;
  }

  public override bool updateMatrices() {
    bool ret = COPASIPINVOKE.CTimeSensTask_updateMatrices(swigCPtr);
    return ret;
  }

  public override void output(int activity) {
    COPASIPINVOKE.CTimeSensTask_output(swigCPtr, activity);
  }

}

/// <summary>
/// Record of simulated values per step and per variable, which can be saved to a file or to a
/// native stream.
/// </summary>
public class CTimeSeries : COutputInterface {
  private HandleRef swigCPtr;

  internal CTimeSeries(IntPtr cPtr, bool cMemoryOwn) : base(COPASIPINVOKE.CTimeSeries_SWIGUpcast(cPtr), cMemoryOwn) {
    swigCPtr = new HandleRef(this, cPtr);
  }

  internal static HandleRef getCPtr(CTimeSeries obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  internal static HandleRef swigRelease(CTimeSeries obj) {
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
          COPASIPINVOKE.delete_CTimeSeries(swigCPtr);
        }
        swigCPtr = new HandleRef(null, IntPtr.Zero);
      }
      base.Dispose(disposing);
    }
  }

  public CTimeSeries() : this(COPASIPINVOKE.new_CTimeSeries__SWIG_0(), true) {
  }

  public CTimeSeries(CTimeSeries src) : this(COPASIPINVOKE.new_CTimeSeries__SWIG_1(CTimeSeries.getCPtr(src)), true) {
    if (COPASIPINVOKE.SWIGPendingException.Pending) throw COPASIPINVOKE.SWIGPendingException.Retrieve();
  }

  public override bool compile(ContainerList listOfContainer) {
    bool ret = COPASIPINVOKE.CTimeSeries_compile(swigCPtr, ContainerList.getCPtr(listOfContainer));
    if (COPASIPINVOKE.SWIGPendingException.Pending) throw COPASIPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public override void output(int activity) {
    COPASIPINVOKE.CTimeSeries_output(swigCPtr, activity);
  }

  public override void separate(int activity) {
    COPASIPINVOKE.CTimeSeries_separate(swigCPtr, activity);
  }

  public override void finish() {
    COPASIPINVOKE.CTimeSeries_finish(swigCPtr);
  }

  public void allocate(uint steps) {
    COPASIPINVOKE.CTimeSeries_allocate(swigCPtr, steps);
  }

  public void increaseAllocation() {
    COPASIPINVOKE.CTimeSeries_increaseAllocation(swigCPtr);
  }

  public void clear() {
    COPASIPINVOKE.CTimeSeries_clear(swigCPtr);
  }

  /// <summary>
  /// Each save overload passes its argument on unchanged and returns the native int result. A
  /// pending native failure is rethrown rather than returned.
  /// </summary>
  public int save(string fileName, bool writeParticleNumbers, string separator) {
    int ret = COPASIPINVOKE.CTimeSeries_save__SWIG_0(swigCPtr, fileName, writeParticleNumbers, separator);
    if (COPASIPINVOKE.SWIGPendingException.Pending) throw COPASIPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public int save(string fileName, bool writeParticleNumbers) {
    int ret = COPASIPINVOKE.CTimeSeries_save__SWIG_1(swigCPtr, fileName, writeParticleNumbers);
    if (COPASIPINVOKE.SWIGPendingException.Pending) throw COPASIPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public int save(string fileName) {
    int ret = COPASIPINVOKE.CTimeSeries_save__SWIG_2(swigCPtr, fileName);
    if (COPASIPINVOKE.SWIGPendingException.Pending) throw COPASIPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public int save(SWIGTYPE_p_std__ostream str, bool writeParticleNumbers, string separator) {
    int ret = COPASIPINVOKE.CTimeSeries_save__SWIG_3(swigCPtr, SWIGTYPE_p_std__ostream.getCPtr(str), writeParticleNumbers, separator);
    if (COPASIPINVOKE.SWIGPendingException.Pending) throw COPASIPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public int save(SWIGTYPE_p_std__ostream str, bool writeParticleNumbers) {
    int ret = COPASIPINVOKE.CTimeSeries_save__SWIG_4(swigCPtr, SWIGTYPE_p_std__ostream.getCPtr(str), writeParticleNumbers);
    if (COPASIPINVOKE.SWIGPendingException.Pending) throw COPASIPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public int save(SWIGTYPE_p_std__ostream str) {
    int ret = COPASIPINVOKE.CTimeSeries_save__SWIG_5(swigCPtr, SWIGTYPE_p_std__ostream.getCPtr(str));
    if (COPASIPINVOKE.SWIGPendingException.Pending) throw COPASIPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public uint getRecordedSteps() {
    uint ret = COPASIPINVOKE.CTimeSeries_getRecordedSteps(swigCPtr);
    return ret;
  }

  public uint getNumVariables() {
    uint ret = COPASIPINVOKE.CTimeSeries_getNumVariables(swigCPtr);
    return ret;
  }

  /// <summary>
  /// The step index comes first and the variable index second.
  /// </summary>
  public double getData(uint step, uint variable) {
    double ret = COPASIPINVOKE.CTimeSeries_getData(swigCPtr, step, variable);
    return ret;
  }

  public double getConcentrationData(uint step, uint variable) {
    double ret = COPASIPINVOKE.CTimeSeries_getConcentrationData(swigCPtr, step, variable);
    return ret;
  }

  public string getTitle(uint variable) {
    string ret = COPASIPINVOKE.CTimeSeries_getTitle(swigCPtr, variable);
    return ret;
  }

  public string getKey(uint variable) {
    string ret = COPASIPINVOKE.CTimeSeries_getKey(swigCPtr, variable);
    return ret;
  }

  public string getSBMLId(uint variable, CDataModel pDataModel) {
    string ret = COPASIPINVOKE.CTimeSeries_getSBMLId__SWIG_0(swigCPtr, variable, CDataModel.getCPtr(pDataModel));
    return ret;
  }

  public string getSBMLId(uint variable) {
    string ret = COPASIPINVOKE.CTimeSeries_getSBMLId__SWIG_1(swigCPtr, variable);
    return ret;
  }

}

/// <summary>
/// Wrapper whose only public constructor copies a source reference under a given parent.
/// </summary>
public class CTotalNumberReference : FloatReference {
  private HandleRef swigCPtr;

  internal CTotalNumberReference(IntPtr cPtr, bool cMemoryOwn) : base(COPASIPINVOKE.CTotalNumberReference_SWIGUpcast(cPtr), cMemoryOwn) {
    swigCPtr = new HandleRef(this, cPtr);
  }

  internal static HandleRef getCPtr(CTotalNumberReference obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  internal static HandleRef swigRelease(CTotalNumberReference obj) {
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
          COPASIPINVOKE.delete_CTotalNumberReference(swigCPtr);
        }
        swigCPtr = new HandleRef(null, IntPtr.Zero);
      }
      base.Dispose(disposing);
    }
  }

  public CTotalNumberReference(CTotalNumberReference src, CDataContainer pParent) : this(COPASIPINVOKE.new_CTotalNumberReference(CTotalNumberReference.getCPtr(src), CDataContainer.getCPtr(pParent)), true) {
    if (COPASIPINVOKE.SWIGPendingException.Pending) throw COPASIPINVOKE.SWIGPendingException.Retrieve();
  }

}

/// <summary>
/// Trajectory integration method. The int constants below are exposed together with step, which
/// returns an int.
/// </summary>
public class CTrajectoryMethod : CWeltavexMethod {
  private HandleRef swigCPtr;
  public const int FAILURE = -1;
  public const int NORMAL = 0;
  public const int ROOT = 1;

  internal CTrajectoryMethod(IntPtr cPtr, bool cMemoryOwn) : base(COPASIPINVOKE.CTrajectoryMethod_SWIGUpcast(cPtr), cMemoryOwn) {
    swigCPtr = new HandleRef(this, cPtr);
  }

  internal static HandleRef getCPtr(CTrajectoryMethod obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  internal static HandleRef swigRelease(CTrajectoryMethod obj) {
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
          COPASIPINVOKE.delete_CTrajectoryMethod(swigCPtr);
        }
        swigCPtr = new HandleRef(null, IntPtr.Zero);
      }
      base.Dispose(disposing);
    }
  }

  /// <summary>
  /// Both int arguments are passed through to the native constructor unchanged. The two-argument
  /// overload below leaves out taskType.
  /// </summary>
  public CTrajectoryMethod(CDataContainer pParent, int methodType, int taskType) : this(COPASIPINVOKE.new_CTrajectoryMethod__SWIG_0(CDataContainer.getCPtr(pParent), methodType, taskType), true) {
  }

  public CTrajectoryMethod(CDataContainer pParent, int methodType) : this(COPASIPINVOKE.new_CTrajectoryMethod__SWIG_1(CDataContainer.getCPtr(pParent), methodType), true) {
  }

  public CTrajectoryMethod(CTrajectoryMethod src, CDataContainer pParent) : this(COPASIPINVOKE.new_CTrajectoryMethod__SWIG_2(CTrajectoryMethod.getCPtr(src), CDataContainer.getCPtr(pParent)), true) {
    if (COPASIPINVOKE.SWIGPendingException.Pending) throw COPASIPINVOKE.SWIGPendingException.Retrieve();
  }

  public override bool setProblem(CWeltavexProblem pProblem) {
    bool ret = COPASIPINVOKE.CTrajectoryMethod_setProblem(swigCPtr, CWeltavexProblem.getCPtr(pProblem));
    return ret;
  }

  /// <summary>
  /// Virtual, so a subclass may replace how a state change is handled. A pending native failure is
  /// rethrown afterwards.
  /// </summary>
  public virtual void stateChange(SWIGTYPE_p_CMath__StateChange change) {
    COPASIPINVOKE.CTrajectoryMethod_stateChange(swigCPtr, SWIGTYPE_p_CMath__StateChange.getCPtr(change));
    if (COPASIPINVOKE.SWIGPendingException.Pending) throw COPASIPINVOKE.SWIGPendingException.Retrieve();
  }

  public virtual int step(double deltaT, bool final) {
    int ret = COPASIPINVOKE.CTrajectoryMethod_step__SWIG_0(swigCPtr, deltaT, final);
    return ret;
  }

  public virtual int step(double deltaT) {
    int ret = COPASIPINVOKE.CTrajectoryMethod_step__SWIG_1(swigCPtr, deltaT);
    return ret;
  }

  public virtual void start() {
    COPASIPINVOKE.CTrajectoryMethod_start(swigCPtr);
  }

  public override bool isValidProblem(CWeltavexProblem pProblem) {
    bool ret = COPASIPINVOKE.CTrajectoryMethod_isValidProblem(swigCPtr, CWeltavexProblem.getCPtr(pProblem));
    return ret;
  }

  public bool integrateReducedModel() {
    bool ret = COPASIPINVOKE.CTrajectoryMethod_integrateReducedModel(swigCPtr);
    return ret;
  }

}

/// <summary>
/// Settings for a time course: step number and size, duration, output start time, event output,
/// steady-state start and explicit output values.
/// </summary>
public class CTrajectoryProblem : CWeltavexProblem {
  private HandleRef swigCPtr;

  internal CTrajectoryProblem(IntPtr cPtr, bool cMemoryOwn) : base(COPASIPINVOKE.CTrajectoryProblem_SWIGUpcast(cPtr), cMemoryOwn) {
    swigCPtr = new HandleRef(this, cPtr);
  }

  internal static HandleRef getCPtr(CTrajectoryProblem obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  internal static HandleRef swigRelease(CTrajectoryProblem obj) {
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
          COPASIPINVOKE.delete_CTrajectoryProblem(swigCPtr);
        }
        swigCPtr = new HandleRef(null, IntPtr.Zero);
      }
      base.Dispose(disposing);
    }
  }

  public CTrajectoryProblem(CDataContainer pParent) : this(COPASIPINVOKE.new_CTrajectoryProblem__SWIG_2(CDataContainer.getCPtr(pParent)), true) {
  }

  public CTrajectoryProblem() : this(COPASIPINVOKE.new_CTrajectoryProblem__SWIG_3(), true) {
  }

  public CTrajectoryProblem(CTrajectoryProblem src, CDataContainer pParent) : this(COPASIPINVOKE.new_CTrajectoryProblem__SWIG_4(CTrajectoryProblem.getCPtr(src), CDataContainer.getCPtr(pParent)), true) {
    if (COPASIPINVOKE.SWIGPendingException.Pending) throw COPASIPINVOKE.SWIGPendingException.Retrieve();
  }

  public override bool elevateChildren() {
    bool ret = COPASIPINVOKE.CTrajectoryProblem_elevateChildren(swigCPtr);
    return ret;
  }

  public void setStepNumber(uint stepNumber) {
    COPASIPINVOKE.CTrajectoryProblem_setStepNumber(swigCPtr, stepNumber);
  }

  public uint getStepNumber() {
    uint ret = COPASIPINVOKE.CTrajectoryProblem_getStepNumber(swigCPtr);
    return ret;
  }

  public void setStepSize(double stepSize) {
    COPASIPINVOKE.CTrajectoryProblem_setStepSize(swigCPtr, stepSize);
  }

  public bool getAutomaticStepSize() {
    bool ret = COPASIPINVOKE.CTrajectoryProblem_getAutomaticStepSize(swigCPtr);
    return ret;
  }

  public void setAutomaticStepSize(bool automaticStepSize) {
    COPASIPINVOKE.CTrajectoryProblem_setAutomaticStepSize(swigCPtr, automaticStepSize);
  }

  public double getStepSize() {
    double ret = COPASIPINVOKE.CTrajectoryProblem_getStepSize(swigCPtr);
    return ret;
  }

  public void setDuration(double duration) {
    COPASIPINVOKE.CTrajectoryProblem_setDuration(swigCPtr, duration);
  }

  public double getDuration() {
    double ret = COPASIPINVOKE.CTrajectoryProblem_getDuration(swigCPtr);
    return ret;
  }

  public void setOutputStartTime(double endTime) {
    COPASIPINVOKE.CTrajectoryProblem_setOutputStartTime(swigCPtr, endTime);
  }

  public double getOutputStartTime() {
    double ret = COPASIPINVOKE.CTrajectoryProblem_getOutputStartTime(swigCPtr);
    return ret;
  }

  public void setTimeSeriesRequested(bool flag) {
    COPASIPINVOKE.CTrajectoryProblem_setTimeSeriesRequested(swigCPtr, flag);
  }

  public bool timeSeriesRequested() {
    bool ret = COPASIPINVOKE.CTrajectoryProblem_timeSeriesRequested(swigCPtr);
    return ret;
  }

  public void setOutputEvent(bool outputEvent) {
    COPASIPINVOKE.CTrajectoryProblem_setOutputEvent(swigCPtr, outputEvent);
  }

  public bool getOutputEvent() {
    bool ret = COPASIPINVOKE.CTrajectoryProblem_getOutputEvent(swigCPtr);
    return ret;
  }

  public void setStartInSteadyState(bool flag) {
    COPASIPINVOKE.CTrajectoryProblem_setStartInSteadyState(swigCPtr, flag);
  }

  public bool getStartInSteadyState() {
    bool ret = COPASIPINVOKE.CTrajectoryProblem_getStartInSteadyState(swigCPtr);
    return ret;
  }

  /// <summary>
  /// Output values can be given either as a string or as a vector. Both overloads rethrow a pending
  /// native failure.
  /// </summary>
  public void setValues(string values) {
    COPASIPINVOKE.CTrajectoryProblem_setValues__SWIG_0(swigCPtr, values);
    if (COPASIPINVOKE.SWIGPendingException.Pending) throw COPASIPINVOKE.SWIGPendingException.Retrieve();
  }

  public void setValues(FloatStdVector values) {
    COPASIPINVOKE.CTrajectoryProblem_setValues__SWIG_1(swigCPtr, FloatStdVector.getCPtr(values));
    if (COPASIPINVOKE.SWIGPendingException.Pending) throw COPASIPINVOKE.SWIGPendingException.Retrieve();
  }

  public SWIGTYPE_p_std__setT_double_t getValues() {
    // The returned set is owned by the wrapper and is freed when that wrapper is disposed.
    SWIGTYPE_p_std__setT_double_t ret = new SWIGTYPE_p_std__setT_double_t(COPASIPINVOKE.CTrajectoryProblem_getValues(swigCPtr), true);
    return ret;
  }

  public string getValueString() {
    string ret = COPASIPINVOKE.CTrajectoryProblem_getValueString(swigCPtr);
    return ret;
  }

  public void setUseValues(bool flag) {
    COPASIPINVOKE.CTrajectoryProblem_setUseValues(swigCPtr, flag);
  }

  public bool getUseValues() {
    bool ret = COPASIPINVOKE.CTrajectoryProblem_getUseValues(swigCPtr);
    return ret;
  }

  public override void signalChanged(CWeltavexParameter pParameter) {
    COPASIPINVOKE.CTrajectoryProblem_signalChanged(swigCPtr, CWeltavexParameter.getCPtr(pParameter));
  }

}

}
