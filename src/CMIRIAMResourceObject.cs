/*
 * Wraps one native resource object behind a handle and forwards every public call to matching
 * native entry points in COPASIPINVOKE, passing the held handle. Calls that take a string check a
 * pending-exception flag right after the native call and rethrow it, so native errors surface as
 * managed exceptions. The ownership flag decides whether disposing the wrapper deletes the native
 * object. The static members act on a shared resource list: getResourceList hands back a
 * non-owning wrapper, and setMIRIAMResources passes another wrapper's native pointer in.
 */
using System;
using System.Runtime.InteropServices;

namespace org.WELTAVEX {

public class CMIRIAMResourceObject : IDisposable {
  /// <summary>
  /// Native pointer paired with this wrapper as the handle's owner; it becomes a zero handle once
  /// the wrapper is disposed.
  /// </summary>
  private HandleRef swigCPtr;
  /// <summary>
  /// True only when this wrapper must delete the native object on dispose; wrappers built with
  /// false just view native memory.
  /// </summary>
  protected bool swigCMemOwn;

  internal CMIRIAMResourceObject(IntPtr cPtr, bool cMemoryOwn) {
    swigCMemOwn = cMemoryOwn;
    swigCPtr = new HandleRef(this, cPtr);
  }

  /// <summary>
  /// A null wrapper maps to a zero handle, so the native side receives a null pointer instead of a
  /// managed error.
  /// </summary>
  internal static HandleRef getCPtr(CMIRIAMResourceObject obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  /// <summary>
  /// Hands the native pointer to a caller that takes over deleting it. The flag is cleared before
  /// Dispose, so Dispose only zeroes the handle and skips the delete. The pointer is captured first
  /// because Dispose replaces swigCPtr.
  /// </summary>
  internal static HandleRef swigRelease(CMIRIAMResourceObject obj) {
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
  /// Runs only if Dispose was never called, since Dispose suppresses finalization.
  /// </summary>
  ~CMIRIAMResourceObject() {
    Dispose(false);
  }

  public void Dispose() {
    Dispose(true);
    GC.SuppressFinalize(this);
  }

  /// <summary>
  /// The zero-handle check makes repeated calls harmless. Clearing the flag before the delete keeps
  /// a second pass from deleting twice.
  /// </summary>
  protected virtual void Dispose(bool disposing) {
    lock(this) {
      if (swigCPtr.Handle != IntPtr.Zero) {
        if (swigCMemOwn) {
          swigCMemOwn = false;
          COPASIPINVOKE.delete_CMIRIAMResourceObject(swigCPtr);
        }
        swigCPtr = new HandleRef(null, IntPtr.Zero);
      }
    }
  }

  public uint getResource(string URI) {
    uint ret = COPASIPINVOKE.CMIRIAMResourceObject_getResource(swigCPtr, URI);
    if (COPASIPINVOKE.SWIGPendingException.Pending) throw COPASIPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Built with false, so disposing the returned wrapper never deletes the shared native list.
  /// </summary>
  public static CMIRIAMResources getResourceList() {
    CMIRIAMResources ret = new CMIRIAMResources(COPASIPINVOKE.CMIRIAMResourceObject_getResourceList(), false);
    return ret;
  }

  /// <summary>
  /// The chained constructor has already stored an owning handle before the pending-exception check
  /// can throw.
  /// </summary>
  public CMIRIAMResourceObject(string displayName, string id) : this(COPASIPINVOKE.new_CMIRIAMResourceObject__SWIG_0(displayName, id), true) {
    if (COPASIPINVOKE.SWIGPendingException.Pending) throw COPASIPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// A null src passes a zero handle to the native copy call.
  /// </summary>
  public CMIRIAMResourceObject(CMIRIAMResourceObject src) : this(COPASIPINVOKE.new_CMIRIAMResourceObject__SWIG_1(CMIRIAMResourceObject.getCPtr(src)), true) {
    if (COPASIPINVOKE.SWIGPendingException.Pending) throw COPASIPINVOKE.SWIGPendingException.Retrieve();
  }

  public bool setId(string id) {
    bool ret = COPASIPINVOKE.CMIRIAMResourceObject_setId(swigCPtr, id);
    if (COPASIPINVOKE.SWIGPendingException.Pending) throw COPASIPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public string getId() {
    string ret = COPASIPINVOKE.CMIRIAMResourceObject_getId(swigCPtr);
    return ret;
  }

  public bool setURI(string URI) {
    bool ret = COPASIPINVOKE.CMIRIAMResourceObject_setURI(swigCPtr, URI);
    if (COPASIPINVOKE.SWIGPendingException.Pending) throw COPASIPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public string getURI() {
    string ret = COPASIPINVOKE.CMIRIAMResourceObject_getURI(swigCPtr);
    return ret;
  }

  public string getIdentifiersOrgURL() {
    string ret = COPASIPINVOKE.CMIRIAMResourceObject_getIdentifiersOrgURL(swigCPtr);
    return ret;
  }

  public bool setDisplayName(string displayName) {
    bool ret = COPASIPINVOKE.CMIRIAMResourceObject_setDisplayName(swigCPtr, displayName);
    if (COPASIPINVOKE.SWIGPendingException.Pending) throw COPASIPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public string getDisplayName() {
    string ret = COPASIPINVOKE.CMIRIAMResourceObject_getDisplayName(swigCPtr);
    return ret;
  }

  /// <summary>
  /// Unlike the string overload below, this call has no pending-exception check.
  /// </summary>
  public bool isValid() {
    bool ret = COPASIPINVOKE.CMIRIAMResourceObject_isValid__SWIG_0(swigCPtr);
    return ret;
  }

  public bool isValid(string URI) {
    bool ret = COPASIPINVOKE.CMIRIAMResourceObject_isValid__SWIG_1(swigCPtr, URI);
    if (COPASIPINVOKE.SWIGPendingException.Pending) throw COPASIPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Passes only the native pointer; the ownership flag of pResources is left unchanged.
  /// </summary>
  public static void setMIRIAMResources(CMIRIAMResources pResources) {
    COPASIPINVOKE.CMIRIAMResourceObject_setMIRIAMResources(CMIRIAMResources.getCPtr(pResources));
  }

}

}
