/*
 * Wraps a native task vector for .NET: each instance holds a handle to a native object and
 * forwards every call to a COPASIPINVOKE entry point. The base TaskVector receives an upcast
 * pointer, while swigCPtr keeps the pointer this class uses for its own calls. Public constructors
 * create native objects that the wrapper owns, so Dispose deletes them. Objects returned by
 * lookups are wrapped without ownership. Most calls check COPASIPINVOKE.SWIGPendingException
 * afterward, so an error raised natively surfaces as a .NET exception in the caller.
 */
using System;
using System.Runtime.InteropServices;

namespace org.WELTAVEX {

public class TaskVectorN : TaskVector {
  /// <summary>
  /// Pointer used for this class's own calls. Dispose resets it to a zero handle, which makes any
  /// later Dispose a no-op.
  /// </summary>
  private HandleRef swigCPtr;

  internal TaskVectorN(IntPtr cPtr, bool cMemoryOwn) : base(COPASIPINVOKE.TaskVectorN_SWIGUpcast(cPtr), cMemoryOwn) {
    swigCPtr = new HandleRef(this, cPtr);
  }

  internal static HandleRef getCPtr(TaskVectorN obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  /// <summary>
  /// Hands the native pointer to a receiver that will take ownership. Ownership is cleared before
  /// Dispose so the native object is not deleted, and the old handle is returned. Throws if this
  /// wrapper does not own the object; null yields a zero handle.
  /// </summary>
  internal new static HandleRef swigRelease(TaskVectorN obj) {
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
      if (swigCPtr.Handle != IntPtr.Zero) {
        if (swigCMemOwn) {
          swigCMemOwn = false;
          // Deletes only when this wrapper owns the object; a non-owning wrapper just forgets its
          // handle.
          COPASIPINVOKE.delete_TaskVectorN(swigCPtr);
        }
        swigCPtr = new HandleRef(null, IntPtr.Zero);
      }
      // Called inside the lock so the base releases its upcast handle after this one is cleared.
      base.Dispose(disposing);
    }
  }

  /// <summary>
  /// Errors raised while constructing natively are queued rather than thrown, so each constructor
  /// rethrows them once the wrapper exists.
  /// </summary>
  public TaskVectorN(string name, CDataContainer pParent) : this(COPASIPINVOKE.new_TaskVectorN__SWIG_0(name, CDataContainer.getCPtr(pParent)), true) {
    if (COPASIPINVOKE.SWIGPendingException.Pending) throw COPASIPINVOKE.SWIGPendingException.Retrieve();
  }

  public TaskVectorN(string name) : this(COPASIPINVOKE.new_TaskVectorN__SWIG_1(name), true) {
    if (COPASIPINVOKE.SWIGPendingException.Pending) throw COPASIPINVOKE.SWIGPendingException.Retrieve();
  }

  public TaskVectorN() : this(COPASIPINVOKE.new_TaskVectorN__SWIG_2(), true) {
  }

  /// <summary>
  /// Copies src into a new native vector owned by this wrapper; a null src passes a zero handle.
  /// </summary>
  public TaskVectorN(TaskVectorN src, CDataContainer pParent) : this(COPASIPINVOKE.new_TaskVectorN__SWIG_3(TaskVectorN.getCPtr(src), CDataContainer.getCPtr(pParent)), true) {
    if (COPASIPINVOKE.SWIGPendingException.Pending) throw COPASIPINVOKE.SWIGPendingException.Retrieve();
  }

  public override bool addCopy(CWeltavexTask src) {
    bool ret = COPASIPINVOKE.TaskVectorN_addCopy(swigCPtr, CWeltavexTask.getCPtr(src));
    if (COPASIPINVOKE.SWIGPendingException.Pending) throw COPASIPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public override bool add(CDataObject pObject) {
    // No pending-exception check follows, so an error raised natively during add is not rethrown
    // by this call.
    bool ret = COPASIPINVOKE.TaskVectorN_add(swigCPtr, CDataObject.getCPtr(pObject));
    return ret;
  }

  public virtual void removeByName(string name) {
    COPASIPINVOKE.TaskVectorN_removeByName(swigCPtr, name);
    if (COPASIPINVOKE.SWIGPendingException.Pending) throw COPASIPINVOKE.SWIGPendingException.Retrieve();
  }

  public override CObjectInterface getObject(CCommonName name) {
    // The result is wrapped with ownership false, so disposing it never deletes the object held by
    // the vector.
    CObjectInterface ret = COPASIPINVOKE.DowncastCObjectInterface(COPASIPINVOKE.TaskVectorN_getObject(swigCPtr, CCommonName.getCPtr(name)), false);
    if (COPASIPINVOKE.SWIGPendingException.Pending) throw COPASIPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public virtual uint getIndexByName(string name) {
    uint ret = COPASIPINVOKE.TaskVectorN_getIndexByName(swigCPtr, name);
    if (COPASIPINVOKE.SWIGPendingException.Pending) throw COPASIPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public void createUniqueName(SWIGTYPE_p_std__string name) {
    COPASIPINVOKE.TaskVectorN_createUniqueName(swigCPtr, SWIGTYPE_p_std__string.getCPtr(name));
    if (COPASIPINVOKE.SWIGPendingException.Pending) throw COPASIPINVOKE.SWIGPendingException.Retrieve();
  }

  public virtual CDataObject getByName(string name) {
    IntPtr cPtr = COPASIPINVOKE.TaskVectorN_getByName(swigCPtr, name);
    // Wrapped without ownership, the same as getObject.
    CDataObject ret = COPASIPINVOKE.InstantiateConcrete_CDataObject(cPtr, false);
    if (COPASIPINVOKE.SWIGPendingException.Pending) throw COPASIPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

}

}
