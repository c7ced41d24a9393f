namespace org.WELTAVEX {

using System;
using System.Runtime.InteropServices;

public class CModelParameterGroup : CModelParameter {
  private HandleRef swigCPtr;

  internal CModelParameterGroup(IntPtr cPtr, bool cMemoryOwn) : base(COPASIPINVOKE.CModelParameterGroup_SWIGUpcast(cPtr), cMemoryOwn) {
    swigCPtr = new HandleRef(this, cPtr);
  }

  /// <summary>
  /// A null group maps to a zero handle, so passing null as pParent to a constructor sends
  /// IntPtr.Zero to the native side.
  /// </summary>
  internal static HandleRef getCPtr(CModelParameterGroup obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  internal static HandleRef swigRelease(CModelParameterGroup obj) {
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
  /// lock(this) serializes disposal, and a second call finds a zero handle, skips the delete and
  /// only calls base.Dispose. The shared swigCMemOwn flag is cleared before
  /// delete_CModelParameterGroup, so by the time base.Dispose runs it no longer reports ownership.
  /// </summary>
  protected override void Dispose(bool disposing) {
    lock(this) {
      if(swigCPtr.Handle != IntPtr.Zero) {
        if (swigCMemOwn) {
          swigCMemOwn = false;
          COPASIPINVOKE.delete_CModelParameterGroup(swigCPtr);
        }
        swigCPtr = new HandleRef(null, IntPtr.Zero);
      }
      base.Dispose(disposing);
    }
  }

  public override CUndoObjectInterface insert(CData data) {
    IntPtr cPtr = COPASIPINVOKE.CModelParameterGroup_insert(swigCPtr, CData.getCPtr(data));
    // A zero pointer becomes null; otherwise the wrapper is built with ownership false, so
    // disposing it does not delete the native object.
    CUndoObjectInterface ret = (cPtr == IntPtr.Zero) ? null : new CUndoObjectInterface(cPtr, false);
    // This is checked after the wrapper is built, so a recorded native error replaces the return
    // value with an exception.
    if (COPASIPINVOKE.SWIGPendingException.Pending) throw COPASIPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public override void updateIndex(uint index, CUndoObjectInterface pUndoObject) {
    COPASIPINVOKE.CModelParameterGroup_updateIndex(swigCPtr, index, CUndoObjectInterface.getCPtr(pUndoObject));
  }

  /// <summary>
  /// The three overloads differ only in which trailing arguments reach native code, and each
  /// rethrows a pending native error.
  /// </summary>
  public override void createUndoData(CUndoData undoData, int type, CData oldData, int framework) {
    COPASIPINVOKE.CModelParameterGroup_createUndoData__SWIG_0(swigCPtr, CUndoData.getCPtr(undoData), type, CData.getCPtr(oldData), framework);
    if (COPASIPINVOKE.SWIGPendingException.Pending) throw COPASIPINVOKE.SWIGPendingException.Retrieve();
  }

  public override void createUndoData(CUndoData undoData, int type, CData oldData) {
    COPASIPINVOKE.CModelParameterGroup_createUndoData__SWIG_1(swigCPtr, CUndoData.getCPtr(undoData), type, CData.getCPtr(oldData));
    if (COPASIPINVOKE.SWIGPendingException.Pending) throw COPASIPINVOKE.SWIGPendingException.Retrieve();
  }

  public override void createUndoData(CUndoData undoData, int type) {
    COPASIPINVOKE.CModelParameterGroup_createUndoData__SWIG_2(swigCPtr, CUndoData.getCPtr(undoData), type);
    if (COPASIPINVOKE.SWIGPendingException.Pending) throw COPASIPINVOKE.SWIGPendingException.Retrieve();
  }

  public CModelParameterGroup(CModelParameterGroup pParent, int type) : this(COPASIPINVOKE.new_CModelParameterGroup__SWIG_0(CModelParameterGroup.getCPtr(pParent), type), true) {
  }

  public CModelParameterGroup(CModelParameterGroup pParent) : this(COPASIPINVOKE.new_CModelParameterGroup__SWIG_1(CModelParameterGroup.getCPtr(pParent)), true) {
  }

  /// <summary>
  /// createMissing is forwarded unchanged to the native copy, and the pending check runs after the
  /// owning wrapper has been created.
  /// </summary>
  public CModelParameterGroup(CModelParameterGroup src, CModelParameterGroup pParent, bool createMissing) : this(COPASIPINVOKE.new_CModelParameterGroup__SWIG_2(CModelParameterGroup.getCPtr(src), CModelParameterGroup.getCPtr(pParent), createMissing), true) {
    if (COPASIPINVOKE.SWIGPendingException.Pending) throw COPASIPINVOKE.SWIGPendingException.Retrieve();
  }

  public CModelParameter add(int type) {
    IntPtr cPtr = COPASIPINVOKE.CModelParameterGroup_add__SWIG_0(swigCPtr, type);
    // Unlike insert, there is no zero-pointer test here; that case is left to
    // InstantiateConcrete_CModelParameter, and the result is not owned.
    CModelParameter ret = COPASIPINVOKE.InstantiateConcrete_CModelParameter(cPtr, false);
    return ret;
  }

  public virtual void add(CModelParameter pModelParameter) {
    COPASIPINVOKE.CModelParameterGroup_add__SWIG_1(swigCPtr, CModelParameter.getCPtr(pModelParameter));
  }

  public void remove(CModelParameter pModelParameter) {
    COPASIPINVOKE.CModelParameterGroup_remove__SWIG_0(swigCPtr, CModelParameter.getCPtr(pModelParameter));
  }

  /// <summary>
  /// Counts and indices are uint here, whereas CModelParameterSet exposes the same operations with
  /// int.
  /// </summary>
  public void remove(uint index) {
    COPASIPINVOKE.CModelParameterGroup_remove__SWIG_1(swigCPtr, index);
  }

  public uint size() {
    uint ret = COPASIPINVOKE.CModelParameterGroup_size(swigCPtr);
    return ret;
  }

  public override void compile() {
    COPASIPINVOKE.CModelParameterGroup_compile(swigCPtr);
  }

  public void clear() {
    COPASIPINVOKE.CModelParameterGroup_clear(swigCPtr);
  }

  public override bool updateModel() {
    bool ret = COPASIPINVOKE.CModelParameterGroup_updateModel(swigCPtr);
    return ret;
  }

  public override bool refreshFromModel(bool modifyExistence) {
    bool ret = COPASIPINVOKE.CModelParameterGroup_refreshFromModel(swigCPtr, modifyExistence);
    return ret;
  }

  /// <summary>
  /// cn is marshalled as a string. The name lookup below also takes a type, and both rethrow a
  /// pending native error after building the result.
  /// </summary>
  public CModelParameter getModelParameter(string cn) {
    IntPtr cPtr = COPASIPINVOKE.CModelParameterGroup_getModelParameter__SWIG_0(swigCPtr, cn);
    CModelParameter ret = COPASIPINVOKE.InstantiateConcrete_CModelParameter(cPtr, false);
    if (COPASIPINVOKE.SWIGPendingException.Pending) throw COPASIPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public CModelParameter getModelParameter(string name, int type) {
    IntPtr cPtr = COPASIPINVOKE.CModelParameterGroup_getModelParameter__SWIG_1(swigCPtr, name, type);
    CModelParameter ret = COPASIPINVOKE.InstantiateConcrete_CModelParameter(cPtr, false);
    if (COPASIPINVOKE.SWIGPendingException.Pending) throw COPASIPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public override uint getNumChildren() {
    uint ret = COPASIPINVOKE.CModelParameterGroup_getNumChildren(swigCPtr);
    return ret;
  }

  public override CModelParameter getChild(uint index) {
    IntPtr cPtr = COPASIPINVOKE.CModelParameterGroup_getChild(swigCPtr, index);
    CModelParameter ret = COPASIPINVOKE.InstantiateConcrete_CModelParameter(cPtr, false);
    return ret;
  }

  public CValidatedUnit getObjectUnit(CModelParameter pModelParameter) {
    // The unit wrapper is created with ownership false, so disposing it never deletes the native
    // unit.
    CValidatedUnit ret = new CValidatedUnit(COPASIPINVOKE.CModelParameterGroup_getObjectUnit(swigCPtr, CModelParameter.getCPtr(pModelParameter)), false);
    return ret;
  }

  /// <summary>
  /// createMissing is passed through unchanged to the native copy of src's content into this group,
  /// and a recorded error is rethrown afterwards.
  /// </summary>
  public void assignGroupContent(CModelParameterGroup src, bool createMissing) {
    COPASIPINVOKE.CModelParameterGroup_assignGroupContent(swigCPtr, CModelParameterGroup.getCPtr(src), createMissing);
    if (COPASIPINVOKE.SWIGPendingException.Pending) throw COPASIPINVOKE.SWIGPendingException.Retrieve();
  }

}

}
