/*
 * Wraps a native experiment set so managed code can build, compile and query it through the
 * COPASIPINVOKE P/Invoke entry points. Each instance holds a native pointer and an ownership flag.
 * Dispose reads the flag and deletes the native object only when this wrapper owns it.
 * Constructors create owned objects. Lookups such as addExperiment and getExperiment return
 * non-owning wrappers around objects that stay inside the set. Calls that can fail natively check
 * SWIGPendingException right after the call and rethrow the stored error as a managed exception.
 */
namespace org.WELTAVEX {

using System;
using System.Runtime.InteropServices;

public class CExperimentSet : CWeltavexParameterGroup {
  /// <summary>
  /// Pointer typed for this class, kept apart from the base class's pointer so each level of the
  /// hierarchy deletes its own view; HandleRef keeps this wrapper reachable while a native call is
  /// running.
  /// </summary>
  private HandleRef swigCPtr;

  /// <summary>
  /// The base class receives the pointer after CExperimentSet_SWIGUpcast converts it, while this
  /// class keeps the raw cPtr; cMemoryOwn decides whether Dispose deletes the native object.
  /// </summary>
  internal CExperimentSet(IntPtr cPtr, bool cMemoryOwn) : base(COPASIPINVOKE.CExperimentSet_SWIGUpcast(cPtr), cMemoryOwn) {
    swigCPtr = new HandleRef(this, cPtr);
  }

  /// <summary>
  /// A null wrapper maps to a zero handle, so the native side receives a null pointer instead of C#
  /// throwing NullReferenceException.
  /// </summary>
  internal static HandleRef getCPtr(CExperimentSet obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  /// <summary>
  /// Hands ownership to the caller: the flag is cleared before Dispose, so Dispose only zeroes the
  /// handle and does not delete, and the old handle is returned; a non-owning wrapper throws, and
  /// null yields a zero handle.
  /// </summary>
  internal static HandleRef swigRelease(CExperimentSet obj) {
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
  /// The zero-handle check makes a second Dispose do nothing natively; the handle is zeroed whether
  /// or not the object was owned, and base.Dispose always runs so the base class clears its upcast
  /// pointer too.
  /// </summary>
  protected override void Dispose(bool disposing) {
    lock(this) {
      if (swigCPtr.Handle != IntPtr.Zero) {
        if (swigCMemOwn) {
          swigCMemOwn = false;
          COPASIPINVOKE.delete_CExperimentSet(swigCPtr);
        }
        swigCPtr = new HandleRef(null, IntPtr.Zero);
      }
      base.Dispose(disposing);
    }
  }

  /// <summary>
  /// Passing true makes the new wrapper the owner of the native object; the pending-exception check
  /// turns a native construction error into a managed exception.
  /// </summary>
  public CExperimentSet(CDataContainer pParent, string name) : this(COPASIPINVOKE.new_CExperimentSet__SWIG_1(CDataContainer.getCPtr(pParent), name), true) {
    if (COPASIPINVOKE.SWIGPendingException.Pending) throw COPASIPINVOKE.SWIGPendingException.Retrieve();
  }

  public CExperimentSet(CDataContainer pParent) : this(COPASIPINVOKE.new_CExperimentSet__SWIG_2(CDataContainer.getCPtr(pParent)), true) {
  }

  public CExperimentSet(CExperimentSet src, CDataContainer pParent) : this(COPASIPINVOKE.new_CExperimentSet__SWIG_3(CExperimentSet.getCPtr(src), CDataContainer.getCPtr(pParent)), true) {
    if (COPASIPINVOKE.SWIGPendingException.Pending) throw COPASIPINVOKE.SWIGPendingException.Retrieve();
  }

  public CExperimentSet(CWeltavexParameterGroup group, CDataContainer pParent) : this(COPASIPINVOKE.new_CExperimentSet__SWIG_4(CWeltavexParameterGroup.getCPtr(group), CDataContainer.getCPtr(pParent)), true) {
    if (COPASIPINVOKE.SWIGPendingException.Pending) throw COPASIPINVOKE.SWIGPendingException.Retrieve();
  }

  public override bool elevateChildren() {
    bool ret = COPASIPINVOKE.CExperimentSet_elevateChildren(swigCPtr);
    return ret;
  }

  public bool compile(CMathContainer pMathContainer) {
    bool ret = COPASIPINVOKE.CExperimentSet_compile(swigCPtr, CMathContainer.getCPtr(pMathContainer));
    return ret;
  }

  public bool calculateStatistics() {
    bool ret = COPASIPINVOKE.CExperimentSet_calculateStatistics(swigCPtr);
    return ret;
  }

  public uint getExperimentCount() {
    uint ret = COPASIPINVOKE.CExperimentSet_getExperimentCount(swigCPtr);
    return ret;
  }

  public CExperiment addExperiment(CExperiment experiment) {
    IntPtr cPtr = COPASIPINVOKE.CExperimentSet_addExperiment(swigCPtr, CExperiment.getCPtr(experiment));
    // The result does not own the experiment, so disposing it leaves the set's copy alive; a zero
    // pointer from the native call becomes null.
    CExperiment ret = (cPtr == IntPtr.Zero) ? null : new CExperiment(cPtr, false);
    if (COPASIPINVOKE.SWIGPendingException.Pending) throw COPASIPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public void removeExperiment(uint index) {
    COPASIPINVOKE.CExperimentSet_removeExperiment(swigCPtr, index);
  }

  public CExperiment getExperiment(uint index) {
    // Unlike the lookup by name, this lookup by index does not check for a pending native
    // exception.
    IntPtr cPtr = COPASIPINVOKE.CExperimentSet_getExperiment__SWIG_0(swigCPtr, index);
    CExperiment ret = (cPtr == IntPtr.Zero) ? null : new CExperiment(cPtr, false);
    return ret;
  }

  public CExperiment getExperiment(string name) {
    IntPtr cPtr = COPASIPINVOKE.CExperimentSet_getExperiment__SWIG_1(swigCPtr, name);
    CExperiment ret = (cPtr == IntPtr.Zero) ? null : new CExperiment(cPtr, false);
    if (COPASIPINVOKE.SWIGPendingException.Pending) throw COPASIPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public bool hasDataForTaskType(int type) {
    bool ret = COPASIPINVOKE.CExperimentSet_hasDataForTaskType(swigCPtr, type);
    return ret;
  }

  public int getExperimentType(uint index) {
    int ret = COPASIPINVOKE.CExperimentSet_getExperimentType(swigCPtr, index);
    return ret;
  }

  public FloatMatrix getIndependentData(uint index) {
    // Created with ownership false, so disposing the matrix wrapper does not free the native data.
    FloatMatrix ret = new FloatMatrix(COPASIPINVOKE.CExperimentSet_getIndependentData(swigCPtr, index), false);
    return ret;
  }

  public FloatMatrix getDependentData(uint index) {
    FloatMatrix ret = new FloatMatrix(COPASIPINVOKE.CExperimentSet_getDependentData(swigCPtr, index), false);
    return ret;
  }

  public uint keyToIndex(string key) {
    uint ret = COPASIPINVOKE.CExperimentSet_keyToIndex(swigCPtr, key);
    if (COPASIPINVOKE.SWIGPendingException.Pending) throw COPASIPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public void sort() {
    COPASIPINVOKE.CExperimentSet_sort(swigCPtr);
  }

  public StringStdVector getFileNames() {
    // This wrapper owns its native vector (true), so disposing it deletes that vector.
    StringStdVector ret = new StringStdVector(COPASIPINVOKE.CExperimentSet_getFileNames(swigCPtr), true);
    return ret;
  }

  public uint getDataPointCount() {
    uint ret = COPASIPINVOKE.CExperimentSet_getDataPointCount(swigCPtr);
    return ret;
  }

  public uint getValidValueCount() {
    uint ret = COPASIPINVOKE.CExperimentSet_getValidValueCount(swigCPtr);
    return ret;
  }

  public ConstObjectInterfaceVector getDependentObjects() {
    // Non-owning, like the other statistic vectors below; disposing them frees nothing natively.
    ConstObjectInterfaceVector ret = new ConstObjectInterfaceVector(COPASIPINVOKE.CExperimentSet_getDependentObjects(swigCPtr), false);
    return ret;
  }

  public FloatVector getDependentObjectiveValues() {
    FloatVector ret = new FloatVector(COPASIPINVOKE.CExperimentSet_getDependentObjectiveValues(swigCPtr), false);
    return ret;
  }

  public FloatVector getDependentRMS() {
    FloatVector ret = new FloatVector(COPASIPINVOKE.CExperimentSet_getDependentRMS(swigCPtr), false);
    return ret;
  }

  public FloatVector getDependentErrorMean() {
    FloatVector ret = new FloatVector(COPASIPINVOKE.CExperimentSet_getDependentErrorMean(swigCPtr), false);
    return ret;
  }

  public FloatVector getDependentErrorMeanSD() {
    FloatVector ret = new FloatVector(COPASIPINVOKE.CExperimentSet_getDependentErrorMeanSD(swigCPtr), false);
    return ret;
  }

  public SizeTVector getDependentDataCount() {
    SizeTVector ret = new SizeTVector(COPASIPINVOKE.CExperimentSet_getDependentDataCount(swigCPtr), false);
    return ret;
  }

  public void fixBuild55() {
    COPASIPINVOKE.CExperimentSet_fixBuild55(swigCPtr);
  }

}

}
