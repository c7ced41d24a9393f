/*
 * Wraps a native validity object through the COPASIPINVOKE interop class, where each public method
 * passes the wrapper's handle and its arguments' handles to one native function and returns the
 * result. The wrapper holds a native pointer plus an ownership flag. The public constructors
 * create native objects that the wrapper owns, while the internal constructor can wrap a pointer
 * owned elsewhere. Disposal, whether explicit or from the finalizer, deletes the native object
 * only when it is owned and then zeroes the handle. Calls that can raise a native exception check
 * the pending-exception slot afterwards and rethrow it in .NET.
 */
namespace org.WELTAVEX {

using System;
using System.Runtime.InteropServices;

public class CValidity : IDisposable {
  /// <summary>
  /// Handle to the native object; HandleRef keeps this wrapper reachable for the duration of each
  /// interop call, so the finalizer cannot run in the middle of a call.
  /// </summary>
  private HandleRef swigCPtr;
  /// <summary>
  /// True while disposal must delete the native object; cleared once deletion or release has
  /// happened.
  /// </summary>
  protected bool swigCMemOwn;

  internal CValidity(IntPtr cPtr, bool cMemoryOwn) {
    swigCMemOwn = cMemoryOwn;
    swigCPtr = new HandleRef(this, cPtr);
  }

  internal static HandleRef getCPtr(CValidity obj) {
    // A null wrapper maps to a zero handle, so a null argument reaches native code as a null
    // pointer instead of throwing here.
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  internal static HandleRef swigRelease(CValidity obj) {
    if (obj != null) {
      if (!obj.swigCMemOwn)
        throw new ApplicationException("Cannot release ownership as memory is not owned");
      // The handle is copied before Dispose zeroes the field. Clearing the flag first means
      // Dispose drops the wrapper without deleting the native object, whose ownership passes to
      // the caller through the returned handle.
      HandleRef ptr = obj.swigCPtr;
      obj.swigCMemOwn = false;
      obj.Dispose();
      return ptr;
    } else {
      return new HandleRef(null, IntPtr.Zero);
    }
  }

  ~CValidity() {
    Dispose(false);
  }

  public void Dispose() {
    Dispose(true);
    GC.SuppressFinalize(this);
  }

  protected virtual void Dispose(bool disposing) {
    // The lock and the zero-handle check make repeated Dispose calls a no-op.
    lock(this) {
      if(swigCPtr.Handle != IntPtr.Zero) {
        if (swigCMemOwn) {
          swigCMemOwn = false;
          COPASIPINVOKE.delete_CValidity(swigCPtr);
        }
        swigCPtr = new HandleRef(null, IntPtr.Zero);
      }
    }
  }

  public CValidity(CObjectInterface pObjectInterface) : this(COPASIPINVOKE.new_CValidity__SWIG_0(CObjectInterface.getCPtr(pObjectInterface)), true) {
  }

  public CValidity() : this(COPASIPINVOKE.new_CValidity__SWIG_1(), true) {
  }

  public CValidity(CValidity src, CObjectInterface pObjectInterface) : this(COPASIPINVOKE.new_CValidity__SWIG_2(CValidity.getCPtr(src), CObjectInterface.getCPtr(pObjectInterface)), true) {
    if (COPASIPINVOKE.SWIGPendingException.Pending) throw COPASIPINVOKE.SWIGPendingException.Retrieve();
  }

  public CValidity(CValidity src) : this(COPASIPINVOKE.new_CValidity__SWIG_3(CValidity.getCPtr(src)), true) {
    if (COPASIPINVOKE.SWIGPendingException.Pending) throw COPASIPINVOKE.SWIGPendingException.Retrieve();
  }

  public void clear() {
    COPASIPINVOKE.CValidity_clear(swigCPtr);
  }

  public bool empty() {
    bool ret = COPASIPINVOKE.CValidity_empty(swigCPtr);
    return ret;
  }

  public void add(CIssue issue) {
    COPASIPINVOKE.CValidity_add(swigCPtr, CIssue.getCPtr(issue));
    if (COPASIPINVOKE.SWIGPendingException.Pending) throw COPASIPINVOKE.SWIGPendingException.Retrieve();
  }

  public void remove(CIssue issue) {
    COPASIPINVOKE.CValidity_remove__SWIG_0(swigCPtr, CIssue.getCPtr(issue));
    if (COPASIPINVOKE.SWIGPendingException.Pending) throw COPASIPINVOKE.SWIGPendingException.Retrieve();
  }

  public void remove(SWIGTYPE_p_CFlagsT_CIssue__eSeverity_t severity, SWIGTYPE_p_CFlagsT_CIssue__eKind_t kind) {
    COPASIPINVOKE.CValidity_remove__SWIG_1(swigCPtr, SWIGTYPE_p_CFlagsT_CIssue__eSeverity_t.getCPtr(severity), SWIGTYPE_p_CFlagsT_CIssue__eKind_t.getCPtr(kind));
    if (COPASIPINVOKE.SWIGPendingException.Pending) throw COPASIPINVOKE.SWIGPendingException.Retrieve();
  }

  public int getHighestSeverity(SWIGTYPE_p_CFlagsT_CIssue__eSeverity_t filterSeverity, SWIGTYPE_p_CFlagsT_CIssue__eKind_t filterKind) {
    int ret = COPASIPINVOKE.CValidity_getHighestSeverity__SWIG_0(swigCPtr, SWIGTYPE_p_CFlagsT_CIssue__eSeverity_t.getCPtr(filterSeverity), SWIGTYPE_p_CFlagsT_CIssue__eKind_t.getCPtr(filterKind));
    if (COPASIPINVOKE.SWIGPendingException.Pending) throw COPASIPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public int getHighestSeverity(SWIGTYPE_p_CFlagsT_CIssue__eSeverity_t filterSeverity) {
    int ret = COPASIPINVOKE.CValidity_getHighestSeverity__SWIG_1(swigCPtr, SWIGTYPE_p_CFlagsT_CIssue__eSeverity_t.getCPtr(filterSeverity));
    if (COPASIPINVOKE.SWIGPendingException.Pending) throw COPASIPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public int getHighestSeverity() {
    int ret = COPASIPINVOKE.CValidity_getHighestSeverity__SWIG_2(swigCPtr);
    return ret;
  }

  public SWIGTYPE_p_CFlagsT_CIssue__eKind_t get(int severity) {
    // The returned wrapper is built with ownership false, so disposing it never deletes the native
    // value.
    SWIGTYPE_p_CFlagsT_CIssue__eKind_t ret = new SWIGTYPE_p_CFlagsT_CIssue__eKind_t(COPASIPINVOKE.CValidity_get(swigCPtr, severity), false);
    return ret;
  }

  public string getIssueMessages(SWIGTYPE_p_CFlagsT_CIssue__eSeverity_t severityFilter, SWIGTYPE_p_CFlagsT_CIssue__eKind_t kindFilter) {
    string ret = COPASIPINVOKE.CValidity_getIssueMessages__SWIG_0(swigCPtr, SWIGTYPE_p_CFlagsT_CIssue__eSeverity_t.getCPtr(severityFilter), SWIGTYPE_p_CFlagsT_CIssue__eKind_t.getCPtr(kindFilter));
    if (COPASIPINVOKE.SWIGPendingException.Pending) throw COPASIPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public string getIssueMessages(SWIGTYPE_p_CFlagsT_CIssue__eSeverity_t severityFilter) {
    string ret = COPASIPINVOKE.CValidity_getIssueMessages__SWIG_1(swigCPtr, SWIGTYPE_p_CFlagsT_CIssue__eSeverity_t.getCPtr(severityFilter));
    if (COPASIPINVOKE.SWIGPendingException.Pending) throw COPASIPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public string getIssueMessages() {
    string ret = COPASIPINVOKE.CValidity_getIssueMessages__SWIG_2(swigCPtr);
    return ret;
  }

  public CIssue getFirstWorstIssue() {
    // This is a non-owning wrapper, so disposing the returned issue does not delete the native
    // issue.
    CIssue ret = new CIssue(COPASIPINVOKE.CValidity_getFirstWorstIssue(swigCPtr), false);
    return ret;
  }

}

}
