/*
 * Wraps a native vector of model parameter sets in a managed class. Each method passes the stored
 * native handle to a matching COPASIPINVOKE entry point, and some then rethrow a native error
 * queued in SWIGPendingException. Ownership is tracked by the inherited swigCMemOwn flag: Dispose
 * deletes the native object only while that flag is set, and swigRelease clears it so another
 * owner can take the pointer.
 */
using System;
using System.Runtime.InteropServices;

namespace org.WELTAVEX {

public class ModelParameterSetVector : CDataContainer {
  /// <summary>
  /// Handle to the native object as this type; the base class keeps its own handle, so each level
  /// must clear its own on dispose.
  /// </summary>
  private HandleRef swigCPtr;

  /// <summary>
  /// The base receives the pointer after the upcast call, while this class keeps the raw pointer,
  /// so each level addresses the native object through its own view.
  /// </summary>
  internal ModelParameterSetVector(IntPtr cPtr, bool cMemoryOwn) : base(COPASIPINVOKE.ModelParameterSetVector_SWIGUpcast(cPtr), cMemoryOwn) {
    swigCPtr = new HandleRef(this, cPtr);
  }

  internal static HandleRef getCPtr(ModelParameterSetVector obj) {
    // A null wrapper maps to a zero handle, which native code receives as a null pointer.
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  /// <summary>
  /// Hands native ownership to the caller. Clearing the flag before Dispose keeps the native object
  /// alive, so the returned handle stays valid. It throws if this wrapper does not own the memory,
  /// and null gives a zero handle.
  /// </summary>
  internal static HandleRef swigRelease(ModelParameterSetVector obj) {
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
    // The lock makes concurrent Dispose calls run one at a time, and the zero check makes repeat
    // calls skip the native delete.
    lock(this) {
      if (swigCPtr.Handle != IntPtr.Zero) {
        if (swigCMemOwn) {
          swigCMemOwn = false;
          COPASIPINVOKE.delete_ModelParameterSetVector(swigCPtr);
        }
        // The handle is zeroed whether or not memory was owned, so later calls through this
        // wrapper pass a null pointer.
        swigCPtr = new HandleRef(null, IntPtr.Zero);
      }
      base.Dispose(disposing);
    }
  }

  public virtual void cleanup() {
    COPASIPINVOKE.ModelParameterSetVector_cleanup(swigCPtr);
  }

  public virtual bool addCopy(CModelParameterSet src) {
    bool ret = COPASIPINVOKE.ModelParameterSetVector_addCopy(swigCPtr, CModelParameterSet.getCPtr(src));
    if (COPASIPINVOKE.SWIGPendingException.Pending) throw COPASIPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public virtual void swap(uint indexFrom, uint indexTo) {
    COPASIPINVOKE.ModelParameterSetVector_swap(swigCPtr, indexFrom, indexTo);
  }

  public override bool add(CDataObject pObject) {
    bool ret = COPASIPINVOKE.ModelParameterSetVector_add(swigCPtr, CDataObject.getCPtr(pObject));
    return ret;
  }

  public override CObjectInterface getObject(CCommonName name) {
    CObjectInterface ret = COPASIPINVOKE.DowncastCObjectInterface(COPASIPINVOKE.ModelParameterSetVector_getObject(swigCPtr, CCommonName.getCPtr(name)), false);
    if (COPASIPINVOKE.SWIGPendingException.Pending) throw COPASIPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public virtual uint size() {
    uint ret = COPASIPINVOKE.ModelParameterSetVector_size(swigCPtr);
    return ret;
  }

  public virtual bool empty() {
    bool ret = COPASIPINVOKE.ModelParameterSetVector_empty(swigCPtr);
    return ret;
  }

  public virtual void clear() {
    COPASIPINVOKE.ModelParameterSetVector_clear(swigCPtr);
  }

  public override uint getIndex(CDataObject pObject) {
    uint ret = COPASIPINVOKE.ModelParameterSetVector_getIndex(swigCPtr, CDataObject.getCPtr(pObject));
    return ret;
  }

  public virtual void remove(uint index) {
    COPASIPINVOKE.ModelParameterSetVector_remove(swigCPtr, index);
  }

  public virtual CDataObject get(uint index) {
    IntPtr cPtr = COPASIPINVOKE.ModelParameterSetVector_get(swigCPtr, index);
    // The element is wrapped with ownership false, so disposing the returned object leaves the
    // native element in the vector.
    CDataObject ret = COPASIPINVOKE.InstantiateConcrete_CDataObject(cPtr, false);
    return ret;
  }

  public virtual bool addAndOwn(CModelParameterSet DISOWN) {
    // swigRelease takes ownership from the set's wrapper and disposes that wrapper. The argument
    // must therefore own its memory and must not be used afterwards, since the vector now holds
    // the native set.
    bool ret = COPASIPINVOKE.ModelParameterSetVector_addAndOwn(swigCPtr, CModelParameterSet.swigRelease(DISOWN));
    return ret;
  }

  public virtual bool removeObject(CDataObject pObject) {
    bool ret = COPASIPINVOKE.ModelParameterSetVector_removeObject(swigCPtr, CDataObject.getCPtr(pObject));
    return ret;
  }

}

}
