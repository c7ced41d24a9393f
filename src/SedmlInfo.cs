/*
 * Wraps a native object that answers questions about a SED-ML document: which models and tasks
 * feed a data generator, output, curve or surface, which reports and plots belong to a task, and
 * which file a report is written to. It is built from a native document pointer or, through the
 * static factories, from a file or archive; it owns that native object and deletes it once on
 * Dispose or finalization unless swigRelease hands ownership off. Set-valued results come back as
 * new StringSet wrappers that each own their native set.
 */
namespace org.WELTAVEX {

using System;
using System.Runtime.InteropServices;

public class SedmlInfo : IDisposable {
  private HandleRef swigCPtr;
  /// <summary>
  /// Whether Dispose deletes the native object; cleared before deletion and by swigRelease, so
  /// deletion happens at most once per wrapper.
  /// </summary>
  protected bool swigCMemOwn;

  internal SedmlInfo(IntPtr cPtr, bool cMemoryOwn) {
    swigCMemOwn = cMemoryOwn;
    swigCPtr = new HandleRef(this, cPtr);
  }

  internal static HandleRef getCPtr(SedmlInfo obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  /// <summary>
  /// Throws if the wrapper does not own its object; otherwise disowns it, disposes (which then just
  /// zeroes the handle) and returns the former handle to the caller, who becomes responsible for
  /// it.
  /// </summary>
  internal static HandleRef swigRelease(SedmlInfo obj) {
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

  ~SedmlInfo() {
    Dispose(false);
  }

  public void Dispose() {
    Dispose(true);
    GC.SuppressFinalize(this);
  }

  /// <summary>
  /// Runs under a lock on this instance; the disposing flag is not used, so the explicit and
  /// finalizer paths do the same work.
  /// </summary>
  protected virtual void Dispose(bool disposing) {
    lock(this) {
      if (swigCPtr.Handle != IntPtr.Zero) {
        if (swigCMemOwn) {
          swigCMemOwn = false;
          COPASIPINVOKE.delete_SedmlInfo(swigCPtr);
        }
        swigCPtr = new HandleRef(null, IntPtr.Zero);
      }
    }
  }

  /// <summary>
  /// ownDocument is passed through to the native constructor; the one-argument overload below omits
  /// it.
  /// </summary>
  public SedmlInfo(SWIGTYPE_p_SedDocument pDocument, bool ownDocument) : this(COPASIPINVOKE.new_SedmlInfo__SWIG_0(SWIGTYPE_p_SedDocument.getCPtr(pDocument), ownDocument), true) {
  }

  public SedmlInfo(SWIGTYPE_p_SedDocument pDocument) : this(COPASIPINVOKE.new_SedmlInfo__SWIG_1(SWIGTYPE_p_SedDocument.getCPtr(pDocument)), true) {
  }

  public bool isSupported() {
    bool ret = COPASIPINVOKE.SedmlInfo_isSupported(swigCPtr);
    return ret;
  }

  public bool isComplex() {
    bool ret = COPASIPINVOKE.SedmlInfo_isComplex(swigCPtr);
    return ret;
  }

  public StringSet getModelForTask(SWIGTYPE_p_SedAbstractTask task) {
    // Each result set is a new wrapper created with ownership true, so disposing it deletes the
    // native set it holds.
    StringSet ret = new StringSet(COPASIPINVOKE.SedmlInfo_getModelForTask__SWIG_0(swigCPtr, SWIGTYPE_p_SedAbstractTask.getCPtr(task)), true);
    return ret;
  }

  /// <summary>
  /// Unlike the task-object overload, this string overload checks for an exception left pending by
  /// the native call and throws it.
  /// </summary>
  public StringSet getModelForTask(string taskId) {
    StringSet ret = new StringSet(COPASIPINVOKE.SedmlInfo_getModelForTask__SWIG_1(swigCPtr, taskId), true);
    if (COPASIPINVOKE.SWIGPendingException.Pending) throw COPASIPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public StringSet getModelForDataGen(SWIGTYPE_p_SedDataGenerator dg) {
    StringSet ret = new StringSet(COPASIPINVOKE.SedmlInfo_getModelForDataGen(swigCPtr, SWIGTYPE_p_SedDataGenerator.getCPtr(dg)), true);
    return ret;
  }

  public StringSet getTasks(string dgId) {
    StringSet ret = new StringSet(COPASIPINVOKE.SedmlInfo_getTasks__SWIG_0(swigCPtr, dgId), true);
    if (COPASIPINVOKE.SWIGPendingException.Pending) throw COPASIPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public StringSet getTasks(SWIGTYPE_p_SedDataGenerator dg) {
    StringSet ret = new StringSet(COPASIPINVOKE.SedmlInfo_getTasks__SWIG_1(swigCPtr, SWIGTYPE_p_SedDataGenerator.getCPtr(dg)), true);
    return ret;
  }

  public StringSet getTasks(SWIGTYPE_p_SedOutput output) {
    StringSet ret = new StringSet(COPASIPINVOKE.SedmlInfo_getTasks__SWIG_2(swigCPtr, SWIGTYPE_p_SedOutput.getCPtr(output)), true);
    return ret;
  }

  public StringSet getTasks(SWIGTYPE_p_SedAbstractCurve curve) {
    StringSet ret = new StringSet(COPASIPINVOKE.SedmlInfo_getTasks__SWIG_3(swigCPtr, SWIGTYPE_p_SedAbstractCurve.getCPtr(curve)), true);
    return ret;
  }

  public StringSet getTasks(SWIGTYPE_p_SedSurface surface) {
    StringSet ret = new StringSet(COPASIPINVOKE.SedmlInfo_getTasks__SWIG_4(swigCPtr, SWIGTYPE_p_SedSurface.getCPtr(surface)), true);
    return ret;
  }

  public SWIGTYPE_p_std__vectorT_std__pairT_std__string_std__string_t_t getTaskNames() {
    // The result is an opaque pair-vector handle with no public accessors, so it can only be
    // passed back to native calls.
    SWIGTYPE_p_std__vectorT_std__pairT_std__string_std__string_t_t ret = new SWIGTYPE_p_std__vectorT_std__pairT_std__string_std__string_t_t(COPASIPINVOKE.SedmlInfo_getTaskNames(swigCPtr), true);
    return ret;
  }

  public string getFirstModel(string taskId) {
    string ret = COPASIPINVOKE.SedmlInfo_getFirstModel__SWIG_0(swigCPtr, taskId);
    if (COPASIPINVOKE.SWIGPendingException.Pending) throw COPASIPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// The parameterless form asks for a first model without a task id and does not check for pending
  /// native exceptions.
  /// </summary>
  public string getFirstModel() {
    string ret = COPASIPINVOKE.SedmlInfo_getFirstModel__SWIG_1(swigCPtr);
    return ret;
  }

  public string getFirstReport(string taskId) {
    string ret = COPASIPINVOKE.SedmlInfo_getFirstReport(swigCPtr, taskId);
    if (COPASIPINVOKE.SWIGPendingException.Pending) throw COPASIPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public SWIGTYPE_p_std__vectorT_std__pairT_std__string_std__string_t_t getReportsForTask(string taskId) {
    SWIGTYPE_p_std__vectorT_std__pairT_std__string_std__string_t_t ret = new SWIGTYPE_p_std__vectorT_std__pairT_std__string_std__string_t_t(COPASIPINVOKE.SedmlInfo_getReportsForTask(swigCPtr, taskId), true);
    if (COPASIPINVOKE.SWIGPendingException.Pending) throw COPASIPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public SWIGTYPE_p_std__vectorT_std__pairT_std__string_std__string_t_t getPlotsForTask(string taskId) {
    SWIGTYPE_p_std__vectorT_std__pairT_std__string_std__string_t_t ret = new SWIGTYPE_p_std__vectorT_std__pairT_std__string_std__string_t_t(COPASIPINVOKE.SedmlInfo_getPlotsForTask(swigCPtr, taskId), true);
    if (COPASIPINVOKE.SWIGPendingException.Pending) throw COPASIPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public bool hasOutputs(string taskId) {
    bool ret = COPASIPINVOKE.SedmlInfo_hasOutputs(swigCPtr, taskId);
    if (COPASIPINVOKE.SWIGPendingException.Pending) throw COPASIPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public bool isRecursiveWithoutOutputs(SWIGTYPE_p_SedAbstractTask task) {
    bool ret = COPASIPINVOKE.SedmlInfo_isRecursiveWithoutOutputs(swigCPtr, SWIGTYPE_p_SedAbstractTask.getCPtr(task));
    return ret;
  }

  public string getReportFileName(string reportId) {
    string ret = COPASIPINVOKE.SedmlInfo_getReportFileName(swigCPtr, reportId);
    if (COPASIPINVOKE.SWIGPendingException.Pending) throw COPASIPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Writes a file name for the report id into the native object; getReportFileName(reportId) is
  /// its read counterpart.
  /// </summary>
  public void setReportFileName(string reportId, string fileName) {
    COPASIPINVOKE.SedmlInfo_setReportFileName(swigCPtr, reportId, fileName);
    if (COPASIPINVOKE.SWIGPendingException.Pending) throw COPASIPINVOKE.SWIGPendingException.Retrieve();
  }

  public string getFirstTaskWithOutput() {
    string ret = COPASIPINVOKE.SedmlInfo_getFirstTaskWithOutput(swigCPtr);
    return ret;
  }

  /// <summary>
  /// Static helper that passes both sets by handle to native code; it uses no instance state and
  /// rethrows pending native exceptions.
  /// </summary>
  public static void addSets(StringSet target, StringSet source) {
    COPASIPINVOKE.SedmlInfo_addSets(StringSet.getCPtr(target), StringSet.getCPtr(source));
    if (COPASIPINVOKE.SWIGPendingException.Pending) throw COPASIPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Native code reads the named archive and returns a new object that this wrapper owns; a pending
  /// native exception is thrown only after the wrapper is built, leaving that owned wrapper to the
  /// finalizer.
  /// </summary>
  public static SedmlInfo forArchive(string fileName) {
    SedmlInfo ret = new SedmlInfo(COPASIPINVOKE.SedmlInfo_forArchive(fileName), true);
    if (COPASIPINVOKE.SWIGPendingException.Pending) throw COPASIPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Same as forArchive but for a plain file name.
  /// </summary>
  public static SedmlInfo forFile(string fileName) {
    SedmlInfo ret = new SedmlInfo(COPASIPINVOKE.SedmlInfo_forFile(fileName), true);
    if (COPASIPINVOKE.SWIGPendingException.Pending) throw COPASIPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

}

}
