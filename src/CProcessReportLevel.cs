/*
 * Wraps a native progress-report level object in a HandleRef so managed code can drive it through
 * COPASIPINVOKE calls. Each public method passes the stored handle to one native entry point and
 * returns what that entry point returns. Methods taking strings (setName and every addItem) check
 * COPASIPINVOKE.SWIGPendingException afterwards and rethrow an exception raised during the native
 * call. The swigCMemOwn flag decides whether Dispose or the finalizer deletes the native object:
 * the public constructors and increment produce owning wrappers, while toProcessReportPtr returns
 * a CProcessReport that does not own its object.
 */
namespace org.WELTAVEX {

using System;
using System.Runtime.InteropServices;

public class CProcessReportLevel : IDisposable {
  /// <summary>
  /// HandleRef keeps this wrapper reachable for the length of each native call, so the finalizer
  /// cannot free the pointer while native code is still using it.
  /// </summary>
  private HandleRef swigCPtr;
  /// <summary>
  /// True when this wrapper must delete the native object; it is cleared before deletion so a
  /// second Dispose or the finalizer never deletes twice.
  /// </summary>
  protected bool swigCMemOwn;

  internal CProcessReportLevel(IntPtr cPtr, bool cMemoryOwn) {
    swigCMemOwn = cMemoryOwn;
    swigCPtr = new HandleRef(this, cPtr);
  }

  internal static HandleRef getCPtr(CProcessReportLevel obj) {
    // A null wrapper maps to a zero handle, so native code receives a null pointer instead of the
    // call throwing a NullReferenceException.
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  internal static HandleRef swigRelease(CProcessReportLevel obj) {
    // Only an owning wrapper can give up its pointer. Clearing swigCMemOwn before Dispose makes
    // Dispose only zero the handle, so the returned pointer stays valid and the caller becomes
    // responsible for deleting it.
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

  ~CProcessReportLevel() {
    // Runs only when Dispose was never called, because Dispose suppresses finalization; the
    // cleanup path is the same.
    Dispose(false);
  }

  public void Dispose() {
    Dispose(true);
    GC.SuppressFinalize(this);
  }

  protected virtual void Dispose(bool disposing) {
    // The lock keeps an explicit Dispose and another thread or the finalizer from deleting the
    // object together. The zero-handle check makes repeated calls do nothing.
    lock(this) {
      if(swigCPtr.Handle != IntPtr.Zero) {
        if (swigCMemOwn) {
          swigCMemOwn = false;
          COPASIPINVOKE.delete_CProcessReportLevel(swigCPtr);
        }
        // The handle is zeroed even for non-owning wrappers, so later method calls pass a null
        // pointer to native code.
        swigCPtr = new HandleRef(null, IntPtr.Zero);
      }
    }
  }

  /// <summary>
  /// The new wrapper owns the native object; a null pInterface reaches native code as a zero
  /// pointer through getCPtr.
  /// </summary>
  public CProcessReportLevel(CProcessReport pInterface) : this(COPASIPINVOKE.new_CProcessReportLevel__SWIG_0(CProcessReport.getCPtr(pInterface)), true) {
  }

  public CProcessReportLevel() : this(COPASIPINVOKE.new_CProcessReportLevel__SWIG_1(), true) {
  }

  public CProcessReportLevel increment() {
    // The returned wrapper owns the native object it receives, so it needs its own Dispose,
    // separate from this one.
    CProcessReportLevel ret = new CProcessReportLevel(COPASIPINVOKE.CProcessReportLevel_increment(swigCPtr), true);
    return ret;
  }

  public CProcessReport toProcessReportPtr() {
    IntPtr cPtr = COPASIPINVOKE.CProcessReportLevel_toProcessReportPtr(swigCPtr);
    // Borrowed view: the wrapper is created with ownership off, so disposing it never deletes the
    // native object; a zero pointer becomes null.
    CProcessReport ret = (cPtr == IntPtr.Zero) ? null : new CProcessReport(cPtr, false);
    return ret;
  }

  public bool progress() {
    bool ret = COPASIPINVOKE.CProcessReportLevel_progress(swigCPtr);
    return ret;
  }

  public bool progressItem(uint handle) {
    bool ret = COPASIPINVOKE.CProcessReportLevel_progressItem(swigCPtr, handle);
    return ret;
  }

  public bool resetItem(uint handle) {
    bool ret = COPASIPINVOKE.CProcessReportLevel_resetItem(swigCPtr, handle);
    return ret;
  }

  public bool finish() {
    bool ret = COPASIPINVOKE.CProcessReportLevel_finish(swigCPtr);
    return ret;
  }

  public bool finishItem(uint handle) {
    bool ret = COPASIPINVOKE.CProcessReportLevel_finishItem(swigCPtr, handle);
    return ret;
  }

  public bool proceed() {
    bool ret = COPASIPINVOKE.CProcessReportLevel_proceed(swigCPtr);
    return ret;
  }

  public bool setName(string name) {
    bool ret = COPASIPINVOKE.CProcessReportLevel_setName(swigCPtr, name);
    // Native errors are recorded rather than crossing the interop boundary; this rethrows one
    // raised during the call.
    if (COPASIPINVOKE.SWIGPendingException.Pending) throw COPASIPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Overloads differ in value type (string, int, uint, double) and in whether an end-value pointer
  /// is passed; a null pEndValue reaches native code as a zero pointer.
  /// </summary>
  public uint addItem(string name, string value, SWIGTYPE_p_std__string pEndValue) {
    uint ret = COPASIPINVOKE.CProcessReportLevel_addItem__SWIG_0(swigCPtr, name, value, SWIGTYPE_p_std__string.getCPtr(pEndValue));
    if (COPASIPINVOKE.SWIGPendingException.Pending) throw COPASIPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public uint addItem(string name, string value) {
    uint ret = COPASIPINVOKE.CProcessReportLevel_addItem__SWIG_1(swigCPtr, name, value);
    if (COPASIPINVOKE.SWIGPendingException.Pending) throw COPASIPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public uint addItem(string name, int value, SWIGTYPE_p_int pEndValue) {
    uint ret = COPASIPINVOKE.CProcessReportLevel_addItem__SWIG_2(swigCPtr, name, value, SWIGTYPE_p_int.getCPtr(pEndValue));
    if (COPASIPINVOKE.SWIGPendingException.Pending) throw COPASIPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public uint addItem(string name, int value) {
    uint ret = COPASIPINVOKE.CProcessReportLevel_addItem__SWIG_3(swigCPtr, name, value);
    if (COPASIPINVOKE.SWIGPendingException.Pending) throw COPASIPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public uint addItem(string name, uint value, SWIGTYPE_p_unsigned_int pEndValue) {
    uint ret = COPASIPINVOKE.CProcessReportLevel_addItem__SWIG_4(swigCPtr, name, value, SWIGTYPE_p_unsigned_int.getCPtr(pEndValue));
    if (COPASIPINVOKE.SWIGPendingException.Pending) throw COPASIPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public uint addItem(string name, uint value) {
    uint ret = COPASIPINVOKE.CProcessReportLevel_addItem__SWIG_5(swigCPtr, name, value);
    if (COPASIPINVOKE.SWIGPendingException.Pending) throw COPASIPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public uint addItem(string name, double value, SWIGTYPE_p_double pEndValue) {
    uint ret = COPASIPINVOKE.CProcessReportLevel_addItem__SWIG_6(swigCPtr, name, value, SWIGTYPE_p_double.getCPtr(pEndValue));
    if (COPASIPINVOKE.SWIGPendingException.Pending) throw COPASIPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public uint addItem(string name, double value) {
    uint ret = COPASIPINVOKE.CProcessReportLevel_addItem__SWIG_7(swigCPtr, name, value);
    if (COPASIPINVOKE.SWIGPendingException.Pending) throw COPASIPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public void setIgnoreStop(bool ignoreStop) {
    COPASIPINVOKE.CProcessReportLevel_setIgnoreStop__SWIG_0(swigCPtr, ignoreStop);
  }

  /// <summary>
  /// Calls a separate native entry point that takes no flag.
  /// </summary>
  public void setIgnoreStop() {
    COPASIPINVOKE.CProcessReportLevel_setIgnoreStop__SWIG_1(swigCPtr);
  }

}

}
