/*
 * Wraps a native time-course problem as a CWeltavexProblem subclass, with getter and setter pairs
 * for step number and size, automatic step size, duration, output start time, time-series and
 * event output, steady-state start and explicit output values. Each accessor forwards its argument
 * unchanged to one native entry point, so any checking or coupling between settings happens
 * natively. CTimeSensProblem extends this class and passes it an already upcast pointer, which
 * this constructor upcasts again for the base level.
 */
namespace org.WELTAVEX {

using System;
using System.Runtime.InteropServices;

/// <summary>
/// Settings for a time course: step number and size, duration, output start time, event output,
/// steady-state start and explicit output values.
/// </summary>
public class CTrajectoryProblem : CWeltavexProblem {
  private HandleRef swigCPtr;

  /// <summary>
  /// For a CTimeSensProblem, cPtr here is already that class's upcast result, and the base gets it
  /// upcast once more, so the three levels each keep a separate pointer.
  /// </summary>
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

  /// <summary>
  /// When a CTimeSensProblem is disposed, its own level runs first and clears the shared ownership
  /// flag, so this level then only zeroes its handle and never calls delete_CTrajectoryProblem.
  /// </summary>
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

  /// <summary>
  /// CTimeSensProblem overrides this again, so calling elevateChildren on that subclass through a
  /// CTrajectoryProblem reference runs CTimeSensProblem_elevateChildren instead.
  /// </summary>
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

  /// <summary>
  /// The value, named endTime here, goes to the output-start-time setter with no managed check.
  /// </summary>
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
    // Each call builds a new wrapper with the ownership flag set, unlike the non-owning result
    // arrays of CTimeSensProblem, so the caller must dispose it.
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

  /// <summary>
  /// Forwards the parameter pointer, zero for null, without checking for a queued native failure.
  /// </summary>
  public override void signalChanged(CWeltavexParameter pParameter) {
    COPASIPINVOKE.CTrajectoryProblem_signalChanged(swigCPtr, CWeltavexParameter.getCPtr(pParameter));
  }

}

}
