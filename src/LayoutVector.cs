/*
 * Wraps a native container of layouts with the same operations as the other container wrappers.
 * These are adding, copying, swapping, removing, and lookup by index or common name. Each call
 * forwards swigCPtr to COPASIPINVOKE. Wrappers returned for elements are created non-owning. The
 * native container itself is deleted on Dispose only when swigCMemOwn, held by the base class, is
 * set.
 */
namespace org.WELTAVEX
{

using System;
using System.Runtime.InteropServices;

public class LayoutVector : CDataContainer {
  /// <summary>
  /// Pointer to the native layout container as this type; the base holds the upcast form.
  /// </summary>
  private HandleRef swigCPtr;

  internal LayoutVector(IntPtr cPtr, bool cMemoryOwn) : base(COPASIPINVOKE.LayoutVector_SWIGUpcast(cPtr), cMemoryOwn) {
    swigCPtr = new HandleRef(this, cPtr);
  }

  internal static HandleRef getCPtr(LayoutVector obj) {
    // Null maps to a zero handle so native functions can receive a null argument.
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  internal static HandleRef swigRelease(LayoutVector obj) {
    if (obj != null) {
      if (!obj.swigCMemOwn)
        throw new global::System.ApplicationException("Cannot release ownership as memory is not owned");
      HandleRef ptr = obj.swigCPtr;
      obj.swigCMemOwn = false;
      // Ownership is dropped before disposal, so the returned pointer still refers to a live
      // native object.
      obj.Dispose();
      return ptr;
    } else {
      return new HandleRef(null, IntPtr.Zero);
    }
  }

  protected override void Dispose(bool disposing) {
    // Locking the wrapper keeps two concurrent Dispose calls from both deleting the native
    // container.
    lock(this) {
      if(swigCPtr.Handle != IntPtr.Zero) {
        if (swigCMemOwn) {
          swigCMemOwn = false;
          COPASIPINVOKE.delete_LayoutVector(swigCPtr);
        }
        // The handle is zeroed even when the memory was not owned, so later calls on this wrapper
        // pass a null pointer.
        swigCPtr = new HandleRef(null, IntPtr.Zero);
      }
      // The base class is disposed after this type's handle is cleared, still inside the lock.
      base.Dispose(disposing);
    }
  }

  public virtual void cleanup() {
    COPASIPINVOKE.LayoutVector_cleanup(swigCPtr);
  }

  public virtual bool addCopy(CLayout src) {
    bool ret = COPASIPINVOKE.LayoutVector_addCopy(swigCPtr, CLayout.getCPtr(src));
    // A native exception from copying the layout is rethrown here as a managed exception.
    if (COPASIPINVOKE.SWIGPendingException.Pending) throw COPASIPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public virtual void swap(uint indexFrom, uint indexTo) {
    COPASIPINVOKE.LayoutVector_swap(swigCPtr, indexFrom, indexTo);
  }

  public override bool add(CDataObject pObject) {
    bool ret = COPASIPINVOKE.LayoutVector_add(swigCPtr, CDataObject.getCPtr(pObject));
    return ret;
  }

  public override CObjectInterface getObject(CCommonName name) {
    CObjectInterface ret = COPASIPINVOKE.DowncastCObjectInterface(COPASIPINVOKE.LayoutVector_getObject(swigCPtr, CCommonName.getCPtr(name)), false);
    // The object found by common name is returned as a non-owning concrete wrapper.
    if (COPASIPINVOKE.SWIGPendingException.Pending) throw COPASIPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public virtual uint size() {
    uint ret = COPASIPINVOKE.LayoutVector_size(swigCPtr);
    return ret;
  }

  public virtual bool empty() {
    bool ret = COPASIPINVOKE.LayoutVector_empty(swigCPtr);
    return ret;
  }

  public virtual void clear() {
    COPASIPINVOKE.LayoutVector_clear(swigCPtr);
  }

  public override uint getIndex(CDataObject pObject) {
    uint ret = COPASIPINVOKE.LayoutVector_getIndex(swigCPtr, CDataObject.getCPtr(pObject));
    return ret;
  }

  public virtual void remove(uint index) {
    COPASIPINVOKE.LayoutVector_remove(swigCPtr, index);
  }

  public virtual CDataObject get(uint index) {
    IntPtr cPtr = COPASIPINVOKE.LayoutVector_get(swigCPtr, index);
    // The flag false means disposing the returned wrapper never deletes the layout.
    CDataObject ret = COPASIPINVOKE.InstantiateConcrete_CDataObject(cPtr, false);
    return ret;
  }

  public virtual bool addAndOwn(CLayout DISOWN) {
    bool ret = COPASIPINVOKE.LayoutVector_addAndOwn(swigCPtr, CLayout.getCPtr(DISOWN));
    return ret;
  }

  public virtual bool removeObject(CDataObject pObject) {
    bool ret = COPASIPINVOKE.LayoutVector_removeObject(swigCPtr, CDataObject.getCPtr(pObject));
    return ret;
  }

}

}
