namespace org.WELTAVEX {

public class CSensMethod : CWeltavexMethod {
  private System.Runtime.InteropServices.HandleRef swigCPtr;

  /// <summary>
  /// The base wrapper keeps the upcast pointer and this class keeps the derived one. Both point at
  /// one native object, and the owner flag held by the base covers both. HandleRef keeps this
  /// wrapper reachable for the length of each native call, so the finalizer cannot free the object
  /// mid-call.
  /// </summary>
  internal CSensMethod(nint cPtr, bool cMemoryOwn) : base(COPASIPINVOKE.CSensMethod_SWIGUpcast(cPtr), cMemoryOwn) {
    swigCPtr = new System.Runtime.InteropServices.HandleRef(this, cPtr);
  }

  /// <summary>
  /// A null wrapper maps to a zero handle, which native code receives as a null pointer.
  /// </summary>
  internal static System.Runtime.InteropServices.HandleRef getCPtr(CSensMethod obj) {
    return (obj == null) ? new System.Runtime.InteropServices.HandleRef(null, System.IntPtr.Zero) : obj.swigCPtr;
  }

  /// <summary>
  /// Gives the native object to the caller as its new owner and leaves this wrapper disposed. A
  /// null argument yields a zero handle and changes nothing.
  /// </summary>
  internal static new System.Runtime.InteropServices.HandleRef swigRelease(CSensMethod obj) {
    if (obj != null) {
      // Only an owning wrapper can give its object away. A borrowed wrapper throws here and stays
      // usable.
      if (!obj.swigCMemOwn)
        throw new System.ApplicationException("Cannot release ownership as memory is not owned");
      System.Runtime.InteropServices.HandleRef ptr = obj.swigCPtr;
      // Clearing the owner flag before Dispose stops Dispose from deleting the native object that
      // is being handed to the caller. The handle is copied first because Dispose resets swigCPtr
      // to zero.
      obj.swigCMemOwn = false;
      obj.Dispose();
      return ptr;
    } else {
      return new System.Runtime.InteropServices.HandleRef(null, System.IntPtr.Zero);
    }
  }

  protected override void Dispose(bool disposing) {
    // The lock serialises Dispose calls on one wrapper, so two threads cannot both see a non-zero
    // owned handle and delete twice.
    lock(this) {
      if (swigCPtr.Handle != System.IntPtr.Zero) {
        if (swigCMemOwn) {
          // The flag is cleared before the delete, so a repeated Dispose, or base.Dispose below,
          // never deletes the same object a second time.
          swigCMemOwn = false;
          COPASIPINVOKE.delete_CSensMethod(swigCPtr);
        }
        // With a zero handle every later Dispose skips the native work, so disposing twice is
        // harmless.
        swigCPtr = new System.Runtime.InteropServices.HandleRef(null, System.IntPtr.Zero);
      }
      // This runs even when the handle was already zero, so the base wrapper always drops its
      // upcast pointer. The owner flag is false by now, so the base does not delete again.
      base.Dispose(disposing);
    }
  }

  public CSensMethod(CDataContainer pParent, int methodType, int taskType) : this(COPASIPINVOKE.new_CSensMethod__SWIG_0(CDataContainer.getCPtr(pParent), methodType, taskType), true) {
  }

  public CSensMethod(CDataContainer pParent, int methodType) : this(COPASIPINVOKE.new_CSensMethod__SWIG_1(CDataContainer.getCPtr(pParent), methodType), true) {
  }

  public CSensMethod(CSensMethod src, CDataContainer pParent) : this(COPASIPINVOKE.new_CSensMethod__SWIG_2(CSensMethod.getCPtr(src), CDataContainer.getCPtr(pParent)), true) {
    // A native exception is only recorded during the call and is rethrown here. The check must
    // follow the call, or the error would surface on some later unrelated call.
    if (COPASIPINVOKE.SWIGPendingException.Pending) throw COPASIPINVOKE.SWIGPendingException.Retrieve();
  }

  public bool process() {
    bool ret = COPASIPINVOKE.CSensMethod_process(swigCPtr);
    return ret;
  }

  public bool initialize(CSensProblem problem) {
    bool ret = COPASIPINVOKE.CSensMethod_initialize(swigCPtr, CSensProblem.getCPtr(problem));
    return ret;
  }

  public bool restore(bool updateModel) {
    bool ret = COPASIPINVOKE.CSensMethod_restore(swigCPtr, updateModel);
    return ret;
  }

  public override bool isValidProblem(CWeltavexProblem pProblem) {
    bool ret = COPASIPINVOKE.CSensMethod_isValidProblem(swigCPtr, CWeltavexProblem.getCPtr(pProblem));
    return ret;
  }

  public override bool setCallBack(CProcessReportLevel callBack) {
    bool ret = COPASIPINVOKE.CSensMethod_setCallBack(swigCPtr, CProcessReportLevel.getCPtr(callBack));
    if (COPASIPINVOKE.SWIGPendingException.Pending) throw COPASIPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Reports a count computed natively. Read it after initialize, since the problem is supplied
  /// there.
  /// </summary>
  public uint getNumberOfSubtaskCalculations() {
    uint ret = COPASIPINVOKE.CSensMethod_getNumberOfSubtaskCalculations(swigCPtr);
    return ret;
  }

}

public class CSensMethodLocalData : System.IDisposable {
  private System.Runtime.InteropServices.HandleRef swigCPtr;
  protected bool swigCMemOwn;

  internal CSensMethodLocalData(nint cPtr, bool cMemoryOwn) {
    swigCMemOwn = cMemoryOwn;
    swigCPtr = new System.Runtime.InteropServices.HandleRef(this, cPtr);
  }

  internal static System.Runtime.InteropServices.HandleRef getCPtr(CSensMethodLocalData obj) {
    return (obj == null) ? new System.Runtime.InteropServices.HandleRef(null, System.IntPtr.Zero) : obj.swigCPtr;
  }

  internal static System.Runtime.InteropServices.HandleRef swigRelease(CSensMethodLocalData obj) {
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

  /// <summary>
  /// Frees an owned object that was never disposed explicitly. The borrowed case does nothing here.
  /// </summary>
  ~CSensMethodLocalData() {
    Dispose(false);
  }

  public void Dispose() {
    Dispose(true);
    // After explicit disposal the finalizer would find a zero handle, so it is skipped.
    System.GC.SuppressFinalize(this);
  }

  protected virtual void Dispose(bool disposing) {
    lock(this) {
      if (swigCPtr.Handle != System.IntPtr.Zero) {
        if (swigCMemOwn) {
          // Same order as the derived wrappers: clear the flag, then delete, so a second call
          // cannot double free.
          swigCMemOwn = false;
          COPASIPINVOKE.delete_CSensMethodLocalData(swigCPtr);
        }
        swigCPtr = new System.Runtime.InteropServices.HandleRef(null, System.IntPtr.Zero);
      }
    }
  }

  public CArray tmp1 {
    set {
      // A null value is passed as a zero pointer.
      COPASIPINVOKE.CSensMethodLocalData_tmp1_set(swigCPtr, CArray.getCPtr(value));
    } 
    get {
      // Null for a zero pointer. Otherwise a borrowed view: disposing it frees nothing, and it is
      // valid only while this object lives.
      nint cPtr = COPASIPINVOKE.CSensMethodLocalData_tmp1_get(swigCPtr);
      CArray ret = (cPtr == System.IntPtr.Zero) ? null : new CArray(cPtr, false);
      return ret;
    } 
  }

  public CArray tmp2 {
    set {
      COPASIPINVOKE.CSensMethodLocalData_tmp2_set(swigCPtr, CArray.getCPtr(value));
    } 
    get {
      nint cPtr = COPASIPINVOKE.CSensMethodLocalData_tmp2_get(swigCPtr);
      CArray ret = (cPtr == System.IntPtr.Zero) ? null : new CArray(cPtr, false);
      return ret;
    } 
  }

  public SWIGTYPE_p_CVectorT_double_p_t mInitialStateVariables {
    set {
      COPASIPINVOKE.CSensMethodLocalData_mInitialStateVariables_set(swigCPtr, SWIGTYPE_p_CVectorT_double_p_t.getCPtr(value));
    } 
    get {
      nint cPtr = COPASIPINVOKE.CSensMethodLocalData_mInitialStateVariables_get(swigCPtr);
      SWIGTYPE_p_CVectorT_double_p_t ret = (cPtr == System.IntPtr.Zero) ? null : new SWIGTYPE_p_CVectorT_double_p_t(cPtr, false);
      return ret;
    } 
  }

  public SWIGTYPE_p_CMathUpdateSequence mInitialSequences {
    set {
      COPASIPINVOKE.CSensMethodLocalData_mInitialSequences_set(swigCPtr, SWIGTYPE_p_CMathUpdateSequence.getCPtr(value));
    } 
    get {
      nint cPtr = COPASIPINVOKE.CSensMethodLocalData_mInitialSequences_get(swigCPtr);
      SWIGTYPE_p_CMathUpdateSequence ret = (cPtr == System.IntPtr.Zero) ? null : new SWIGTYPE_p_CMathUpdateSequence(cPtr, false);
      return ret;
    } 
  }

  /// <summary>
  /// Plain value field. It is copied to and from native memory on every access.
  /// </summary>
  public uint index {
    set {
      COPASIPINVOKE.CSensMethodLocalData_index_set(swigCPtr, value);
    } 
    get {
      uint ret = COPASIPINVOKE.CSensMethodLocalData_index_get(swigCPtr);
      return ret;
    } 
  }

  public CSensMethodLocalData() : this(COPASIPINVOKE.new_CSensMethodLocalData(), true) {
  }

}

public class CSensProblem : CWeltavexProblem {
  private System.Runtime.InteropServices.HandleRef swigCPtr;

  internal CSensProblem(nint cPtr, bool cMemoryOwn) : base(COPASIPINVOKE.CSensProblem_SWIGUpcast(cPtr), cMemoryOwn) {
    swigCPtr = new System.Runtime.InteropServices.HandleRef(this, cPtr);
  }

  internal static System.Runtime.InteropServices.HandleRef getCPtr(CSensProblem obj) {
    return (obj == null) ? new System.Runtime.InteropServices.HandleRef(null, System.IntPtr.Zero) : obj.swigCPtr;
  }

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
      base.Dispose(disposing);
    }
  }

  public static SWIGTYPE_p_CEnumAnnotationT_CTaskEnum__Task_CSensProblem__SubTaskType_t SubTaskTypeToTask {
    get {
      // Each read builds a new owning wrapper. Results from separate reads must each be disposed.
      SWIGTYPE_p_CEnumAnnotationT_CTaskEnum__Task_CSensProblem__SubTaskType_t ret = new SWIGTYPE_p_CEnumAnnotationT_CTaskEnum__Task_CSensProblem__SubTaskType_t(COPASIPINVOKE.CSensProblem_SubTaskTypeToTask_get(), true);
      return ret;
    } 
  }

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

  public void setSubTaskType(int type) {
    COPASIPINVOKE.CSensProblem_setSubTaskType(swigCPtr, type);
  }

  /// <summary>
  /// Hides the base getSubTaskType, so callers holding a CWeltavexProblem reference get the base
  /// version instead.
  /// </summary>
  new public int getSubTaskType() {
    int ret = COPASIPINVOKE.CSensProblem_getSubTaskType(swigCPtr);
    return ret;
  }

  public CSensItem getTargetFunctions() {
    // The returned wrapper is created as owner and frees its native object when disposed or
    // finalized.
    CSensItem ret = new CSensItem(COPASIPINVOKE.CSensProblem_getTargetFunctions(swigCPtr), true);
    return ret;
  }

  public void setTargetFunctions(CSensItem item) {
    COPASIPINVOKE.CSensProblem_setTargetFunctions(swigCPtr, CSensItem.getCPtr(item));
    if (COPASIPINVOKE.SWIGPendingException.Pending) throw COPASIPINVOKE.SWIGPendingException.Retrieve();
  }

  public uint getNumberOfVariables() {
    uint ret = COPASIPINVOKE.CSensProblem_getNumberOfVariables(swigCPtr);
    return ret;
  }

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

public class CSensTask : CWeltavexTask {
  private System.Runtime.InteropServices.HandleRef swigCPtr;

  internal CSensTask(nint cPtr, bool cMemoryOwn) : base(COPASIPINVOKE.CSensTask_SWIGUpcast(cPtr), cMemoryOwn) {
    swigCPtr = new System.Runtime.InteropServices.HandleRef(this, cPtr);
  }

  internal static System.Runtime.InteropServices.HandleRef getCPtr(CSensTask obj) {
    return (obj == null) ? new System.Runtime.InteropServices.HandleRef(null, System.IntPtr.Zero) : obj.swigCPtr;
  }

  internal static new System.Runtime.InteropServices.HandleRef swigRelease(CSensTask obj) {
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
          COPASIPINVOKE.delete_CSensTask(swigCPtr);
        }
        swigCPtr = new System.Runtime.InteropServices.HandleRef(null, System.IntPtr.Zero);
      }
      base.Dispose(disposing);
    }
  }

  public CSensTask(CDataContainer pParent, int type) : this(COPASIPINVOKE.new_CSensTask__SWIG_0(CDataContainer.getCPtr(pParent), type), true) {
  }

  public CSensTask(CDataContainer pParent) : this(COPASIPINVOKE.new_CSensTask__SWIG_1(CDataContainer.getCPtr(pParent)), true) {
  }

  public CSensTask(CSensTask src, CDataContainer pParent) : this(COPASIPINVOKE.new_CSensTask__SWIG_2(CSensTask.getCPtr(src), CDataContainer.getCPtr(pParent)), true) {
    if (COPASIPINVOKE.SWIGPendingException.Pending) throw COPASIPINVOKE.SWIGPendingException.Retrieve();
  }


  public override bool updateMatrices() {
    bool ret = COPASIPINVOKE.CSensTask_updateMatrices(swigCPtr);
    return ret;
  }

  public IntStdVector getValidMethods() {
    IntStdVector ret = new IntStdVector(COPASIPINVOKE.CSensTask_getValidMethods(swigCPtr), true);
    return ret;
  }

}

public class CSlider : CDataContainer {
  private System.Runtime.InteropServices.HandleRef swigCPtr;

  internal CSlider(nint cPtr, bool cMemoryOwn) : base(COPASIPINVOKE.CSlider_SWIGUpcast(cPtr), cMemoryOwn) {
    swigCPtr = new System.Runtime.InteropServices.HandleRef(this, cPtr);
  }

  internal static System.Runtime.InteropServices.HandleRef getCPtr(CSlider obj) {
    return (obj == null) ? new System.Runtime.InteropServices.HandleRef(null, System.IntPtr.Zero) : obj.swigCPtr;
  }

  internal static new System.Runtime.InteropServices.HandleRef swigRelease(CSlider obj) {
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
          COPASIPINVOKE.delete_CSlider(swigCPtr);
        }
        swigCPtr = new System.Runtime.InteropServices.HandleRef(null, System.IntPtr.Zero);
      }
      base.Dispose(disposing);
    }
  }

  public static SWIGTYPE_p_p_char TypeName {
    get {
      nint cPtr = COPASIPINVOKE.CSlider_TypeName_get();
      // A borrowed pointer that is null when native returns zero. Each read creates a new wrapper.
      SWIGTYPE_p_p_char ret = (cPtr == System.IntPtr.Zero) ? null : new SWIGTYPE_p_p_char(cPtr, false);
      return ret;
    } 
  }

  public static SWIGTYPE_p_p_char ScaleName {
    get {
      nint cPtr = COPASIPINVOKE.CSlider_ScaleName_get();
      SWIGTYPE_p_p_char ret = (cPtr == System.IntPtr.Zero) ? null : new SWIGTYPE_p_p_char(cPtr, false);
      return ret;
    } 
  }

  public static CSlider fromData(CData data, CUndoObjectInterface pParent) {
    nint cPtr = COPASIPINVOKE.CSlider_fromData(CData.getCPtr(data), CUndoObjectInterface.getCPtr(pParent));
    // Null when no slider is produced. Otherwise the wrapper is borrowed, so disposing it does not
    // free the slider.
    CSlider ret = (cPtr == System.IntPtr.Zero) ? null : new CSlider(cPtr, false);
    // The pending-exception check runs after the wrapper is built. On a native error the exception
    // is thrown and the wrapper is simply dropped.
    if (COPASIPINVOKE.SWIGPendingException.Pending) throw COPASIPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public CSlider(string name, CDataContainer pParent) : this(COPASIPINVOKE.new_CSlider__SWIG_0(name, CDataContainer.getCPtr(pParent)), true) {
    if (COPASIPINVOKE.SWIGPendingException.Pending) throw COPASIPINVOKE.SWIGPendingException.Retrieve();
  }

  public CSlider(string name) : this(COPASIPINVOKE.new_CSlider__SWIG_1(name), true) {
    if (COPASIPINVOKE.SWIGPendingException.Pending) throw COPASIPINVOKE.SWIGPendingException.Retrieve();
  }

  public CSlider() : this(COPASIPINVOKE.new_CSlider__SWIG_2(), true) {
  }

  public CSlider(CSlider src, CDataContainer pParent) : this(COPASIPINVOKE.new_CSlider__SWIG_3(CSlider.getCPtr(src), CDataContainer.getCPtr(pParent)), true) {
    if (COPASIPINVOKE.SWIGPendingException.Pending) throw COPASIPINVOKE.SWIGPendingException.Retrieve();
  }


  /// <summary>
  /// Value kinds for setSliderType and getSliderType. Undefined is the last value, 4.
  /// </summary>
  public const int Float = 0;

  public const int UnsignedFloat = 1;

  public const int Integer = 2;

  public const int UnsignedInteger = 3;

  public const int Undefined = 4;

  /// <summary>
  /// Scale kinds for setScaling and getScaling. These share numbers with the value kinds above, so
  /// a type constant passed as a scale is not rejected by the compiler.
  /// </summary>
  public const int linear = 0;

  public const int logarithmic = 1;

  public const int undefinedScale = 2;

  /// <summary>
  /// Hides rather than overrides the base compile, so a call through a CDataContainer reference
  /// does not reach this method.
  /// </summary>
  new public bool compile(ContainerList listOfContainer) {
    bool ret = COPASIPINVOKE.CSlider_compile(swigCPtr, ContainerList.getCPtr(listOfContainer));
    if (COPASIPINVOKE.SWIGPendingException.Pending) throw COPASIPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public override string getKey() {
    string ret = COPASIPINVOKE.CSlider_getKey(swigCPtr);
    return ret;
  }

  public bool setAssociatedEntityKey(string associatedEntityKey) {
    bool ret = COPASIPINVOKE.CSlider_setAssociatedEntityKey(swigCPtr, associatedEntityKey);
    if (COPASIPINVOKE.SWIGPendingException.Pending) throw COPASIPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public string getAssociatedEntityKey() {
    string ret = COPASIPINVOKE.CSlider_getAssociatedEntityKey(swigCPtr);
    return ret;
  }

  public bool setSliderObject(CDataObject pObject) {
    bool ret = COPASIPINVOKE.CSlider_setSliderObject__SWIG_0(swigCPtr, CDataObject.getCPtr(pObject));
    return ret;
  }

  public bool setSliderObject(CRegisteredCommonName objectCN) {
    bool ret = COPASIPINVOKE.CSlider_setSliderObject__SWIG_1(swigCPtr, CRegisteredCommonName.getCPtr(objectCN));
    if (COPASIPINVOKE.SWIGPendingException.Pending) throw COPASIPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public CDataObject getSliderObject() {
    nint cPtr = COPASIPINVOKE.CSlider_getSliderObject(swigCPtr);
    // Most-derived borrowed wrapper. Disposing it does not free the model object.
    CDataObject ret = COPASIPINVOKE.InstantiateConcrete_CDataObject(cPtr, false);
    return ret;
  }

  public string getSliderObjectCN() {
    string ret = COPASIPINVOKE.CSlider_getSliderObjectCN(swigCPtr);
    return ret;
  }

  public bool setSliderType(int type) {
    bool ret = COPASIPINVOKE.CSlider_setSliderType(swigCPtr, type);
    return ret;
  }

  public int getSliderType() {
    int ret = COPASIPINVOKE.CSlider_getSliderType(swigCPtr);
    return ret;
  }

  public bool setOriginalValue(double value) {
    bool ret = COPASIPINVOKE.CSlider_setOriginalValue(swigCPtr, value);
    return ret;
  }

  public double getOriginalValue() {
    double ret = COPASIPINVOKE.CSlider_getOriginalValue(swigCPtr);
    return ret;
  }

  /// <summary>
  /// Both overloads return the native success flag. A false result means the value was not accepted
  /// as given.
  /// </summary>
  public bool setSliderValue(double value, bool writeToObject) {
    bool ret = COPASIPINVOKE.CSlider_setSliderValue__SWIG_0(swigCPtr, value, writeToObject);
    return ret;
  }

  public bool setSliderValue(double value) {
    bool ret = COPASIPINVOKE.CSlider_setSliderValue__SWIG_1(swigCPtr, value);
    return ret;
  }

  public void resetValue() {
    COPASIPINVOKE.CSlider_resetValue(swigCPtr);
  }

  public double getSliderValue() {
    double ret = COPASIPINVOKE.CSlider_getSliderValue(swigCPtr);
    return ret;
  }

  public bool setMinValue(double minValue) {
    bool ret = COPASIPINVOKE.CSlider_setMinValue(swigCPtr, minValue);
    return ret;
  }

  public double getMinValue() {
    double ret = COPASIPINVOKE.CSlider_getMinValue(swigCPtr);
    return ret;
  }

  public bool setMaxValue(double maxValue) {
    bool ret = COPASIPINVOKE.CSlider_setMaxValue(swigCPtr, maxValue);
    return ret;
  }

  public double getMaxValue() {
    double ret = COPASIPINVOKE.CSlider_getMaxValue(swigCPtr);
    return ret;
  }

  public bool setTickNumber(uint tickNumber) {
    bool ret = COPASIPINVOKE.CSlider_setTickNumber(swigCPtr, tickNumber);
    return ret;
  }

  public uint getTickNumber() {
    uint ret = COPASIPINVOKE.CSlider_getTickNumber(swigCPtr);
    return ret;
  }

  public bool setTickFactor(uint tickFactor) {
    bool ret = COPASIPINVOKE.CSlider_setTickFactor(swigCPtr, tickFactor);
    return ret;
  }

  public uint getTickFactor() {
    uint ret = COPASIPINVOKE.CSlider_getTickFactor(swigCPtr);
    return ret;
  }

  /// <summary>
  /// Takes one of linear, logarithmic or undefinedScale as a plain int. Nothing on this side checks
  /// the range.
  /// </summary>
  public bool setScaling(int scaling) {
    bool ret = COPASIPINVOKE.CSlider_setScaling(swigCPtr, scaling);
    return ret;
  }

  public int getScaling() {
    int ret = COPASIPINVOKE.CSlider_getScaling(swigCPtr);
    return ret;
  }

  public void resetRange() {
    COPASIPINVOKE.CSlider_resetRange(swigCPtr);
  }

  public void setSynced(bool synced) {
    COPASIPINVOKE.CSlider_setSynced(swigCPtr, synced);
  }

  public bool getSynced() {
    bool ret = COPASIPINVOKE.CSlider_getSynced(swigCPtr);
    return ret;
  }

  public void sync() {
    COPASIPINVOKE.CSlider_sync(swigCPtr);
  }

  public void writeToObject() {
    COPASIPINVOKE.CSlider_writeToObject(swigCPtr);
  }

  public int convertScaleNameToScale(string scaleName) {
    int ret = COPASIPINVOKE.CSlider_convertScaleNameToScale(swigCPtr, scaleName);
    return ret;
  }

  public string convertScaleToScaleName(int scale) {
    string ret = COPASIPINVOKE.CSlider_convertScaleToScaleName(swigCPtr, scale);
    return ret;
  }

  public bool isValid() {
    bool ret = COPASIPINVOKE.CSlider_isValid(swigCPtr);
    return ret;
  }

}

public class CStateTemplate : System.IDisposable {
  private System.Runtime.InteropServices.HandleRef swigCPtr;
  protected bool swigCMemOwn;

  internal CStateTemplate(nint cPtr, bool cMemoryOwn) {
    swigCMemOwn = cMemoryOwn;
    swigCPtr = new System.Runtime.InteropServices.HandleRef(this, cPtr);
  }

  internal static System.Runtime.InteropServices.HandleRef getCPtr(CStateTemplate obj) {
    return (obj == null) ? new System.Runtime.InteropServices.HandleRef(null, System.IntPtr.Zero) : obj.swigCPtr;
  }

  internal static System.Runtime.InteropServices.HandleRef swigRelease(CStateTemplate obj) {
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

  ~CStateTemplate() {
    Dispose(false);
  }

  public void Dispose() {
    Dispose(true);
    System.GC.SuppressFinalize(this);
  }

  protected virtual void Dispose(bool disposing) {
    lock(this) {
      if (swigCPtr.Handle != System.IntPtr.Zero) {
        if (swigCMemOwn) {
          swigCMemOwn = false;
          COPASIPINVOKE.delete_CStateTemplate(swigCPtr);
        }
        swigCPtr = new System.Runtime.InteropServices.HandleRef(null, System.IntPtr.Zero);
      }
    }
  }

  /// <summary>
  /// The template is built from the model. A native error raised while building it is rethrown
  /// here, after the handle is wrapped as owner.
  /// </summary>
  public CStateTemplate(CModel model) : this(COPASIPINVOKE.new_CStateTemplate(CModel.getCPtr(model)), true) {
    if (COPASIPINVOKE.SWIGPendingException.Pending) throw COPASIPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// The entity is passed as a pointer. A null entity reaches native code as a null pointer.
  /// </summary>
  public void add(CModelEntity entity) {
    COPASIPINVOKE.CStateTemplate_add(swigCPtr, CModelEntity.getCPtr(entity));
  }

  public void remove(CModelEntity entity) {
    COPASIPINVOKE.CStateTemplate_remove(swigCPtr, CModelEntity.getCPtr(entity));
  }

  /// <summary>
  /// The result is unsigned. Any not-found marker native code returns arrives as a large uint, not
  /// as a negative value.
  /// </summary>
  public uint getIndex(CModelEntity entity) {
    uint ret = COPASIPINVOKE.CStateTemplate_getIndex(swigCPtr, CModelEntity.getCPtr(entity));
    return ret;
  }

  public SizeTVector getUserOrder() {
    // Borrowed vector. It is valid only while this template lives, and disposing it frees nothing.
    SizeTVector ret = new SizeTVector(COPASIPINVOKE.CStateTemplate_getUserOrder(swigCPtr), false);
    return ret;
  }

  public uint getNumIndependent() {
    uint ret = COPASIPINVOKE.CStateTemplate_getNumIndependent(swigCPtr);
    return ret;
  }

  public uint getNumDependent() {
    uint ret = COPASIPINVOKE.CStateTemplate_getNumDependent(swigCPtr);
    return ret;
  }

  public uint getNumVariable() {
    uint ret = COPASIPINVOKE.CStateTemplate_getNumVariable(swigCPtr);
    return ret;
  }

  public uint getNumFixed() {
    uint ret = COPASIPINVOKE.CStateTemplate_getNumFixed(swigCPtr);
    return ret;
  }

  public uint size() {
    uint ret = COPASIPINVOKE.CStateTemplate_size(swigCPtr);
    return ret;
  }

  public CModelEntity getEntity(uint index) {
    nint cPtr = COPASIPINVOKE.CStateTemplate_getEntity(swigCPtr, index);
    // Most-derived borrowed wrapper for the entity at this position. The same applies to
    // getIndependent, getDependent and getFixed.
    CModelEntity ret = COPASIPINVOKE.InstantiateConcrete_CModelEntity(cPtr, false);
    return ret;
  }

  public CModelEntity getIndependent(uint index) {
    nint cPtr = COPASIPINVOKE.CStateTemplate_getIndependent(swigCPtr, index);
    CModelEntity ret = COPASIPINVOKE.InstantiateConcrete_CModelEntity(cPtr, false);
    return ret;
  }

  public CModelEntity getDependent(uint index) {
    nint cPtr = COPASIPINVOKE.CStateTemplate_getDependent(swigCPtr, index);
    CModelEntity ret = COPASIPINVOKE.InstantiateConcrete_CModelEntity(cPtr, false);
    return ret;
  }

  public CModelEntity getFixed(uint index) {
    nint cPtr = COPASIPINVOKE.CStateTemplate_getFixed(swigCPtr, index);
    CModelEntity ret = COPASIPINVOKE.InstantiateConcrete_CModelEntity(cPtr, false);
    return ret;
  }

}

}
