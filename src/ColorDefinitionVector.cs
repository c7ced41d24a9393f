/*
 * Wraps a native vector of color definitions as a CDataContainer, forwarding size, lookup,
 * insertion, removal and reordering to COPASIPINVOKE functions on its own handle. The base class
 * receives an upcast pointer to the same native object, so the wrapper holds two handles that
 * share the inherited ownership flag. Objects handed back by get and getObject are wrapped without
 * ownership.
 */
namespace org.WELTAVEX {
using System;
using System.Runtime.InteropServices;

public class ColorDefinitionVector : CDataContainer {
  private HandleRef swigCPtr;

  /// <summary>
  /// The pointer is upcast natively before it reaches the base constructor, because in C++ the
  /// base-class view of a derived object can sit at a different address.
  /// </summary>
  internal ColorDefinitionVector(IntPtr cPtr, bool cMemoryOwn) : base(COPASIPINVOKE.ColorDefinitionVector_SWIGUpcast(cPtr), cMemoryOwn) {
    swigCPtr = new HandleRef(this, cPtr);
  }

  internal static HandleRef getCPtr(ColorDefinitionVector obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  internal static HandleRef swigRelease(ColorDefinitionVector obj) {
    if (obj != null) {
      if (!obj.swigCMemOwn)
        throw new ApplicationException("Cannot release ownership as memory is not owned");
      HandleRef ptr = obj.swigCPtr;
      // swigCMemOwn is inherited from the base. Clearing it before Dispose skips the delete below,
      // and the caller takes the pointer.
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
          COPASIPINVOKE.delete_ColorDefinitionVector(swigCPtr);
        }
        // The ownership flag is shared with the base and has already been cleared at this point,
        // so the base disposal that follows sees the object as no longer owned.
        swigCPtr = new HandleRef(null, IntPtr.Zero);
      }
      base.Dispose(disposing);
    }
  }

  public virtual void cleanup() {
    COPASIPINVOKE.ColorDefinitionVector_cleanup(swigCPtr);
  }

  public virtual bool addCopy(CLColorDefinition src) {
    bool ret = COPASIPINVOKE.ColorDefinitionVector_addCopy(swigCPtr, CLColorDefinition.getCPtr(src));
    if (COPASIPINVOKE.SWIGPendingException.Pending) throw COPASIPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public virtual void swap(uint indexFrom, uint indexTo) {
    COPASIPINVOKE.ColorDefinitionVector_swap(swigCPtr, indexFrom, indexTo);
  }

  public override bool add(CDataObject pObject) {
    bool ret = COPASIPINVOKE.ColorDefinitionVector_add(swigCPtr, CDataObject.getCPtr(pObject));
    return ret;
  }

  public override CObjectInterface getObject(CCommonName name) {
    // The returned pointer goes through DowncastCObjectInterface with ownership false, and any
    // native exception is rethrown after the call.
    CObjectInterface ret = COPASIPINVOKE.DowncastCObjectInterface(COPASIPINVOKE.ColorDefinitionVector_getObject(swigCPtr, CCommonName.getCPtr(name)), false);
    if (COPASIPINVOKE.SWIGPendingException.Pending) throw COPASIPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public virtual uint size() {
    uint ret = COPASIPINVOKE.ColorDefinitionVector_size(swigCPtr);
    return ret;
  }

  public virtual bool empty() {
    bool ret = COPASIPINVOKE.ColorDefinitionVector_empty(swigCPtr);
    return ret;
  }

  public virtual void clear() {
    COPASIPINVOKE.ColorDefinitionVector_clear(swigCPtr);
  }

  public override uint getIndex(CDataObject pObject) {
    uint ret = COPASIPINVOKE.ColorDefinitionVector_getIndex(swigCPtr, CDataObject.getCPtr(pObject));
    return ret;
  }

  public virtual void remove(uint index) {
    COPASIPINVOKE.ColorDefinitionVector_remove(swigCPtr, index);
  }

  public virtual CDataObject get(uint index) {
    IntPtr cPtr = COPASIPINVOKE.ColorDefinitionVector_get(swigCPtr, index);
    // The element pointer is wrapped through InstantiateConcrete_CDataObject with ownership false,
    // so the returned object does not own the native element.
    CDataObject ret = COPASIPINVOKE.InstantiateConcrete_CDataObject(cPtr, false);
    return ret;
  }

  public virtual bool addAndOwn(CLColorDefinition DISOWN) {
    bool ret = COPASIPINVOKE.ColorDefinitionVector_addAndOwn(swigCPtr, CLColorDefinition.getCPtr(DISOWN));
    return ret;
  }

  public virtual bool removeObject(CDataObject pObject) {
    bool ret = COPASIPINVOKE.ColorDefinitionVector_removeObject(swigCPtr, CDataObject.getCPtr(pObject));
    return ret;
  }

}

}
