/*
 * Wraps a native object that takes part in undo handling and forwards each call through
 * COPASIPINVOKE, using the same handle-and-ownership scheme as the other wrappers. The
 * createUndoData overloads take a caller-supplied CUndoData, and insert returns a non-owning
 * wrapper or null. The uuid methods read, set or generate the object's identifier. Dispose deletes
 * the native object only when this wrapper owns it, and a lock keeps two disposals from both
 * deleting it.
 */
namespace org.WELTAVEX {

using System;
using System.Runtime.InteropServices;

public class CUndoObjectInterface : IDisposable {
  private HandleRef swigCPtr;
  protected bool swigCMemOwn;

  internal CUndoObjectInterface(IntPtr cPtr, bool cMemoryOwn) {
    swigCMemOwn = cMemoryOwn;
    swigCPtr = new HandleRef(this, cPtr);
  }

  internal static HandleRef getCPtr(CUndoObjectInterface obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  internal static HandleRef swigRelease(CUndoObjectInterface obj) {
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

  ~CUndoObjectInterface() {
    Dispose(false);
  }

  public void Dispose() {
    Dispose(true);
    GC.SuppressFinalize(this);
  }

  protected virtual void Dispose(bool disposing) {
    lock(this) {
      if(swigCPtr.Handle != IntPtr.Zero) {
        if (swigCMemOwn) {
          swigCMemOwn = false;
          COPASIPINVOKE.delete_CUndoObjectInterface(swigCPtr);
        }
        swigCPtr = new HandleRef(null, IntPtr.Zero);
      }
    }
  }

  /// <summary>
  /// destruct is a native call separate from Dispose; it leaves swigCPtr and the ownership flag
  /// untouched.
  /// </summary>
  public virtual void destruct() {
    COPASIPINVOKE.CUndoObjectInterface_destruct(swigCPtr);
  }

  /// <summary>
  /// The caller's CUndoData is passed by handle and nothing is returned. The shorter overloads drop
  /// framework first, then oldData.
  /// </summary>
  public virtual void createUndoData(CUndoData undoData, int type, CData oldData, int framework) {
    COPASIPINVOKE.CUndoObjectInterface_createUndoData__SWIG_0(swigCPtr, CUndoData.getCPtr(undoData), type, CData.getCPtr(oldData), framework);
    if (COPASIPINVOKE.SWIGPendingException.Pending) throw COPASIPINVOKE.SWIGPendingException.Retrieve();
  }

  public virtual void createUndoData(CUndoData undoData, int type, CData oldData) {
    COPASIPINVOKE.CUndoObjectInterface_createUndoData__SWIG_1(swigCPtr, CUndoData.getCPtr(undoData), type, CData.getCPtr(oldData));
    if (COPASIPINVOKE.SWIGPendingException.Pending) throw COPASIPINVOKE.SWIGPendingException.Retrieve();
  }

  public virtual void createUndoData(CUndoData undoData, int type) {
    COPASIPINVOKE.CUndoObjectInterface_createUndoData__SWIG_2(swigCPtr, CUndoData.getCPtr(undoData), type);
    if (COPASIPINVOKE.SWIGPendingException.Pending) throw COPASIPINVOKE.SWIGPendingException.Retrieve();
  }

  public virtual CUndoObjectInterface insert(CData data) {
    IntPtr cPtr = COPASIPINVOKE.CUndoObjectInterface_insert(swigCPtr, CData.getCPtr(data));
    // A zero native pointer becomes null; any other result is wrapped without ownership before the
    // pending-exception check.
    CUndoObjectInterface ret = (cPtr == IntPtr.Zero) ? null : new CUndoObjectInterface(cPtr, false);
    if (COPASIPINVOKE.SWIGPendingException.Pending) throw COPASIPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public virtual void updateIndex(uint index, CUndoObjectInterface pUndoObject) {
    COPASIPINVOKE.CUndoObjectInterface_updateIndex(swigCPtr, index, CUndoObjectInterface.getCPtr(pUndoObject));
  }

  public SWIGTYPE_p_xg__Guid getUuid() {
    // The returned Guid wrapper is not marked as owner.
    SWIGTYPE_p_xg__Guid ret = new SWIGTYPE_p_xg__Guid(COPASIPINVOKE.CUndoObjectInterface_getUuid(swigCPtr), false);
    return ret;
  }

  public bool setUuid(SWIGTYPE_p_xg__Guid uuid) {
    bool ret = COPASIPINVOKE.CUndoObjectInterface_setUuid__SWIG_0(swigCPtr, SWIGTYPE_p_xg__Guid.getCPtr(uuid));
    if (COPASIPINVOKE.SWIGPendingException.Pending) throw COPASIPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Accepts the identifier as text. Both setUuid overloads check for a pending exception, while
  /// generateUuid does not.
  /// </summary>
  public bool setUuid(string uuid) {
    bool ret = COPASIPINVOKE.CUndoObjectInterface_setUuid__SWIG_1(swigCPtr, uuid);
    if (COPASIPINVOKE.SWIGPendingException.Pending) throw COPASIPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public bool generateUuid() {
    bool ret = COPASIPINVOKE.CUndoObjectInterface_generateUuid(swigCPtr);
    return ret;
  }

}

}
