/*
 * Extends the parameter set vector wrapper with access by name: sets can be removed, indexed and
 * fetched by name, and a unique name can be produced. Each public constructor makes a new native
 * vector and takes ownership of it; one of them copies an existing vector under a given parent.
 * This level repeats the base class's handle, release and dispose pattern. Disposal runs from this
 * class down to the base, so each level clears its own handle.
 */
using System;
using System.Runtime.InteropServices;

namespace org.WELTAVEX {

public class ModelParameterSetVectorN : ModelParameterSetVector {
  /// <summary>
  /// Hides the base field of the same name; methods here pass the handle as this derived type.
  /// </summary>
  private HandleRef swigCPtr;

  internal ModelParameterSetVectorN(IntPtr cPtr, bool cMemoryOwn) : base(COPASIPINVOKE.ModelParameterSetVectorN_SWIGUpcast(cPtr), cMemoryOwn) {
    swigCPtr = new HandleRef(this, cPtr);
  }

  internal static HandleRef getCPtr(ModelParameterSetVectorN obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  internal static HandleRef swigRelease(ModelParameterSetVectorN obj) {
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
  /// This level deletes through its own entry point and clears swigCMemOwn. The base Dispose then
  /// finds the flag false and only zeroes its handle, so the native object is deleted once.
  /// </summary>
  protected override void Dispose(bool disposing) {
    lock(this) {
      if (swigCPtr.Handle != IntPtr.Zero) {
        if (swigCMemOwn) {
          swigCMemOwn = false;
          COPASIPINVOKE.delete_ModelParameterSetVectorN(swigCPtr);
        }
        swigCPtr = new HandleRef(null, IntPtr.Zero);
      }
      base.Dispose(disposing);
    }
  }

  /// <summary>
  /// Passing true makes this wrapper the owner of the new native vector, so disposing it deletes
  /// that vector.
  /// </summary>
  public ModelParameterSetVectorN(string name, CDataContainer pParent) : this(COPASIPINVOKE.new_ModelParameterSetVectorN__SWIG_0(name, CDataContainer.getCPtr(pParent)), true) {
    if (COPASIPINVOKE.SWIGPendingException.Pending) throw COPASIPINVOKE.SWIGPendingException.Retrieve();
  }

  public ModelParameterSetVectorN(string name) : this(COPASIPINVOKE.new_ModelParameterSetVectorN__SWIG_1(name), true) {
    if (COPASIPINVOKE.SWIGPendingException.Pending) throw COPASIPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Unlike the other constructors, this one does not check for a pending native error.
  /// </summary>
  public ModelParameterSetVectorN() : this(COPASIPINVOKE.new_ModelParameterSetVectorN__SWIG_2(), true) {
  }

  /// <summary>
  /// A null src becomes a zero handle through getCPtr before the native copy constructor runs.
  /// </summary>
  public ModelParameterSetVectorN(ModelParameterSetVectorN src, CDataContainer pParent) : this(COPASIPINVOKE.new_ModelParameterSetVectorN__SWIG_3(ModelParameterSetVectorN.getCPtr(src), CDataContainer.getCPtr(pParent)), true) {
    if (COPASIPINVOKE.SWIGPendingException.Pending) throw COPASIPINVOKE.SWIGPendingException.Retrieve();
  }

  public override bool addCopy(CModelParameterSet src) {
    bool ret = COPASIPINVOKE.ModelParameterSetVectorN_addCopy(swigCPtr, CModelParameterSet.getCPtr(src));
    if (COPASIPINVOKE.SWIGPendingException.Pending) throw COPASIPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public override bool add(CDataObject pObject) {
    bool ret = COPASIPINVOKE.ModelParameterSetVectorN_add(swigCPtr, CDataObject.getCPtr(pObject));
    return ret;
  }

  public virtual void removeByName(string name) {
    COPASIPINVOKE.ModelParameterSetVectorN_removeByName(swigCPtr, name);
    if (COPASIPINVOKE.SWIGPendingException.Pending) throw COPASIPINVOKE.SWIGPendingException.Retrieve();
  }

  public override CObjectInterface getObject(CCommonName name) {
    CObjectInterface ret = COPASIPINVOKE.DowncastCObjectInterface(COPASIPINVOKE.ModelParameterSetVectorN_getObject(swigCPtr, CCommonName.getCPtr(name)), false);
    if (COPASIPINVOKE.SWIGPendingException.Pending) throw COPASIPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public virtual uint getIndexByName(string name) {
    uint ret = COPASIPINVOKE.ModelParameterSetVectorN_getIndexByName(swigCPtr, name);
    if (COPASIPINVOKE.SWIGPendingException.Pending) throw COPASIPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// The name goes to native code as a pointer to a native string object, so the call can change
  /// that string in place. Managed strings are not used here.
  /// </summary>
  public void createUniqueName(SWIGTYPE_p_std__string name) {
    COPASIPINVOKE.ModelParameterSetVectorN_createUniqueName(swigCPtr, SWIGTYPE_p_std__string.getCPtr(name));
    if (COPASIPINVOKE.SWIGPendingException.Pending) throw COPASIPINVOKE.SWIGPendingException.Retrieve();
  }

  public virtual CDataObject getByName(string name) {
    IntPtr cPtr = COPASIPINVOKE.ModelParameterSetVectorN_getByName(swigCPtr, name);
    // The result is wrapped without ownership, so the vector keeps the element. A pending native
    // error is thrown only after the wrapping, in which case the wrapper is never returned.
    CDataObject ret = COPASIPINVOKE.InstantiateConcrete_CDataObject(cPtr, false);
    if (COPASIPINVOKE.SWIGPendingException.Pending) throw COPASIPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

}

}
