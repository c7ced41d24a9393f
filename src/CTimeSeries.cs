/*
 * Wraps a native time-series object in the output-interface hierarchy. A caller drives recording
 * through compile, output, separate and finish, sizes storage with allocate, increaseAllocation
 * and clear, then reads values, titles and keys by step and variable index or writes everything
 * out through save. Every member forwards to one native entry point with this wrapper's own
 * pointer. CTimeSensTask.getTimeSeries hands out instances without ownership, while the two public
 * constructors here create owned ones that are deleted on disposal.
 */
namespace org.WELTAVEX {

using System;
using System.Runtime.InteropServices;

/// <summary>
/// Record of simulated values per step and per variable, which can be saved to a file or to a
/// native stream.
/// </summary>
public class CTimeSeries : COutputInterface {
  private HandleRef swigCPtr;

  /// <summary>
  /// The base receives the upcast pointer for the output-interface level, while swigCPtr keeps the
  /// unconverted pointer that every CTimeSeries_ call below receives.
  /// </summary>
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

  /// <summary>
  /// Runs delete_CTimeSeries at most once, and only for an owning wrapper. It then calls the base
  /// Dispose even for a wrapper that never owned its object.
  /// </summary>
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

  /// <summary>
  /// A null source reaches native code as a zero pointer through getCPtr. A queued native failure
  /// is thrown from the constructor, so the caller never receives the new wrapper.
  /// </summary>
  public CTimeSeries(CTimeSeries src) : this(COPASIPINVOKE.new_CTimeSeries__SWIG_1(CTimeSeries.getCPtr(src)), true) {
    if (COPASIPINVOKE.SWIGPendingException.Pending) throw COPASIPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// This is the only interface override here that checks for a queued native failure, so a failed
  /// compile surfaces as a managed exception while output, separate and finish report nothing back.
  /// </summary>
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

  /// <summary>
  /// The sizing calls return nothing and check no pending failure, so a caller learns nothing from
  /// them directly.
  /// </summary>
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

  /// <summary>
  /// The stream overloads pass a raw native ostream handle, and a null wrapper is sent as a zero
  /// pointer.
  /// </summary>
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
    // Neither index gets a managed range check; both are passed straight to native code as
    // unsigned values.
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

  /// <summary>
  /// The model goes through getCPtr, so null becomes a zero pointer. The one-argument overload
  /// calls a different entry point that takes no model at all.
  /// </summary>
  public string getSBMLId(uint variable, CDataModel pDataModel) {
    string ret = COPASIPINVOKE.CTimeSeries_getSBMLId__SWIG_0(swigCPtr, variable, CDataModel.getCPtr(pDataModel));
    return ret;
  }

  public string getSBMLId(uint variable) {
    string ret = COPASIPINVOKE.CTimeSeries_getSBMLId__SWIG_1(swigCPtr, variable);
    return ret;
  }

}

}
