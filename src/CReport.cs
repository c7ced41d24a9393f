/*
 * Wraps a native report writer that implements the output interface, forwarding compile, output,
 * separate, finish and close to native code. A report holds a report definition, a target string
 * and append and overwrite-confirmation flags, all stored and read through the native object.
 * Owned wrappers come from the public constructors; the definition returned by getReportDefinition
 * is not owned.
 */
namespace org.WELTAVEX {

using System;
using System.Runtime.InteropServices;

public class CReport : COutputInterface {
  /// <summary>
  /// Pointer typed as this class, separate from the base pointer obtained through the upcast.
  /// </summary>
  private HandleRef swigCPtr;
  
  internal CReport(IntPtr cPtr, bool cMemoryOwn) : base(COPASIPINVOKE.CReport_SWIGUpcast(cPtr), cMemoryOwn) {
    swigCPtr = new HandleRef(this, cPtr);
  }
  
  internal static HandleRef getCPtr(CReport obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }
  
  internal new static HandleRef swigRelease(CReport obj) {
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
          COPASIPINVOKE.delete_CReport(swigCPtr);
        }
        swigCPtr = new HandleRef(null, IntPtr.Zero);
      }
      base.Dispose(disposing);
    }
  }
  
  public CReport() : this(COPASIPINVOKE.new_CReport__SWIG_0(), true) {
  }

  public CReport(CReport src) : this(COPASIPINVOKE.new_CReport__SWIG_1(getCPtr(src)), true) {
    if (COPASIPINVOKE.SWIGPendingException.Pending) throw COPASIPINVOKE.SWIGPendingException.Retrieve();
  }

  public void cleanup() {
    COPASIPINVOKE.CReport_cleanup(swigCPtr);
  }

  public override bool compile(ContainerList listOfContainer) {
    // The container list is passed as a pointer; a native error raised while compiling is rethrown
    // after the result is read.
    bool ret = COPASIPINVOKE.CReport_compile(swigCPtr, ContainerList.getCPtr(listOfContainer));
    if (COPASIPINVOKE.SWIGPendingException.Pending) throw COPASIPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public override void output(int activity) {
    // The output calls are forwarded without a pending-exception check; the activity and separator
    // arguments pass through unchanged.
    COPASIPINVOKE.CReport_output(swigCPtr, activity);
  }

  public override void separate(int arg0) {
    COPASIPINVOKE.CReport_separate(swigCPtr, arg0);
  }

  public override void finish() {
    COPASIPINVOKE.CReport_finish(swigCPtr);
  }

  public override void close() {
    COPASIPINVOKE.CReport_close(swigCPtr);
  }

  public CReportDefinition getReportDefinition() {
    IntPtr cPtr = COPASIPINVOKE.CReport_getReportDefinition(swigCPtr);
    // Zero maps to null; the definition is not owned, so disposing it leaves the one inside the
    // report intact.
    CReportDefinition ret = (cPtr == IntPtr.Zero) ? null : new CReportDefinition(cPtr, false);
    return ret;
  }

  public void setReportDefinition(CReportDefinition reportDef) {
    // Only the pointer is passed; the caller's wrapper keeps its ownership flag, and a null
    // definition is sent as a zero pointer.
    COPASIPINVOKE.CReport_setReportDefinition(swigCPtr, CReportDefinition.getCPtr(reportDef));
  }

  public string getTarget() {
    string ret = COPASIPINVOKE.CReport_getTarget(swigCPtr);
    return ret;
  }

  public void setTarget(string target) {
    // The only setter here that checks for a pending native exception.
    COPASIPINVOKE.CReport_setTarget(swigCPtr, target);
    if (COPASIPINVOKE.SWIGPendingException.Pending) throw COPASIPINVOKE.SWIGPendingException.Retrieve();
  }

  public bool append() {
    // Reads the append flag set by setAppend; no native error check.
    bool ret = COPASIPINVOKE.CReport_append(swigCPtr);
    return ret;
  }

  public void setAppend(bool append) {
    COPASIPINVOKE.CReport_setAppend(swigCPtr, append);
  }

  public bool confirmOverwrite() {
    bool ret = COPASIPINVOKE.CReport_confirmOverwrite(swigCPtr);
    return ret;
  }

  public void setConfirmOverwrite(bool confirmOverwrite) {
    COPASIPINVOKE.CReport_setConfirmOverwrite(swigCPtr, confirmOverwrite);
  }

}

}
