/*
 * Wraps a native task object for managed callers: most methods pass the stored native pointer to a
 * matching COPASIPINVOKE entry point and convert the result, either into a wrapper that owns the
 * returned native memory or into one that does not. Every instance is built through the internal
 * constructor, which keeps the raw pointer for this class and hands an upcast pointer to the base
 * container. Dispose deletes the native task at most once, under a lock, and zeroes the pointer
 * before the base disposes. Several calls check whether the native side left an exception pending
 * and rethrow it in managed code right after returning. The nested CDescription and CResult
 * classes repeat the same ownership and disposal scheme.
 */
namespace org.WELTAVEX {
    using System;
    using System.Runtime.InteropServices;

/// <summary>
/// Wraps a native task. Its Dispose deletes the native task only when this wrapper owns it.
/// The task's parts returned by the getters below are views that never own.
/// </summary>
public class CWeltavexTask : CDataContainer {
  /// <summary>
  /// Native task pointer as this class sees it, while the base keeps the upcast pointer to the same
  /// object. Dispose replaces it with a zero handle, and later calls through this wrapper then pass
  /// a zero pointer to native code.
  /// </summary>
  private HandleRef swigCPtr;

  /// <summary>
  /// The base gets the pointer converted by CWeltavexTask_SWIGUpcast, and swigCPtr keeps the
  /// unconverted one; cMemoryOwn decides whether Dispose later deletes the native task.
  /// </summary>
  internal CWeltavexTask(IntPtr cPtr, bool cMemoryOwn) : base(COPASIPINVOKE.CWeltavexTask_SWIGUpcast(cPtr), cMemoryOwn) {
    swigCPtr = new HandleRef(this, cPtr);
  }

  /// <summary>
  /// Gives native calls a handle for obj; a null obj yields a zero handle instead of throwing, so a
  /// null argument reaches native code as a null pointer.
  /// </summary>
  internal static HandleRef getCPtr(CWeltavexTask obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  /// <summary>
  /// Transfers ownership of the native task to the caller and returns its handle; throws when this
  /// wrapper does not own the memory, and returns a zero handle for null.
  /// </summary>
  internal static HandleRef swigRelease(CWeltavexTask obj) {
    if (obj != null) {
      if (!obj.swigCMemOwn)
        throw new ApplicationException("Cannot release ownership as memory is not owned");
      // Saved before Dispose, because Dispose replaces swigCPtr with a zero handle.
      HandleRef ptr = obj.swigCPtr;
      // Cleared first so that the Dispose below only detaches this wrapper and does not delete the
      // native task that is being handed over.
      obj.swigCMemOwn = false;
      obj.Dispose();
      return ptr;
    } else {
      return new HandleRef(null, IntPtr.Zero);
    }
  }

  /// <summary>
  /// The lock makes concurrent Dispose calls take turns. Because swigCMemOwn is cleared before the
  /// delete and swigCPtr is zeroed after it, a second call finds a zero handle and deletes nothing.
  /// The base is disposed on every call, even when the handle was already zero.
  /// </summary>
  protected override void Dispose(bool disposing) {
    lock(this) {
      if(swigCPtr.Handle != IntPtr.Zero) {
        if(swigCMemOwn) {
          swigCMemOwn = false;
          COPASIPINVOKE.delete_CWeltavexTask(swigCPtr);
        }
        swigCPtr = new HandleRef(null, IntPtr.Zero);
      }
      base.Dispose(disposing);
    }
  }

  /// <summary>
  /// Each read makes a new flag object. Two reads therefore never return the same reference, so
  /// read the value once and reuse it.
  /// Comparing references gives no useful result.
  /// </summary>
  public static SWIGTYPE_p_CFlagsT_CWeltavexTask__OutputFlagBase_t NO_OUTPUT {
    get {
      // Passing true makes the returned wrapper own the native flag value that the getter hands
      // back.
      SWIGTYPE_p_CFlagsT_CWeltavexTask__OutputFlagBase_t ret = new SWIGTYPE_p_CFlagsT_CWeltavexTask__OutputFlagBase_t(COPASIPINVOKE.CWeltavexTask_NO_OUTPUT_get(), true);
      return ret;
    } 
  }

  /// <summary>
  /// Same pattern as NO_OUTPUT: each read wraps a newly returned native value in an owning wrapper.
  /// </summary>
  public static SWIGTYPE_p_CFlagsT_CWeltavexTask__OutputFlagBase_t OUTPUT_BEFORE {
    get {
      SWIGTYPE_p_CFlagsT_CWeltavexTask__OutputFlagBase_t ret = new SWIGTYPE_p_CFlagsT_CWeltavexTask__OutputFlagBase_t(COPASIPINVOKE.CWeltavexTask_OUTPUT_BEFORE_get(), true);
      return ret;
    } 
  }

  public static SWIGTYPE_p_CFlagsT_CWeltavexTask__OutputFlagBase_t OUTPUT_DURING {
    get {
      SWIGTYPE_p_CFlagsT_CWeltavexTask__OutputFlagBase_t ret = new SWIGTYPE_p_CFlagsT_CWeltavexTask__OutputFlagBase_t(COPASIPINVOKE.CWeltavexTask_OUTPUT_DURING_get(), true);
      return ret;
    } 
  }

  public static SWIGTYPE_p_CFlagsT_CWeltavexTask__OutputFlagBase_t OUTPUT_AFTER {
    get {
      SWIGTYPE_p_CFlagsT_CWeltavexTask__OutputFlagBase_t ret = new SWIGTYPE_p_CFlagsT_CWeltavexTask__OutputFlagBase_t(COPASIPINVOKE.CWeltavexTask_OUTPUT_AFTER_get(), true);
      return ret;
    } 
  }

  public static SWIGTYPE_p_CFlagsT_CWeltavexTask__OutputFlagBase_t REPORT {
    get {
      SWIGTYPE_p_CFlagsT_CWeltavexTask__OutputFlagBase_t ret = new SWIGTYPE_p_CFlagsT_CWeltavexTask__OutputFlagBase_t(COPASIPINVOKE.CWeltavexTask_REPORT_get(), true);
      return ret;
    } 
  }

  public static SWIGTYPE_p_CFlagsT_CWeltavexTask__OutputFlagBase_t PLOT {
    get {
      SWIGTYPE_p_CFlagsT_CWeltavexTask__OutputFlagBase_t ret = new SWIGTYPE_p_CFlagsT_CWeltavexTask__OutputFlagBase_t(COPASIPINVOKE.CWeltavexTask_PLOT_get(), true);
      return ret;
    } 
  }

  public static SWIGTYPE_p_CFlagsT_CWeltavexTask__OutputFlagBase_t TIME_SERIES {
    get {
      SWIGTYPE_p_CFlagsT_CWeltavexTask__OutputFlagBase_t ret = new SWIGTYPE_p_CFlagsT_CWeltavexTask__OutputFlagBase_t(COPASIPINVOKE.CWeltavexTask_TIME_SERIES_get(), true);
      return ret;
    } 
  }

  public static SWIGTYPE_p_CFlagsT_CWeltavexTask__OutputFlagBase_t OUTPUT {
    get {
      SWIGTYPE_p_CFlagsT_CWeltavexTask__OutputFlagBase_t ret = new SWIGTYPE_p_CFlagsT_CWeltavexTask__OutputFlagBase_t(COPASIPINVOKE.CWeltavexTask_OUTPUT_get(), true);
      return ret;
    } 
  }

  public static SWIGTYPE_p_CFlagsT_CWeltavexTask__OutputFlagBase_t OUTPUT_SE {
    get {
      SWIGTYPE_p_CFlagsT_CWeltavexTask__OutputFlagBase_t ret = new SWIGTYPE_p_CFlagsT_CWeltavexTask__OutputFlagBase_t(COPASIPINVOKE.CWeltavexTask_OUTPUT_SE_get(), true);
      return ret;
    } 
  }

  public static SWIGTYPE_p_CFlagsT_CWeltavexTask__OutputFlagBase_t OUTPUT_UI {
    get {
      SWIGTYPE_p_CFlagsT_CWeltavexTask__OutputFlagBase_t ret = new SWIGTYPE_p_CFlagsT_CWeltavexTask__OutputFlagBase_t(COPASIPINVOKE.CWeltavexTask_OUTPUT_UI_get(), true);
      return ret;
    } 
  }

  /// <summary>
  /// These flag values are the type that initialize, initializeRaw, initializeRawWithOutputHandler
  /// and processWithOutputFlags take as outputFlags.
  /// </summary>
  public static SWIGTYPE_p_CFlagsT_CWeltavexTask__OutputFlagBase_t ONLY_TIME_SERIES {
    get {
      SWIGTYPE_p_CFlagsT_CWeltavexTask__OutputFlagBase_t ret = new SWIGTYPE_p_CFlagsT_CWeltavexTask__OutputFlagBase_t(COPASIPINVOKE.CWeltavexTask_ONLY_TIME_SERIES_get(), true);
      return ret;
    } 
  }

  /// <summary>
  /// The native result goes to InstantiateConcrete_CWeltavexTask with ownership false, so the
  /// returned wrapper never deletes that task. A pending native exception is rethrown only after
  /// that wrapper has been made.
  /// </summary>
  public static CWeltavexTask fromData(CData data, CUndoObjectInterface pParent) {
    IntPtr cPtr = COPASIPINVOKE.CWeltavexTask_fromData(CData.getCPtr(data), CUndoObjectInterface.getCPtr(pParent));
    CWeltavexTask ret = COPASIPINVOKE.InstantiateConcrete_CWeltavexTask(cPtr, false);
    if (COPASIPINVOKE.SWIGPendingException.Pending) throw COPASIPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// The new native task is owned by this wrapper. The pending-exception check runs after the
  /// chained constructor has already stored the pointer.
  /// </summary>
  public CWeltavexTask(CDataContainer pParent, int taskType, string type) : this(COPASIPINVOKE.new_CWeltavexTask__SWIG_0(CDataContainer.getCPtr(pParent), taskType, type), true) {
    if (COPASIPINVOKE.SWIGPendingException.Pending) throw COPASIPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Unlike the overload with a type string, this one does not check for a pending native
  /// exception.
  /// </summary>
  public CWeltavexTask(CDataContainer pParent, int taskType) : this(COPASIPINVOKE.new_CWeltavexTask__SWIG_1(CDataContainer.getCPtr(pParent), taskType), true) {
  }

  /// <summary>
  /// Copies src under pParent; getCPtr turns a null src or pParent into a zero pointer rather than
  /// throwing.
  /// </summary>
  public CWeltavexTask(CWeltavexTask src, CDataContainer pParent) : this(COPASIPINVOKE.new_CWeltavexTask__SWIG_2(CWeltavexTask.getCPtr(src), CDataContainer.getCPtr(pParent)), true) {
    if (COPASIPINVOKE.SWIGPendingException.Pending) throw COPASIPINVOKE.SWIGPendingException.Retrieve();
  }

  public int getType() {
    int ret = COPASIPINVOKE.CWeltavexTask_getType(swigCPtr);
    return ret;
  }

  public void setType(int type) {
    COPASIPINVOKE.CWeltavexTask_setType(swigCPtr, type);
  }

  public override string getKey() {
    string ret = COPASIPINVOKE.CWeltavexTask_getKey(swigCPtr);
    return ret;
  }

  public void setScheduled(bool scheduled) {
    COPASIPINVOKE.CWeltavexTask_setScheduled(swigCPtr, scheduled);
  }

  public bool isScheduled() {
    bool ret = COPASIPINVOKE.CWeltavexTask_isScheduled(swigCPtr);
    return ret;
  }

  public virtual void setUpdateModel(bool updateModel) {
    COPASIPINVOKE.CWeltavexTask_setUpdateModel(swigCPtr, updateModel);
  }

  public bool isUpdateModel() {
    bool ret = COPASIPINVOKE.CWeltavexTask_isUpdateModel(swigCPtr);
    return ret;
  }

  public void setIgnoreProblemData(bool ignoreProblemData) {
    COPASIPINVOKE.CWeltavexTask_setIgnoreProblemData(swigCPtr, ignoreProblemData);
  }

  /// <summary>
  /// The container is passed by handle only; this wrapper keeps no managed reference to pContainer.
  /// </summary>
  public void setMathContainer(CMathContainer pContainer) {
    COPASIPINVOKE.CWeltavexTask_setMathContainer(swigCPtr, CMathContainer.getCPtr(pContainer));
  }

  /// <summary>
  /// A zero native pointer becomes null; any other pointer gets a non-owning wrapper.
  /// </summary>
  public CMathContainer getMathContainer() {
    IntPtr cPtr = COPASIPINVOKE.CWeltavexTask_getMathContainer(swigCPtr);
    CMathContainer ret = (cPtr == IntPtr.Zero) ? null : new CMathContainer(cPtr, false);
    return ret;
  }

  /// <summary>
  /// Of the two setCallBack overloads, only this one checks for a pending native exception before
  /// returning the native result.
  /// </summary>
  public virtual bool setCallBack(CProcessReportLevel callBack) {
    bool ret = COPASIPINVOKE.CWeltavexTask_setCallBack__SWIG_0(swigCPtr, CProcessReportLevel.getCPtr(callBack));
    if (COPASIPINVOKE.SWIGPendingException.Pending) throw COPASIPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public CProcessReportLevel getCallBack() {
    // Always returns a non-owning wrapper; a zero native pointer is not mapped to null here,
    // unlike getMathContainer and getOutputHandler.
    CProcessReportLevel ret = new CProcessReportLevel(COPASIPINVOKE.CWeltavexTask_getCallBack(swigCPtr), false);
    return ret;
  }

  public virtual void clearCallBack() {
    COPASIPINVOKE.CWeltavexTask_clearCallBack(swigCPtr);
  }

  public virtual bool updateMatrices() {
    bool ret = COPASIPINVOKE.CWeltavexTask_updateMatrices(swigCPtr);
    return ret;
  }

  /// <summary>
  /// Returns the native result directly, with no pending-exception check.
  /// </summary>
  public virtual bool restore(bool updateModel) {
    bool ret = COPASIPINVOKE.CWeltavexTask_restore__SWIG_0(swigCPtr, updateModel);
    return ret;
  }

  /// <summary>
  /// Calls a separate native entry point rather than forwarding a default value from this class.
  /// </summary>
  public virtual bool restore() {
    bool ret = COPASIPINVOKE.CWeltavexTask_restore__SWIG_1(swigCPtr);
    return ret;
  }

  /// <summary>
  /// The native pointer goes to InstantiateConcrete_CWeltavexProblem with ownership false, so
  /// disposing the result leaves the problem alive.
  /// </summary>
  public CWeltavexProblem getProblem() {
    IntPtr cPtr = COPASIPINVOKE.CWeltavexTask_getProblem(swigCPtr);
    CWeltavexProblem ret = COPASIPINVOKE.InstantiateConcrete_CWeltavexProblem(cPtr, false);
    return ret;
  }

  /// <summary>
  /// Returns the native success flag unchanged; nothing on the managed side changes on failure.
  /// </summary>
  public bool setMethodType(int type) {
    bool ret = COPASIPINVOKE.CWeltavexTask_setMethodType(swigCPtr, type);
    return ret;
  }

  /// <summary>
  /// Each call makes a new non-owning wrapper from the current native pointer, so a wrapper kept
  /// from an earlier call is not refreshed by this class.
  /// </summary>
  public CWeltavexMethod getMethod() {
    IntPtr cPtr = COPASIPINVOKE.CWeltavexTask_getMethod(swigCPtr);
    CWeltavexMethod ret = COPASIPINVOKE.InstantiateConcrete_CWeltavexMethod(cPtr, false);
    return ret;
  }

  public CReport getReport() {
    // Non-owning, and with no zero-pointer check, as in getCallBack.
    CReport ret = new CReport(COPASIPINVOKE.CWeltavexTask_getReport(swigCPtr), false);
    return ret;
  }

  public void cleanup() {
    COPASIPINVOKE.CWeltavexTask_cleanup(swigCPtr);
  }

  /// <summary>
  /// The native pointer goes to InstantiateConcrete_CWeltavexParameterGroup with ownership false.
  /// </summary>
  public CWeltavexParameterGroup getSliders() {
    IntPtr cPtr = COPASIPINVOKE.CWeltavexTask_getSliders(swigCPtr);
    CWeltavexParameterGroup ret = COPASIPINVOKE.InstantiateConcrete_CWeltavexParameterGroup(cPtr, false);
    return ret;
  }

  /// <summary>
  /// The activity value is passed through as an int with no range check here.
  /// </summary>
  public virtual void output(int activity) {
    COPASIPINVOKE.CWeltavexTask_output(swigCPtr, activity);
  }

  public virtual void separate(int activity) {
    COPASIPINVOKE.CWeltavexTask_separate(swigCPtr, activity);
  }

  /// <summary>
  /// This flag object refers to the task's own flags and must not outlive the task.
  /// </summary>
  public SWIGTYPE_p_CFlagsT_CWeltavexTask__OutputFlagBase_t getOutputMode() {
    SWIGTYPE_p_CFlagsT_CWeltavexTask__OutputFlagBase_t ret = new SWIGTYPE_p_CFlagsT_CWeltavexTask__OutputFlagBase_t(COPASIPINVOKE.CWeltavexTask_getOutputMode(swigCPtr), false);
    return ret;
  }

  public COutputHandler getOutputHandler() {
    IntPtr cPtr = COPASIPINVOKE.CWeltavexTask_getOutputHandler(swigCPtr);
    // A zero native pointer becomes null, so callers can test for the absence of a handler.
    COutputHandler ret = (cPtr == IntPtr.Zero) ? null : new COutputHandler(cPtr, false);
    return ret;
  }

  /// <summary>
  /// Returns the native result without checking for a pending native exception.
  /// </summary>
  public virtual bool setCallBack(CProcessReport pHandler) {
    bool ret = COPASIPINVOKE.CWeltavexTask_setCallBack__SWIG_1(swigCPtr, CProcessReport.getCPtr(pHandler));
    return ret;
  }

  public IntStdVector getValidMethods() {
    // Here the returned IntStdVector owns the native vector, unlike the non-owning results of the
    // other getters in this class.
    IntStdVector ret = new IntStdVector(COPASIPINVOKE.CWeltavexTask_getValidMethods(swigCPtr), true);
    return ret;
  }

  public string getProcessError() {
    // The string is marshalled from native code on each call; no value is cached in this wrapper.
    string ret = COPASIPINVOKE.CWeltavexTask_getProcessError(swigCPtr);
    return ret;
  }

  public string getProcessWarning() {
    string ret = COPASIPINVOKE.CWeltavexTask_getProcessWarning(swigCPtr);
    return ret;
  }

  /// <summary>
  /// outputFlags is passed by handle, so a null argument reaches native code as a zero pointer. A
  /// pending native exception is rethrown after the call.
  /// </summary>
  public bool initializeRaw(SWIGTYPE_p_CFlagsT_CWeltavexTask__OutputFlagBase_t outputFlags) {
    bool ret = COPASIPINVOKE.CWeltavexTask_initializeRaw(swigCPtr, SWIGTYPE_p_CFlagsT_CWeltavexTask__OutputFlagBase_t.getCPtr(outputFlags));
    if (COPASIPINVOKE.SWIGPendingException.Pending) throw COPASIPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Like initializeRaw, but also passes pHandler by handle; a null handler becomes a zero pointer.
  /// </summary>
  public bool initializeRawWithOutputHandler(SWIGTYPE_p_CFlagsT_CWeltavexTask__OutputFlagBase_t outputFlags, COutputHandler pHandler) {
    bool ret = COPASIPINVOKE.CWeltavexTask_initializeRawWithOutputHandler(swigCPtr, SWIGTYPE_p_CFlagsT_CWeltavexTask__OutputFlagBase_t.getCPtr(outputFlags), COutputHandler.getCPtr(pHandler));
    if (COPASIPINVOKE.SWIGPendingException.Pending) throw COPASIPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public bool initialize(SWIGTYPE_p_CFlagsT_CWeltavexTask__OutputFlagBase_t outputFlags) {
    bool ret = COPASIPINVOKE.CWeltavexTask_initialize(swigCPtr, SWIGTYPE_p_CFlagsT_CWeltavexTask__OutputFlagBase_t.getCPtr(outputFlags));
    if (COPASIPINVOKE.SWIGPendingException.Pending) throw COPASIPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// No pending-exception check here, unlike processWithOutputFlags and process.
  /// </summary>
  public bool processRaw(bool useInitialValues) {
    bool ret = COPASIPINVOKE.CWeltavexTask_processRaw(swigCPtr, useInitialValues);
    return ret;
  }

  /// <summary>
  /// The flags are passed by handle, and a pending native exception is rethrown after the call.
  /// </summary>
  public bool processWithOutputFlags(bool useInitialValues, SWIGTYPE_p_CFlagsT_CWeltavexTask__OutputFlagBase_t outputFlags) {
    bool ret = COPASIPINVOKE.CWeltavexTask_processWithOutputFlags(swigCPtr, useInitialValues, SWIGTYPE_p_CFlagsT_CWeltavexTask__OutputFlagBase_t.getCPtr(outputFlags));
    if (COPASIPINVOKE.SWIGPendingException.Pending) throw COPASIPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Checks for a pending native exception before returning the native success flag.
  /// </summary>
  public virtual bool process(bool useInitialValues) {
    bool ret = COPASIPINVOKE.CWeltavexTask_process(swigCPtr, useInitialValues);
    if (COPASIPINVOKE.SWIGPendingException.Pending) throw COPASIPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Nested data object with the same scheme as the task: its own raw pointer alongside the upcast
  /// one in the base, a release that hands ownership over, and a lock-guarded delete that runs at
  /// most once.
  /// </summary>
  public class CDescription : CDataObject {
    private HandleRef swigCPtr;

    internal CDescription(IntPtr cPtr, bool cMemoryOwn) : base(COPASIPINVOKE.CWeltavexTask_CDescription_SWIGUpcast(cPtr), cMemoryOwn) {
      swigCPtr = new HandleRef(this, cPtr);
    }

    internal static HandleRef getCPtr(CWeltavexTask.CDescription obj) {
      return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
    }

    /// <summary>
    /// Throws when this wrapper does not own the memory; otherwise clears ownership so that Dispose
    /// detaches without deleting, and returns the saved handle.
    /// </summary>
    internal static HandleRef swigRelease(CWeltavexTask.CDescription obj) {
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
    /// swigCMemOwn is cleared before the delete call and the handle is zeroed after it, so a
    /// repeated Dispose deletes nothing.
    /// </summary>
    protected override void Dispose(bool disposing) {
      lock(this) {
        if(swigCPtr.Handle != IntPtr.Zero) {
          if(swigCMemOwn) {
            swigCMemOwn = false;
            COPASIPINVOKE.delete_CWeltavexTask_CDescription(swigCPtr);
          }
          swigCPtr = new HandleRef(null, IntPtr.Zero);
        }
        base.Dispose(disposing);
      }
    }

    /// <summary>
    /// Each constructor here owns the native object it creates. Only the copy form checks for a
    /// pending native exception.
    /// </summary>
    public CDescription(CDataContainer pParent) : this(COPASIPINVOKE.new_CWeltavexTask_CDescription__SWIG_1(CDataContainer.getCPtr(pParent)), true) {
    }

    public CDescription() : this(COPASIPINVOKE.new_CWeltavexTask_CDescription__SWIG_2(), true) {
    }

    public CDescription(CWeltavexTask.CDescription src, CDataContainer pParent) : this(COPASIPINVOKE.new_CWeltavexTask_CDescription__SWIG_3(CWeltavexTask.CDescription.getCPtr(src), CDataContainer.getCPtr(pParent)), true) {
      if (COPASIPINVOKE.SWIGPendingException.Pending) throw COPASIPINVOKE.SWIGPendingException.Retrieve();
    }
  }

  /// <summary>
  /// Mirrors CDescription: its own raw pointer plus the upcast pointer in the base, and the same
  /// release and disposal rules.
  /// </summary>
  public class CResult : CDataObject {
    private HandleRef swigCPtr;

    internal CResult(IntPtr cPtr, bool cMemoryOwn) : base(COPASIPINVOKE.CWeltavexTask_CResult_SWIGUpcast(cPtr), cMemoryOwn) {
      swigCPtr = new HandleRef(this, cPtr);
    }

    internal static HandleRef getCPtr(CWeltavexTask.CResult obj) {
      return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
    }

    /// <summary>
    /// Throws when this wrapper does not own the memory; null yields a zero handle, and otherwise
    /// ownership is cleared before Dispose so that the handle is returned rather than freed.
    /// </summary>
    internal static HandleRef swigRelease(CWeltavexTask.CResult obj) {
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
    /// The lock serializes disposal, and zeroing the handle makes any later call a no-op apart from
    /// the base Dispose.
    /// </summary>
    protected override void Dispose(bool disposing) {
      lock(this) {
        if(swigCPtr.Handle != IntPtr.Zero) {
          if(swigCMemOwn) {
            swigCMemOwn = false;
            COPASIPINVOKE.delete_CWeltavexTask_CResult(swigCPtr);
          }
          swigCPtr = new HandleRef(null, IntPtr.Zero);
        }
        base.Dispose(disposing);
      }
    }

    public CResult(CDataContainer pParent) : this(COPASIPINVOKE.new_CWeltavexTask_CResult__SWIG_1(CDataContainer.getCPtr(pParent)), true) {
    }

    public CResult() : this(COPASIPINVOKE.new_CWeltavexTask_CResult__SWIG_2(), true) {
    }

    /// <summary>
    /// Copies src under pParent into a new owned native object, then rethrows any exception the
    /// native copy left pending.
    /// </summary>
    public CResult(CWeltavexTask.CResult src, CDataContainer pParent) : this(COPASIPINVOKE.new_CWeltavexTask_CResult__SWIG_3(CWeltavexTask.CResult.getCPtr(src), CDataContainer.getCPtr(pParent)), true) {
      if (COPASIPINVOKE.SWIGPendingException.Pending) throw COPASIPINVOKE.SWIGPendingException.Retrieve();
    }
  }

}

}
