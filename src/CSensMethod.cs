/*
 * Wraps a native sensitivity method. Its constructors create a native object owned by this
 * wrapper, optionally copied from another under a parent. Calls to initialize with a problem,
 * process and restore run in native code against that object. setCallBack and the copy constructor
 * rethrow native failures as managed exceptions.
 */
namespace org.WELTAVEX {

public class CSensMethod : CWeltavexMethod {
  private System.Runtime.InteropServices.HandleRef swigCPtr;

  /// <summary>
  /// nint is the same type as IntPtr, so this matches the pointer handling in the other wrappers.
  /// </summary>
  internal CSensMethod(nint cPtr, bool cMemoryOwn) : base(COPASIPINVOKE.CSensMethod_SWIGUpcast(cPtr), cMemoryOwn) {
    swigCPtr = new System.Runtime.InteropServices.HandleRef(this, cPtr);
  }

  internal static System.Runtime.InteropServices.HandleRef getCPtr(CSensMethod obj) {
    return (obj == null) ? new System.Runtime.InteropServices.HandleRef(null, System.IntPtr.Zero) : obj.swigCPtr;
  }

  /// <summary>
  /// Because this method is static and hides the inherited one, the version that runs depends on
  /// the class named at the call site, not on the object's runtime type.
  /// </summary>
  internal static new System.Runtime.InteropServices.HandleRef swigRelease(CSensMethod obj) {
    if (obj != null) {
      if (!obj.swigCMemOwn)
        throw new System.ApplicationException("Cannot release ownership as memory is not owned");
      System.Runtime.InteropServices.HandleRef ptr = obj.swigCPtr;
      obj.swigCMemOwn = false;
      // The flag is cleared first, so this Dispose releases the handle without deleting the native
      // method.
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
          COPASIPINVOKE.delete_CSensMethod(swigCPtr);
        }
        swigCPtr = new System.Runtime.InteropServices.HandleRef(null, System.IntPtr.Zero);
      }
      base.Dispose(disposing);
    }
  }

  /// <summary>
  /// The two-argument overload leaves taskType to native code. Both overloads pass true, so the
  /// wrapper owns its object.
  /// </summary>
  public CSensMethod(CDataContainer pParent, int methodType, int taskType) : this(COPASIPINVOKE.new_CSensMethod__SWIG_0(CDataContainer.getCPtr(pParent), methodType, taskType), true) {
  }

  public CSensMethod(CDataContainer pParent, int methodType) : this(COPASIPINVOKE.new_CSensMethod__SWIG_1(CDataContainer.getCPtr(pParent), methodType), true) {
  }

  public CSensMethod(CSensMethod src, CDataContainer pParent) : this(COPASIPINVOKE.new_CSensMethod__SWIG_2(CSensMethod.getCPtr(src), CDataContainer.getCPtr(pParent)), true) {
    if (COPASIPINVOKE.SWIGPendingException.Pending) throw COPASIPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// This method is not virtual, so the call binds here only when the compile-time type is
  /// CSensMethod.
  /// </summary>
  public bool process() {
    bool ret = COPASIPINVOKE.CSensMethod_process(swigCPtr);
    return ret;
  }

  public bool initialize(CSensProblem problem) {
    // A null problem is passed as a zero handle.
    bool ret = COPASIPINVOKE.CSensMethod_initialize(swigCPtr, CSensProblem.getCPtr(problem));
    return ret;
  }

  public bool restore(bool updateModel) {
    // The bool is handed to native code unchanged, and native code alone decides what it does.
    bool ret = COPASIPINVOKE.CSensMethod_restore(swigCPtr, updateModel);
    return ret;
  }

  public override bool isValidProblem(CWeltavexProblem pProblem) {
    bool ret = COPASIPINVOKE.CSensMethod_isValidProblem(swigCPtr, CWeltavexProblem.getCPtr(pProblem));
    return ret;
  }

  public override bool setCallBack(CProcessReportLevel callBack) {
    // If native code flags an exception, it is thrown here and the bool is discarded.
    bool ret = COPASIPINVOKE.CSensMethod_setCallBack(swigCPtr, CProcessReportLevel.getCPtr(callBack));
    if (COPASIPINVOKE.SWIGPendingException.Pending) throw COPASIPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public uint getNumberOfSubtaskCalculations() {
    // The count comes straight from native code and is not cached.
    uint ret = COPASIPINVOKE.CSensMethod_getNumberOfSubtaskCalculations(swigCPtr);
    return ret;
  }

}

}
