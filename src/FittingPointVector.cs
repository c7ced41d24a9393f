/*
 * Wraps a native collection of fitting points so managed code can add, look up, reorder and remove
 * entries through P/Invoke calls on a handle. The constructor passes an upcast pointer to the base
 * class and keeps the original pointer for its own calls, so both layers address the same native
 * object. Ownership is tracked by swigCMemOwn: Dispose deletes the native collection only when it
 * is owned, and swigRelease hands the pointer on by clearing ownership before disposing. Objects
 * returned by get and getObject are wrapped without ownership.
 */
namespace org.WELTAVEX {

using System;
using System.Runtime.InteropServices;

public class FittingPointVector : CDataContainer {
  /// <summary>
  /// Pointer to the native collection as this type; the base class is given its own upcast pointer
  /// to the same object.
  /// </summary>
  private HandleRef swigCPtr;

  internal FittingPointVector(IntPtr cPtr, bool cMemoryOwn) : base(COPASIPINVOKE.FittingPointVector_SWIGUpcast(cPtr), cMemoryOwn) {
    swigCPtr = new HandleRef(this, cPtr);
  }

  internal static HandleRef getCPtr(FittingPointVector obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  /// <summary>
  /// Hands the native pointer to a new owner: it throws when this wrapper does not own it and
  /// returns a null handle for a null argument. Ownership is cleared before Dispose so the native
  /// collection survives while this wrapper's handle is zeroed.
  /// </summary>
  internal static HandleRef swigRelease(FittingPointVector obj) {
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
      // The zero check turns a second Dispose into a no-op for this layer, because the handle is
      // reset below.
      if (swigCPtr.Handle != IntPtr.Zero) {
        if (swigCMemOwn) {
          swigCMemOwn = false;
          COPASIPINVOKE.delete_FittingPointVector(swigCPtr);
        }
        swigCPtr = new HandleRef(null, IntPtr.Zero);
      }
      base.Dispose(disposing);
    }
  }

  public virtual void cleanup() {
    COPASIPINVOKE.FittingPointVector_cleanup(swigCPtr);
  }

  public virtual bool addCopy(CFittingPoint src) {
    bool ret = COPASIPINVOKE.FittingPointVector_addCopy(swigCPtr, CFittingPoint.getCPtr(src));
    // A native error raised during the copy is held as pending and rethrown here, so the result is
    // returned only when no error occurred.
    if (COPASIPINVOKE.SWIGPendingException.Pending) throw COPASIPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public virtual void swap(uint indexFrom, uint indexTo) {
    COPASIPINVOKE.FittingPointVector_swap(swigCPtr, indexFrom, indexTo);
  }

  public override bool add(CDataObject pObject) {
    bool ret = COPASIPINVOKE.FittingPointVector_add(swigCPtr, CDataObject.getCPtr(pObject));
    return ret;
  }

  public override CObjectInterface getObject(CCommonName name) {
    CObjectInterface ret = COPASIPINVOKE.DowncastCObjectInterface(COPASIPINVOKE.FittingPointVector_getObject(swigCPtr, CCommonName.getCPtr(name)), false);
    if (COPASIPINVOKE.SWIGPendingException.Pending) throw COPASIPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public virtual uint size() {
    uint ret = COPASIPINVOKE.FittingPointVector_size(swigCPtr);
    return ret;
  }

  public virtual bool empty() {
    bool ret = COPASIPINVOKE.FittingPointVector_empty(swigCPtr);
    return ret;
  }

  public virtual void clear() {
    COPASIPINVOKE.FittingPointVector_clear(swigCPtr);
  }

  public override uint getIndex(CDataObject pObject) {
    uint ret = COPASIPINVOKE.FittingPointVector_getIndex(swigCPtr, CDataObject.getCPtr(pObject));
    return ret;
  }

  public virtual void remove(uint index) {
    COPASIPINVOKE.FittingPointVector_remove(swigCPtr, index);
  }

  public virtual CDataObject get(uint index) {
    IntPtr cPtr = COPASIPINVOKE.FittingPointVector_get(swigCPtr, index);
    // Passing false means the returned wrapper never deletes the element, so disposing it leaves
    // the collection intact.
    CDataObject ret = COPASIPINVOKE.InstantiateConcrete_CDataObject(cPtr, false);
    return ret;
  }

  /// <summary>
  /// Passes the point itself to the native collection, where addCopy passes it to a native copy
  /// routine.
  /// </summary>
  public virtual bool addAndOwn(CFittingPoint DISOWN) {
    bool ret = COPASIPINVOKE.FittingPointVector_addAndOwn(swigCPtr, CFittingPoint.getCPtr(DISOWN));
    return ret;
  }

  public virtual bool removeObject(CDataObject pObject) {
    bool ret = COPASIPINVOKE.FittingPointVector_removeObject(swigCPtr, CDataObject.getCPtr(pObject));
    return ret;
  }

}

}
