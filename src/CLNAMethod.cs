/*
 * Exposes a native method object that runs a calculation and keeps the result matrices inside
 * itself. The constructors create a native object owned by this wrapper, either fresh or copied
 * from another under a parent. CalculateLNA, the covariance calculations and process run in native
 * code. The getters then return wrappers that point into this object's native storage rather than
 * copies. Status and resolution setters pass their values through unchanged, with no checks on the
 * managed side.
 */
namespace org.WELTAVEX {

using System;
using System.Runtime.InteropServices;

public class CLNAMethod : CWeltavexMethod {
  private HandleRef swigCPtr;

  /// <summary>
  /// The base class receives the upcast pointer for its own calls; this class keeps the original
  /// pointer for the calls it forwards.
  /// </summary>
  internal CLNAMethod(IntPtr cPtr, bool cMemoryOwn) : base(COPASIPINVOKE.CLNAMethod_SWIGUpcast(cPtr), cMemoryOwn) {
    swigCPtr = new HandleRef(this, cPtr);
  }

  internal static HandleRef getCPtr(CLNAMethod obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  internal static HandleRef swigRelease(CLNAMethod obj) {
    if (obj != null) {
      // Ownership can only be handed over once, and only by a wrapper that owns its object.
      // Borrowed wrappers throw here.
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
  /// The flag is cleared before the delete, and the handle is zeroed after it. A second Dispose
  /// therefore finds a zero handle and deletes nothing, yet base.Dispose still runs on every call.
  /// </summary>
  protected override void Dispose(bool disposing) {
    lock(this) {
      if (swigCPtr.Handle != IntPtr.Zero) {
        if (swigCMemOwn) {
          swigCMemOwn = false;
          COPASIPINVOKE.delete_CLNAMethod(swigCPtr);
        }
        swigCPtr = new HandleRef(null, IntPtr.Zero);
      }
      base.Dispose(disposing);
    }
  }

  /// <summary>
  /// Const values are copied into calling code when it is compiled, so changing them means
  /// rebuilding the callers.
  /// </summary>
  public const int allNeg = 0;
  public const int nonNegEigenvaluesExist = 1;
  /// <summary>
  /// Each constructor calls a different native overload and passes true, so the wrapper owns its
  /// object. A null parent reaches native code as a zero handle.
  /// </summary>
  public CLNAMethod(CDataContainer pParent, int methodType, int taskType) : this(COPASIPINVOKE.new_CLNAMethod__SWIG_0(CDataContainer.getCPtr(pParent), methodType, taskType), true) {
  }

  public CLNAMethod(CDataContainer pParent, int methodType) : this(COPASIPINVOKE.new_CLNAMethod__SWIG_1(CDataContainer.getCPtr(pParent), methodType), true) {
  }

  public CLNAMethod(CDataContainer pParent) : this(COPASIPINVOKE.new_CLNAMethod__SWIG_2(CDataContainer.getCPtr(pParent)), true) {
  }

  /// <summary>
  /// Copies src under pParent. Any native failure is rethrown only after this wrapper has been
  /// built around the returned pointer.
  /// </summary>
  public CLNAMethod(CLNAMethod src, CDataContainer pParent) : this(COPASIPINVOKE.new_CLNAMethod__SWIG_3(CLNAMethod.getCPtr(src), CDataContainer.getCPtr(pParent)), true) {
    if (COPASIPINVOKE.SWIGPendingException.Pending) throw COPASIPINVOKE.SWIGPendingException.Retrieve();
  }

  public override bool elevateChildren() {
    bool ret = COPASIPINVOKE.CLNAMethod_elevateChildren(swigCPtr);
    return ret;
  }

  public FloatMatrix getBMatrixReduced() {
    // Built with ownership false and no zero-pointer check, unlike the annotated getters, which
    // return null for a zero pointer.
    FloatMatrix ret = new FloatMatrix(COPASIPINVOKE.CLNAMethod_getBMatrixReduced(swigCPtr), false);
    return ret;
  }

  public CDataArray getBMatrixReducedAnn() {
    IntPtr cPtr = COPASIPINVOKE.CLNAMethod_getBMatrixReducedAnn(swigCPtr);
    // A zero pointer becomes null. Otherwise the array is borrowed, so disposing it leaves the
    // native matrix in place.
    CDataArray ret = (cPtr == IntPtr.Zero) ? null : new CDataArray(cPtr, false);
    return ret;
  }

  public FloatMatrix getCovarianceMatrix() {
    FloatMatrix ret = new FloatMatrix(COPASIPINVOKE.CLNAMethod_getCovarianceMatrix(swigCPtr), false);
    return ret;
  }

  public CDataArray getCovarianceMatrixAnn() {
    IntPtr cPtr = COPASIPINVOKE.CLNAMethod_getCovarianceMatrixAnn(swigCPtr);
    CDataArray ret = (cPtr == IntPtr.Zero) ? null : new CDataArray(cPtr, false);
    return ret;
  }

  public FloatMatrix getCovarianceMatrixReduced() {
    FloatMatrix ret = new FloatMatrix(COPASIPINVOKE.CLNAMethod_getCovarianceMatrixReduced(swigCPtr), false);
    return ret;
  }

  public CDataArray getCovarianceMatrixReducedAnn() {
    IntPtr cPtr = COPASIPINVOKE.CLNAMethod_getCovarianceMatrixReducedAnn(swigCPtr);
    CDataArray ret = (cPtr == IntPtr.Zero) ? null : new CDataArray(cPtr, false);
    return ret;
  }

  public CDataArray getScaledBMatrixReducedAnn() {
    IntPtr cPtr = COPASIPINVOKE.CLNAMethod_getScaledBMatrixReducedAnn(swigCPtr);
    CDataArray ret = (cPtr == IntPtr.Zero) ? null : new CDataArray(cPtr, false);
    return ret;
  }

  public CDataArray getUnscaledBMatrixReducedAnn() {
    IntPtr cPtr = COPASIPINVOKE.CLNAMethod_getUnscaledBMatrixReducedAnn(swigCPtr);
    CDataArray ret = (cPtr == IntPtr.Zero) ? null : new CDataArray(cPtr, false);
    return ret;
  }

  public CDataArray getScaledCovarianceMatrixAnn() {
    IntPtr cPtr = COPASIPINVOKE.CLNAMethod_getScaledCovarianceMatrixAnn(swigCPtr);
    CDataArray ret = (cPtr == IntPtr.Zero) ? null : new CDataArray(cPtr, false);
    return ret;
  }

  public CDataArray getScaledCovarianceMatrixReducedAnn() {
    IntPtr cPtr = COPASIPINVOKE.CLNAMethod_getScaledCovarianceMatrixReducedAnn(swigCPtr);
    CDataArray ret = (cPtr == IntPtr.Zero) ? null : new CDataArray(cPtr, false);
    return ret;
  }

  public CDataArray getUnscaledCovarianceMatrixAnn() {
    IntPtr cPtr = COPASIPINVOKE.CLNAMethod_getUnscaledCovarianceMatrixAnn(swigCPtr);
    CDataArray ret = (cPtr == IntPtr.Zero) ? null : new CDataArray(cPtr, false);
    return ret;
  }

  public CDataArray getUnscaledCovarianceMatrixReducedAnn() {
    IntPtr cPtr = COPASIPINVOKE.CLNAMethod_getUnscaledCovarianceMatrixReducedAnn(swigCPtr);
    CDataArray ret = (cPtr == IntPtr.Zero) ? null : new CDataArray(cPtr, false);
    return ret;
  }

  public int calculateCovarianceMatrixReduced() {
    // The int is returned exactly as the native call produced it; no mapping happens here.
    int ret = COPASIPINVOKE.CLNAMethod_calculateCovarianceMatrixReduced(swigCPtr);
    return ret;
  }

  public void calculateCovarianceMatrixFull() {
    // Unlike the reduced variant, this one returns nothing, so failure cannot be seen from this
    // call.
    COPASIPINVOKE.CLNAMethod_calculateCovarianceMatrixFull(swigCPtr);
  }

  public virtual void resizeAllMatrices() {
    COPASIPINVOKE.CLNAMethod_resizeAllMatrices(swigCPtr);
  }

  public int CalculateLNA() {
    int ret = COPASIPINVOKE.CLNAMethod_CalculateLNA(swigCPtr);
    return ret;
  }

  public virtual bool process() {
    bool ret = COPASIPINVOKE.CLNAMethod_process(swigCPtr);
    return ret;
  }

  /// <summary>
  /// The int is stored as given, with no range check here.
  /// </summary>
  public void setSteadyStateStatus(int SSStatus) {
    COPASIPINVOKE.CLNAMethod_setSteadyStateStatus(swigCPtr, SSStatus);
  }

  public void setEigenValueStatus(int status) {
    COPASIPINVOKE.CLNAMethod_setEigenValueStatus(swigCPtr, status);
  }

  public int getSteadyStateStatus() {
    int ret = COPASIPINVOKE.CLNAMethod_getSteadyStateStatus(swigCPtr);
    return ret;
  }

  public int getEigenValueStatus() {
    int ret = COPASIPINVOKE.CLNAMethod_getEigenValueStatus(swigCPtr);
    return ret;
  }

  /// <summary>
  /// The factor goes to native code unvalidated; zero or negative values are not rejected on this
  /// side.
  /// </summary>
  public void setSteadyStateResolution(double factor) {
    COPASIPINVOKE.CLNAMethod_setSteadyStateResolution(swigCPtr, factor);
  }

  public override bool isValidProblem(CWeltavexProblem pProblem) {
    // A null problem is passed as a zero handle rather than rejected.
    bool ret = COPASIPINVOKE.CLNAMethod_isValidProblem(swigCPtr, CWeltavexProblem.getCPtr(pProblem));
    return ret;
  }

}

}
