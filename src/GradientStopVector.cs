/*
 * Wraps a native container of gradient stop objects so managed code can add, look up, reorder and
 * remove its elements. Each method passes swigCPtr to a matching COPASIPINVOKE function. Some
 * methods then check for a pending native exception and rethrow it. The swigCMemOwn flag from the
 * base class decides whether Dispose deletes the native container, and swigRelease hands that
 * ownership to another owner.
 */
namespace org.WELTAVEX
{

using System;
using System.Runtime.InteropServices;

public class GradientStopVector : CDataContainer {
  /// <summary>
  /// Pointer to the native object as this type; the base class receives its own upcast pointer from
  /// the constructor.
  /// </summary>
  private HandleRef swigCPtr;

  /// <summary>
  /// cMemoryOwn goes to the base and decides whether Dispose later deletes the native container.
  /// </summary>
  internal GradientStopVector(IntPtr cPtr, bool cMemoryOwn) : base(COPASIPINVOKE.GradientStopVector_SWIGUpcast(cPtr), cMemoryOwn) {
    swigCPtr = new HandleRef(this, cPtr);
  }

  internal static HandleRef getCPtr(GradientStopVector obj) {
    // A null wrapper becomes a zero handle, so the native call gets a null pointer instead of a
    // NullReferenceException here.
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  internal static HandleRef swigRelease(GradientStopVector obj) {
    if (obj != null) {
      if (!obj.swigCMemOwn)
        throw new global::System.ApplicationException("Cannot release ownership as memory is not owned");
      HandleRef ptr = obj.swigCPtr;
      // Clearing the flag before Dispose lets Dispose zero the handle without deleting the native
      // object. Its pointer is returned for the new owner, and an unowned wrapper throws above.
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
          COPASIPINVOKE.delete_GradientStopVector(swigCPtr);
        }
        swigCPtr = new HandleRef(null, IntPtr.Zero);
      }
      base.Dispose(disposing);
    }
  }

  public virtual void cleanup() {
    COPASIPINVOKE.GradientStopVector_cleanup(swigCPtr);
  }

  public virtual bool addCopy(CLGradientStop src) {
    bool ret = COPASIPINVOKE.GradientStopVector_addCopy(swigCPtr, CLGradientStop.getCPtr(src));
    // A native exception recorded during the copy is rethrown here as a managed exception.
    if (COPASIPINVOKE.SWIGPendingException.Pending) throw COPASIPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public virtual void swap(uint indexFrom, uint indexTo) {
    COPASIPINVOKE.GradientStopVector_swap(swigCPtr, indexFrom, indexTo);
  }

  public override bool add(CDataObject pObject) {
    bool ret = COPASIPINVOKE.GradientStopVector_add(swigCPtr, CDataObject.getCPtr(pObject));
    return ret;
  }

  public override CObjectInterface getObject(CCommonName name) {
    CObjectInterface ret = COPASIPINVOKE.DowncastCObjectInterface(COPASIPINVOKE.GradientStopVector_getObject(swigCPtr, CCommonName.getCPtr(name)), false);
    if (COPASIPINVOKE.SWIGPendingException.Pending) throw COPASIPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public virtual uint size() {
    uint ret = COPASIPINVOKE.GradientStopVector_size(swigCPtr);
    return ret;
  }

  public virtual bool empty() {
    bool ret = COPASIPINVOKE.GradientStopVector_empty(swigCPtr);
    return ret;
  }

  public virtual void clear() {
    COPASIPINVOKE.GradientStopVector_clear(swigCPtr);
  }

  public override uint getIndex(CDataObject pObject) {
    uint ret = COPASIPINVOKE.GradientStopVector_getIndex(swigCPtr, CDataObject.getCPtr(pObject));
    return ret;
  }

  public virtual void remove(uint index) {
    COPASIPINVOKE.GradientStopVector_remove(swigCPtr, index);
  }

  public virtual CDataObject get(uint index) {
    IntPtr cPtr = COPASIPINVOKE.GradientStopVector_get(swigCPtr, index);
    // The flag false makes the returned wrapper non-owning, so disposing it does not delete the
    // element.
    CDataObject ret = COPASIPINVOKE.InstantiateConcrete_CDataObject(cPtr, false);
    return ret;
  }

  public virtual bool addAndOwn(CLGradientStop DISOWN) {
    // swigRelease throws if the element's wrapper does not own its memory. Otherwise it disposes
    // that wrapper, zeroes its handle and hands the native element to this container.
    bool ret = COPASIPINVOKE.GradientStopVector_addAndOwn(swigCPtr, CLGradientStop.swigRelease(DISOWN));
    return ret;
  }

  public virtual bool removeObject(CDataObject pObject) {
    bool ret = COPASIPINVOKE.GradientStopVector_removeObject(swigCPtr, CDataObject.getCPtr(pObject));
    return ret;
  }

}

}
