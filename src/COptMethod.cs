/*
 * Wraps a native optimisation method behind a managed class, and each public call passes the held
 * handle to a matching COPASIPINVOKE entry and returns its result unchanged. The object keeps a
 * handle typed for this class, while its base receives an upcast copy of the same pointer. An
 * ownership flag shared with the base decides whether Dispose deletes the native object. The value
 * getters return native doubles directly. The parameter getters wrap native vectors without taking
 * ownership.
 */
namespace org.WELTAVEX {

using System;
using System.Runtime.InteropServices;

public class COptMethod : CWeltavexMethod {
  private HandleRef swigCPtr;

  /// <summary>
  /// The base receives the pointer converted by COptMethod_SWIGUpcast, while this class keeps the
  /// unconverted pointer for its own native calls. cMemoryOwn sets whether Dispose will later
  /// delete the object.
  /// </summary>
  internal COptMethod(IntPtr cPtr, bool cMemoryOwn) : base(COPASIPINVOKE.COptMethod_SWIGUpcast(cPtr), cMemoryOwn) {
    swigCPtr = new HandleRef(this, cPtr);
  }

  internal static HandleRef getCPtr(COptMethod obj) {
    // A null wrapper maps to a zero handle, so a missing argument such as an absent parent can
    // still be passed to a native call.
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  /// <summary>
  /// Hands ownership to the caller. Because the flag is cleared before Dispose runs, Dispose only
  /// zeroes the handle, and the saved handle that is returned still points at the live native
  /// object. The method throws if this wrapper never owned the object.
  /// </summary>
  internal static HandleRef swigRelease(COptMethod obj) {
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
  /// The lock on the instance keeps two threads from both deleting. Clearing the flag before
  /// delete_COptMethod, and zeroing the handle afterwards, turns a second call into a no-op.
  /// base.Dispose runs last and finds the flag already false.
  /// </summary>
  protected override void Dispose(bool disposing) {
    lock(this) {
      if (swigCPtr.Handle != IntPtr.Zero) {
        if (swigCMemOwn) {
          swigCMemOwn = false;
          COPASIPINVOKE.delete_COptMethod(swigCPtr);
        }
        swigCPtr = new HandleRef(null, IntPtr.Zero);
      }
      base.Dispose(disposing);
    }
  }

  public COptMethod(CDataContainer pParent, int methodType, int taskType, bool parallel) : this(COPASIPINVOKE.new_COptMethod__SWIG_0(CDataContainer.getCPtr(pParent), methodType, taskType, parallel), true) {
  }

  /// <summary>
  /// The copy is made natively from src. An error raised there is held as a pending exception and
  /// rethrown here once the wrapper exists.
  /// </summary>
  public COptMethod(COptMethod src, CDataContainer pParent, bool parallel) : this(COPASIPINVOKE.new_COptMethod__SWIG_1(COptMethod.getCPtr(src), CDataContainer.getCPtr(pParent), parallel), true) {
    if (COPASIPINVOKE.SWIGPendingException.Pending) throw COPASIPINVOKE.SWIGPendingException.Retrieve();
  }

  public virtual bool optimise() {
    bool ret = COPASIPINVOKE.COptMethod_optimise(swigCPtr);
    return ret;
  }

  public override bool setProblem(CWeltavexProblem pProblem) {
    bool ret = COPASIPINVOKE.COptMethod_setProblem(swigCPtr, CWeltavexProblem.getCPtr(pProblem));
    return ret;
  }

  public virtual bool initialize() {
    bool ret = COPASIPINVOKE.COptMethod_initialize(swigCPtr);
    return ret;
  }

  public override bool isValidProblem(CWeltavexProblem pProblem) {
    bool ret = COPASIPINVOKE.COptMethod_isValidProblem(swigCPtr, CWeltavexProblem.getCPtr(pProblem));
    return ret;
  }

  public virtual uint getMaxLogVerbosity() {
    uint ret = COPASIPINVOKE.COptMethod_getMaxLogVerbosity(swigCPtr);
    return ret;
  }

  /// <summary>
  /// The log wrapper is built with ownership false and, unlike the vector getters, without a check
  /// for a zero pointer.
  /// </summary>
  public COptLog getMethodLog() {
    COptLog ret = new COptLog(COPASIPINVOKE.COptMethod_getMethodLog(swigCPtr), false);
    return ret;
  }

  public virtual double getBestValue() {
    double ret = COPASIPINVOKE.COptMethod_getBestValue(swigCPtr);
    return ret;
  }

  public virtual double getCurrentValue() {
    double ret = COPASIPINVOKE.COptMethod_getCurrentValue(swigCPtr);
    return ret;
  }

  /// <summary>
  /// A zero pointer from native code becomes null. Otherwise the vector is wrapped with false
  /// passed for ownership.
  /// </summary>
  public virtual FloatVector getBestParameters() {
    IntPtr cPtr = COPASIPINVOKE.COptMethod_getBestParameters(swigCPtr);
    FloatVector ret = (cPtr == IntPtr.Zero) ? null : new FloatVector(cPtr, false);
    return ret;
  }

  public virtual FloatVector getCurrentParameters() {
    IntPtr cPtr = COPASIPINVOKE.COptMethod_getCurrentParameters(swigCPtr);
    FloatVector ret = (cPtr == IntPtr.Zero) ? null : new FloatVector(cPtr, false);
    return ret;
  }

  public const int EvaluationPolicy_Parameter = 0;
  public const int EvaluationPolicy_Constraints = 1;
  public const int EvaluationPolicy_Reflect = 2;
  /// <summary>
  /// Equals the count of the policy values above (0, 1 and 2), so it can bound them.
  /// </summary>
  public const int EvaluationPolicy___SIZE = 3;
}

}
