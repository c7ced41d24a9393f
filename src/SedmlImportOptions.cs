/*
 * Wraps a native options object built from a task id and, optionally, a model id, plot list,
 * report id and report file name; accessors read these back and toggle skipping the model import.
 * Objects this wrapper creates are owned and deleted once, through Dispose or the finalizer,
 * unless swigRelease hands ownership to native code.
 */
namespace org.WELTAVEX {

using System;
using System.Runtime.InteropServices;

public class SedmlImportOptions : IDisposable {
  private HandleRef swigCPtr;
  /// <summary>
  /// True while this wrapper must delete the native object; cleared before deletion so a repeated
  /// Dispose or the finalizer cannot delete it twice.
  /// </summary>
  protected bool swigCMemOwn;

  internal SedmlImportOptions(IntPtr cPtr, bool cMemoryOwn) {
    swigCMemOwn = cMemoryOwn;
    swigCPtr = new HandleRef(this, cPtr);
  }

  internal static HandleRef getCPtr(SedmlImportOptions obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  /// <summary>
  /// Throws if the object is not owned; otherwise clears the flag first so Dispose only zeroes the
  /// pointer instead of deleting, then returns the old handle. Null gives a zero handle.
  /// </summary>
  internal static HandleRef swigRelease(SedmlImportOptions obj) {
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

  ~SedmlImportOptions() {
    Dispose(false);
  }

  public void Dispose() {
    Dispose(true);
    GC.SuppressFinalize(this);
  }

  /// <summary>
  /// The lock serializes Dispose calls, including the finalizer's; after the first run the handle
  /// is zero, so later calls do nothing.
  /// </summary>
  protected virtual void Dispose(bool disposing) {
    lock(this) {
      if (swigCPtr.Handle != IntPtr.Zero) {
        if (swigCMemOwn) {
          swigCMemOwn = false;
          COPASIPINVOKE.delete_SedmlImportOptions(swigCPtr);
        }
        swigCPtr = new HandleRef(null, IntPtr.Zero);
      }
    }
  }

  /// <summary>
  /// Each overload calls its matching native constructor, takes ownership of the result, then
  /// rethrows any exception the native side left pending.
  /// </summary>
  public SedmlImportOptions(string taskId, string modelId, StringStdVector plots, string reportId, string reportFilename) : this(COPASIPINVOKE.new_SedmlImportOptions__SWIG_0(taskId, modelId, StringStdVector.getCPtr(plots), reportId, reportFilename), true) {
    if (COPASIPINVOKE.SWIGPendingException.Pending) throw COPASIPINVOKE.SWIGPendingException.Retrieve();
  }

  public SedmlImportOptions(string taskId, string modelId, StringStdVector plots, string reportId) : this(COPASIPINVOKE.new_SedmlImportOptions__SWIG_1(taskId, modelId, StringStdVector.getCPtr(plots), reportId), true) {
    if (COPASIPINVOKE.SWIGPendingException.Pending) throw COPASIPINVOKE.SWIGPendingException.Retrieve();
  }

  public SedmlImportOptions(string taskId, string modelId, StringStdVector plots) : this(COPASIPINVOKE.new_SedmlImportOptions__SWIG_2(taskId, modelId, StringStdVector.getCPtr(plots)), true) {
    if (COPASIPINVOKE.SWIGPendingException.Pending) throw COPASIPINVOKE.SWIGPendingException.Retrieve();
  }

  public SedmlImportOptions(string taskId, string modelId) : this(COPASIPINVOKE.new_SedmlImportOptions__SWIG_3(taskId, modelId), true) {
    if (COPASIPINVOKE.SWIGPendingException.Pending) throw COPASIPINVOKE.SWIGPendingException.Retrieve();
  }

  public SedmlImportOptions(string taskId) : this(COPASIPINVOKE.new_SedmlImportOptions__SWIG_4(taskId), true) {
    if (COPASIPINVOKE.SWIGPendingException.Pending) throw COPASIPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Unlike the other overloads, this one does not check for a pending native exception.
  /// </summary>
  public SedmlImportOptions() : this(COPASIPINVOKE.new_SedmlImportOptions__SWIG_5(), true) {
  }

  public void setSkipModelImport(bool skipModelLoading) {
    COPASIPINVOKE.SedmlImportOptions_setSkipModelImport(swigCPtr, skipModelLoading);
  }

  public bool skipModelImport() {
    bool ret = COPASIPINVOKE.SedmlImportOptions_skipModelImport(swigCPtr);
    return ret;
  }

  public string getTaskId() {
    string ret = COPASIPINVOKE.SedmlImportOptions_getTaskId(swigCPtr);
    return ret;
  }

  public string getModelId() {
    string ret = COPASIPINVOKE.SedmlImportOptions_getModelId(swigCPtr);
    return ret;
  }

  public string getReportId() {
    string ret = COPASIPINVOKE.SedmlImportOptions_getReportId(swigCPtr);
    return ret;
  }

  public string getReportFile() {
    string ret = COPASIPINVOKE.SedmlImportOptions_getReportFile(swigCPtr);
    return ret;
  }

  public StringStdVector getPlots() {
    // The vector is wrapped without ownership, so disposing it does not delete native memory; keep
    // this options object alive while using it.
    StringStdVector ret = new StringStdVector(COPASIPINVOKE.SedmlImportOptions_getPlots(swigCPtr), false);
    return ret;
  }

  /// <summary>
  /// Asks the native object whether the given output id is to be ignored; native errors surface as
  /// a thrown exception after the call.
  /// </summary>
  public bool ignoreOutput(string outputId) {
    bool ret = COPASIPINVOKE.SedmlImportOptions_ignoreOutput(swigCPtr, outputId);
    if (COPASIPINVOKE.SWIGPendingException.Pending) throw COPASIPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public bool isValid() {
    bool ret = COPASIPINVOKE.SedmlImportOptions_isValid(swigCPtr);
    return ret;
  }

}

}
