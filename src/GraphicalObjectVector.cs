/*
 * Wraps a native container of graphical objects, giving managed code indexed access, lookup by
 * common name, copying, swapping and removal. Calls go through COPASIPINVOKE with the stored
 * swigCPtr. After calls that can fail natively, a pending exception is rethrown in managed code.
 * Wrappers returned by get and getObject never own what they point to. addAndOwn moves an
 * element's native memory into the container by way of swigRelease.
 */
namespace org.WELTAVEX
{

using System;
using System.Runtime.InteropServices;

public class GraphicalObjectVector : CDataContainer {
  /// <summary>
  /// Native pointer typed as this class, kept apart from the upcast pointer held by the base.
  /// </summary>
  private HandleRef swigCPtr;

  /// <summary>
  /// The base gets the pointer upcast by the native side, while this class stores the original.
  /// </summary>
  internal GraphicalObjectVector(IntPtr cPtr, bool cMemoryOwn) : base(COPASIPINVOKE.GraphicalObjectVector_SWIGUpcast(cPtr), cMemoryOwn) {
    swigCPtr = new HandleRef(this, cPtr);
  }

  internal static HandleRef getCPtr(GraphicalObjectVector obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  internal static HandleRef swigRelease(GraphicalObjectVector obj) {
    if (obj != null) {
      if (!obj.swigCMemOwn)
        throw new global::System.ApplicationException("Cannot release ownership as memory is not owned");
      HandleRef ptr = obj.swigCPtr;
      obj.swigCMemOwn = false;
      // The flag is already false, so this Dispose only zeroes the handle and leaves the native
      // object alive.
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
          // The native container is deleted only by an owning wrapper, and the flag is cleared
          // first.
          COPASIPINVOKE.delete_GraphicalObjectVector(swigCPtr);
        }
        swigCPtr = new HandleRef(null, IntPtr.Zero);
      }
      base.Dispose(disposing);
    }
  }

  public virtual void cleanup() {
    COPASIPINVOKE.GraphicalObjectVector_cleanup(swigCPtr);
  }

  public virtual bool addCopy(CLGraphicalObject src) {
    bool ret = COPASIPINVOKE.GraphicalObjectVector_addCopy(swigCPtr, CLGraphicalObject.getCPtr(src));
    if (COPASIPINVOKE.SWIGPendingException.Pending) throw COPASIPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public virtual void swap(uint indexFrom, uint indexTo) {
    COPASIPINVOKE.GraphicalObjectVector_swap(swigCPtr, indexFrom, indexTo);
  }

  public override bool add(CDataObject pObject) {
    bool ret = COPASIPINVOKE.GraphicalObjectVector_add(swigCPtr, CDataObject.getCPtr(pObject));
    return ret;
  }

  public override CObjectInterface getObject(CCommonName name) {
    // The native result is downcast to a concrete non-owning wrapper. A lookup error raised
    // natively surfaces as a managed exception.
    CObjectInterface ret = COPASIPINVOKE.DowncastCObjectInterface(COPASIPINVOKE.GraphicalObjectVector_getObject(swigCPtr, CCommonName.getCPtr(name)), false);
    if (COPASIPINVOKE.SWIGPendingException.Pending) throw COPASIPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public virtual uint size() {
    uint ret = COPASIPINVOKE.GraphicalObjectVector_size(swigCPtr);
    return ret;
  }

  public virtual bool empty() {
    bool ret = COPASIPINVOKE.GraphicalObjectVector_empty(swigCPtr);
    return ret;
  }

  public virtual void clear() {
    COPASIPINVOKE.GraphicalObjectVector_clear(swigCPtr);
  }

  public override uint getIndex(CDataObject pObject) {
    uint ret = COPASIPINVOKE.GraphicalObjectVector_getIndex(swigCPtr, CDataObject.getCPtr(pObject));
    return ret;
  }

  public virtual void remove(uint index) {
    COPASIPINVOKE.GraphicalObjectVector_remove(swigCPtr, index);
  }

  public virtual CDataObject get(uint index) {
    IntPtr cPtr = COPASIPINVOKE.GraphicalObjectVector_get(swigCPtr, index);
    CDataObject ret = COPASIPINVOKE.InstantiateConcrete_CDataObject(cPtr, false);
    return ret;
  }

  public virtual bool addAndOwn(CLGraphicalObject DISOWN) {
    // The element must own its memory or swigRelease throws. Afterward its wrapper is disposed
    // with a zero handle and should not be used.
    bool ret = COPASIPINVOKE.GraphicalObjectVector_addAndOwn(swigCPtr, CLGraphicalObject.swigRelease(DISOWN));
    return ret;
  }

  public virtual bool removeObject(CDataObject pObject) {
    bool ret = COPASIPINVOKE.GraphicalObjectVector_removeObject(swigCPtr, CDataObject.getCPtr(pObject));
    return ret;
  }

}

}
