/*
 * Wraps a native reference record so managed code can create, copy, read and edit it; instance
 * methods pass the held native pointer to the matching COPASIPINVOKE call and return its result.
 * Public constructors create the native object first and hand its pointer to the internal
 * constructor with ownership set, so Dispose deletes it. Wrappers returned by fromData, getTriplet
 * and getMIRIAMResourceObject are built without ownership and delete nothing. After calls that can
 * raise a native error, a pending exception is checked and rethrown in managed code.
 */
namespace org.WELTAVEX {

using System;
using System.Runtime.InteropServices;

public class CReference : CDataContainer {
  /// <summary>
  /// Pointer to the native object typed as this class; the base class keeps its own pointer,
  /// obtained through the upcast call in the constructor.
  /// </summary>
  private HandleRef swigCPtr;
  
  internal CReference(IntPtr cPtr, bool cMemoryOwn) : base(COPASIPINVOKE.CReference_SWIGUpcast(cPtr), cMemoryOwn) {
    swigCPtr = new HandleRef(this, cPtr);
  }
  
  /// <summary>
  /// A null wrapper becomes a zero handle, so native calls receive a null pointer instead of
  /// failing in managed code.
  /// </summary>
  internal static HandleRef getCPtr(CReference obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }
  
  /// <summary>
  /// Transfers the native object to another owner: ownership is cleared before Dispose, so Dispose
  /// only zeroes the handle and does not delete; a wrapper that never owned the object throws,
  /// since there is nothing to transfer.
  /// </summary>
  internal new static HandleRef swigRelease(CReference obj) {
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
  /// The lock keeps two Dispose calls from deleting twice; the flag is cleared before deletion and
  /// the handle zeroed even when not owned, so a second call finds a zero handle and skips
  /// deletion; the base class then releases its own handle.
  /// </summary>
  protected override void Dispose(bool disposing) {
    lock(this) {
      if (swigCPtr.Handle != IntPtr.Zero) {
        if (swigCMemOwn) {
          swigCMemOwn = false;
          COPASIPINVOKE.delete_CReference(swigCPtr);
        }
        swigCPtr = new HandleRef(null, IntPtr.Zero);
      }
      base.Dispose(disposing);
    }
  }
  
  public static CReference fromData(CData data, CUndoObjectInterface pParent) {
    IntPtr cPtr = COPASIPINVOKE.CReference_fromData(CData.getCPtr(data), CUndoObjectInterface.getCPtr(pParent));
    // A zero native result maps to null; otherwise the wrapper does not own the object, so
    // disposing it leaves the native record alive.
    CReference ret = (cPtr == IntPtr.Zero) ? null : new CReference(cPtr, false);
    // Checked after wrapping; if an exception is pending, the unowned wrapper is simply dropped.
    if (COPASIPINVOKE.SWIGPendingException.Pending) throw COPASIPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public CReference(string objectName, CDataContainer pParent) : this(COPASIPINVOKE.new_CReference__SWIG_0(objectName, CDataContainer.getCPtr(pParent)), true) {
    if (COPASIPINVOKE.SWIGPendingException.Pending) throw COPASIPINVOKE.SWIGPendingException.Retrieve();
  }

  public CReference(string objectName) : this(COPASIPINVOKE.new_CReference__SWIG_1(objectName), true) {
    if (COPASIPINVOKE.SWIGPendingException.Pending) throw COPASIPINVOKE.SWIGPendingException.Retrieve();
  }

  public CReference(CRDFTriplet triplet, string objectName, CDataContainer pParent) : this(COPASIPINVOKE.new_CReference__SWIG_2(CRDFTriplet.getCPtr(triplet), objectName, CDataContainer.getCPtr(pParent)), true) {
    if (COPASIPINVOKE.SWIGPendingException.Pending) throw COPASIPINVOKE.SWIGPendingException.Retrieve();
  }

  public CReference(CRDFTriplet triplet, string objectName) : this(COPASIPINVOKE.new_CReference__SWIG_3(CRDFTriplet.getCPtr(triplet), objectName), true) {
    if (COPASIPINVOKE.SWIGPendingException.Pending) throw COPASIPINVOKE.SWIGPendingException.Retrieve();
  }

  public CReference(CRDFTriplet triplet) : this(COPASIPINVOKE.new_CReference__SWIG_4(CRDFTriplet.getCPtr(triplet)), true) {
    if (COPASIPINVOKE.SWIGPendingException.Pending) throw COPASIPINVOKE.SWIGPendingException.Retrieve();
  }

  public CReference(CReference src, CDataContainer pParent) : this(COPASIPINVOKE.new_CReference__SWIG_5(getCPtr(src), CDataContainer.getCPtr(pParent)), true) {
    if (COPASIPINVOKE.SWIGPendingException.Pending) throw COPASIPINVOKE.SWIGPendingException.Retrieve();
  }

  public CRDFTriplet getTriplet() {
    // Unlike fromData, a zero pointer is not mapped to null here; it is wrapped as it is, without
    // ownership.
    CRDFTriplet ret = new CRDFTriplet(COPASIPINVOKE.CReference_getTriplet(swigCPtr), false);
    return ret;
  }

  public CMIRIAMResourceObject getMIRIAMResourceObject() {
    CMIRIAMResourceObject ret = new CMIRIAMResourceObject(COPASIPINVOKE.CReference_getMIRIAMResourceObject(swigCPtr), false);
    return ret;
  }

  public override string getKey() {
    string ret = COPASIPINVOKE.CReference_getKey(swigCPtr);
    return ret;
  }

  public string getResource() {
    string ret = COPASIPINVOKE.CReference_getResource(swigCPtr);
    return ret;
  }

  public string getId() {
    string ret = COPASIPINVOKE.CReference_getId(swigCPtr);
    return ret;
  }

  public string getDescription() {
    string ret = COPASIPINVOKE.CReference_getDescription(swigCPtr);
    return ret;
  }

  public string getURI() {
    string ret = COPASIPINVOKE.CReference_getURI(swigCPtr);
    return ret;
  }

  public void setResource(string resource) {
    // Setters check for a pending native exception; the getters above do not.
    COPASIPINVOKE.CReference_setResource(swigCPtr, resource);
    if (COPASIPINVOKE.SWIGPendingException.Pending) throw COPASIPINVOKE.SWIGPendingException.Retrieve();
  }

  public void setId(string id) {
    COPASIPINVOKE.CReference_setId(swigCPtr, id);
    if (COPASIPINVOKE.SWIGPendingException.Pending) throw COPASIPINVOKE.SWIGPendingException.Retrieve();
  }

  public void setDescription(string description) {
    COPASIPINVOKE.CReference_setDescription(swigCPtr, description);
    if (COPASIPINVOKE.SWIGPendingException.Pending) throw COPASIPINVOKE.SWIGPendingException.Retrieve();
  }

  public void clearInvalidEntries() {
    // No pending-exception check follows this call.
    COPASIPINVOKE.CReference_clearInvalidEntries(swigCPtr);
  }

}

}
