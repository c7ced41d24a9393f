/*
 * Wraps a native trajectory method under the generic method class and adds integration control:
 * start, step with an optional final flag, state-change handling and reduced-model integration.
 * Its overrides of setProblem and isValidProblem route to trajectory-specific native calls. The
 * int constants are compile-time values.
 */
namespace org.WELTAVEX {

using System;
using System.Runtime.InteropServices;

/// <summary>
/// Trajectory integration method. The int constants below are exposed together with step, which
/// returns an int.
/// </summary>
public class CTrajectoryMethod : CWeltavexMethod {
  private HandleRef swigCPtr;
  /// <summary>
  /// As const fields these numbers are inlined into every assembly compiled against this class, so
  /// changing them here does not alter callers built earlier.
  /// </summary>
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

  /// <summary>
  /// Calls a separate native constructor instead of supplying a taskType value, so the taskType
  /// used is chosen natively.
  /// </summary>
  public CTrajectoryMethod(CDataContainer pParent, int methodType) : this(COPASIPINVOKE.new_CTrajectoryMethod__SWIG_1(CDataContainer.getCPtr(pParent), methodType), true) {
  }

  public CTrajectoryMethod(CTrajectoryMethod src, CDataContainer pParent) : this(COPASIPINVOKE.new_CTrajectoryMethod__SWIG_2(CTrajectoryMethod.getCPtr(src), CDataContainer.getCPtr(pParent)), true) {
    if (COPASIPINVOKE.SWIGPendingException.Pending) throw COPASIPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Because setProblem is virtual in CWeltavexMethod, a call through a base-typed reference still
  /// lands here and uses the trajectory entry point. No pending native failure is checked.
  /// </summary>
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

  /// <summary>
  /// Like the two-argument constructor, this overload calls its own native entry point rather than
  /// passing a final value from managed code.
  /// </summary>
  public virtual int step(double deltaT) {
    int ret = COPASIPINVOKE.CTrajectoryMethod_step__SWIG_1(swigCPtr, deltaT);
    return ret;
  }

  public virtual void start() {
    COPASIPINVOKE.CTrajectoryMethod_start(swigCPtr);
  }

  /// <summary>
  /// Returns the native verdict unchanged, and a null problem is sent as a zero pointer.
  /// </summary>
  public override bool isValidProblem(CWeltavexProblem pProblem) {
    bool ret = COPASIPINVOKE.CTrajectoryMethod_isValidProblem(swigCPtr, CWeltavexProblem.getCPtr(pProblem));
    return ret;
  }

  public bool integrateReducedModel() {
    bool ret = COPASIPINVOKE.CTrajectoryMethod_integrateReducedModel(swigCPtr);
    return ret;
  }

}

}
