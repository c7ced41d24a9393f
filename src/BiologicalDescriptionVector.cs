/*
 * Exposes a native container of CBiologicalDescription items, indexed by uint, on top of
 * CDataContainer. Each method passes its own native pointer to a matching COPASIPINVOKE entry
 * point. Items come back as wrappers built with ownership false, while addAndOwn moves ownership
 * of a managed item to the native side. Calls that can raise native errors check
 * SWIGPendingException afterwards and rethrow the error in managed code.
 */
namespace org.WELTAVEX {

using System;
using System.Runtime.InteropServices;

public class BiologicalDescriptionVector : CDataContainer {
  private HandleRef swigCPtr;

  internal BiologicalDescriptionVector(IntPtr cPtr, bool cMemoryOwn) : base(COPASIPINVOKE.BiologicalDescriptionVector_SWIGUpcast(cPtr), cMemoryOwn) {
    swigCPtr = new HandleRef(this, cPtr);
  }

  internal static HandleRef getCPtr(BiologicalDescriptionVector obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  /// <summary>
  /// Hands the native pointer to a new owner. An object that does not own its memory throws
  /// ApplicationException. Otherwise the flag is cleared, so Dispose only zeroes the handle, and
  /// the handle captured beforehand is returned. A null argument yields a zero handle.
  /// </summary>
  internal static new HandleRef swigRelease(BiologicalDescriptionVector obj) {
    if (obj != null) {
      if (!obj.swigCMemOwn)
        throw new System.ApplicationException("Cannot release ownership as memory is not owned");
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
      if(swigCPtr.Handle != IntPtr.Zero) {
        if (swigCMemOwn) {
          swigCMemOwn = false;
          COPASIPINVOKE.delete_BiologicalDescriptionVector(swigCPtr);
        }
        swigCPtr = new HandleRef(null, IntPtr.Zero);
      }
      base.Dispose(disposing);
    }
  }

  public virtual void cleanup() {
    COPASIPINVOKE.BiologicalDescriptionVector_cleanup(swigCPtr);
  }

  public virtual bool addCopy(CBiologicalDescription src) {
    bool ret = COPASIPINVOKE.BiologicalDescriptionVector_addCopy(swigCPtr, CBiologicalDescription.getCPtr(src));
    if (COPASIPINVOKE.SWIGPendingException.Pending) throw COPASIPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public virtual void swap(uint indexFrom, uint indexTo) {
    COPASIPINVOKE.BiologicalDescriptionVector_swap(swigCPtr, indexFrom, indexTo);
  }

  public override bool add(CDataObject pObject) {
    bool ret = COPASIPINVOKE.BiologicalDescriptionVector_add(swigCPtr, CDataObject.getCPtr(pObject));
    return ret;
  }

  public override CObjectInterface getObject(CCommonName name) {
    // The native result goes through DowncastCObjectInterface with ownership false, and only then
    // is a pending native error rethrown.
    CObjectInterface ret = COPASIPINVOKE.DowncastCObjectInterface(COPASIPINVOKE.BiologicalDescriptionVector_getObject(swigCPtr, CCommonName.getCPtr(name)), false);
    if (COPASIPINVOKE.SWIGPendingException.Pending) throw COPASIPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public virtual uint size() {
    uint ret = COPASIPINVOKE.BiologicalDescriptionVector_size(swigCPtr);
    return ret;
  }

  public virtual bool empty() {
    bool ret = COPASIPINVOKE.BiologicalDescriptionVector_empty(swigCPtr);
    return ret;
  }

  public virtual void clear() {
    COPASIPINVOKE.BiologicalDescriptionVector_clear(swigCPtr);
  }

  public override uint getIndex(CDataObject pObject) {
    uint ret = COPASIPINVOKE.BiologicalDescriptionVector_getIndex(swigCPtr, CDataObject.getCPtr(pObject));
    return ret;
  }

  public virtual void remove(uint index) {
    COPASIPINVOKE.BiologicalDescriptionVector_remove(swigCPtr, index);
  }

  public virtual CDataObject get(uint index) {
    IntPtr cPtr = COPASIPINVOKE.BiologicalDescriptionVector_get(swigCPtr, index);
    // The element is wrapped by InstantiateConcrete_CDataObject with ownership false, not as an
    // owned copy.
    CDataObject ret = COPASIPINVOKE.InstantiateConcrete_CDataObject(cPtr, false);
    return ret;
  }

  public virtual bool addAndOwn(CBiologicalDescription DISOWN) {
    // swigRelease runs before the native call, so DISOWN must own its memory or
    // ApplicationException is thrown before anything is added. Afterwards the managed DISOWN
    // object is disposed with a zero handle and must not be used again.
    bool ret = COPASIPINVOKE.BiologicalDescriptionVector_addAndOwn(swigCPtr, CBiologicalDescription.swigRelease(DISOWN));
    return ret;
  }

  public virtual bool removeObject(CDataObject pObject) {
    bool ret = COPASIPINVOKE.BiologicalDescriptionVector_removeObject(swigCPtr, CDataObject.getCPtr(pObject));
    return ret;
  }

}

}
