/*
 * Wraps a native collection of report definitions that can create a definition by name and comment
 * or remove one by key. Definitions returned by createReportDefinition are not owned by their
 * wrappers, so their lifetime stays with the native collection. Constructors that take a name
 * check for a pending native exception; the default constructor does not.
 */
namespace org.WELTAVEX {

using System;
using System.Runtime.InteropServices;

public class CReportDefinitionVector : ReportDefinitionVectorN {
  /// <summary>
  /// Pointer typed as this class, separate from the one held by ReportDefinitionVectorN after the
  /// upcast.
  /// </summary>
  private HandleRef swigCPtr;
  
  internal CReportDefinitionVector(IntPtr cPtr, bool cMemoryOwn) : base(COPASIPINVOKE.CReportDefinitionVector_SWIGUpcast(cPtr), cMemoryOwn) {
    swigCPtr = new HandleRef(this, cPtr);
  }
  
  internal static HandleRef getCPtr(CReportDefinitionVector obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }
  
  internal new static HandleRef swigRelease(CReportDefinitionVector obj) {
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
          COPASIPINVOKE.delete_CReportDefinitionVector(swigCPtr);
        }
        swigCPtr = new HandleRef(null, IntPtr.Zero);
      }
      base.Dispose(disposing);
    }
  }
  
  /// <summary>
  /// Passes a null parent as a zero pointer through getCPtr.
  /// </summary>
  public CReportDefinitionVector(string name, CDataContainer pParent) : this(COPASIPINVOKE.new_CReportDefinitionVector__SWIG_0(name, CDataContainer.getCPtr(pParent)), true) {
    if (COPASIPINVOKE.SWIGPendingException.Pending) throw COPASIPINVOKE.SWIGPendingException.Retrieve();
  }

  public CReportDefinitionVector(string name) : this(COPASIPINVOKE.new_CReportDefinitionVector__SWIG_1(name), true) {
    if (COPASIPINVOKE.SWIGPendingException.Pending) throw COPASIPINVOKE.SWIGPendingException.Retrieve();
  }

  public CReportDefinitionVector() : this(COPASIPINVOKE.new_CReportDefinitionVector__SWIG_2(), true) {
  }

  public CReportDefinition createReportDefinition(string name, string comment) {
    IntPtr cPtr = COPASIPINVOKE.CReportDefinitionVector_createReportDefinition(swigCPtr, name, comment);
    // Zero maps to null; the definition is not owned, and a pending native error is rethrown after
    // wrapping.
    CReportDefinition ret = (cPtr == IntPtr.Zero) ? null : new CReportDefinition(cPtr, false);
    if (COPASIPINVOKE.SWIGPendingException.Pending) throw COPASIPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public bool removeReportDefinition(string key) {
    // Removal is by key string; the native boolean result is returned after the pending-exception
    // check.
    bool ret = COPASIPINVOKE.CReportDefinitionVector_removeReportDefinition(swigCPtr, key);
    if (COPASIPINVOKE.SWIGPendingException.Pending) throw COPASIPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public override void cleanup() {
    // Override forwarded straight to the native cleanup with no error check.
    COPASIPINVOKE.CReportDefinitionVector_cleanup(swigCPtr);
  }

  public override string getKey() {
    string ret = COPASIPINVOKE.CReportDefinitionVector_getKey(swigCPtr);
    return ret;
  }

}

}
