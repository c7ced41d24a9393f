namespace org.WELTAVEX {

using System;
using System.Runtime.InteropServices;

/// <summary>
/// The class derives from CDataContainer rather than CModelParameter, so updateModel, compile and
/// refreshFromModel here are plain methods, not overrides.
/// </summary>
public class CModelParameterSet : CDataContainer {
  private HandleRef swigCPtr;

  internal CModelParameterSet(IntPtr cPtr, bool cMemoryOwn) : base(COPASIPINVOKE.CModelParameterSet_SWIGUpcast(cPtr), cMemoryOwn) {
    swigCPtr = new HandleRef(this, cPtr);
  }

  internal static HandleRef getCPtr(CModelParameterSet obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  internal static HandleRef swigRelease(CModelParameterSet obj) {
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
  /// Dispose deletes the native set only while this wrapper still owns it, then zeroes swigCPtr so
  /// a repeat call does no native work before reaching base.Dispose.
  /// </summary>
  protected override void Dispose(bool disposing) {
    lock(this) {
      if(swigCPtr.Handle != IntPtr.Zero) {
        if (swigCMemOwn) {
          swigCMemOwn = false;
          COPASIPINVOKE.delete_CModelParameterSet(swigCPtr);
        }
        swigCPtr = new HandleRef(null, IntPtr.Zero);
      }
      base.Dispose(disposing);
    }
  }

  public static CModelParameterSet fromData(CData data, CUndoObjectInterface pParent) {
    IntPtr cPtr = COPASIPINVOKE.CModelParameterSet_fromData(CData.getCPtr(data), CUndoObjectInterface.getCPtr(pParent));
    // fromData is static: a zero result becomes null and a non-null one is not owned. The
    // pending-error check runs after the wrapper is built.
    CModelParameterSet ret = (cPtr == IntPtr.Zero) ? null : new CModelParameterSet(cPtr, false);
    if (COPASIPINVOKE.SWIGPendingException.Pending) throw COPASIPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Both name-based constructors marshal name as a string and rethrow a pending native error once
  /// the owning wrapper exists.
  /// </summary>
  public CModelParameterSet(string name, CDataContainer pParent) : this(COPASIPINVOKE.new_CModelParameterSet__SWIG_0(name, CDataContainer.getCPtr(pParent)), true) {
    if (COPASIPINVOKE.SWIGPendingException.Pending) throw COPASIPINVOKE.SWIGPendingException.Retrieve();
  }

  public CModelParameterSet(string name) : this(COPASIPINVOKE.new_CModelParameterSet__SWIG_1(name), true) {
    if (COPASIPINVOKE.SWIGPendingException.Pending) throw COPASIPINVOKE.SWIGPendingException.Retrieve();
  }

  public CModelParameterSet(CModelParameterSet src, CDataContainer pParent, bool createMissing) : this(COPASIPINVOKE.new_CModelParameterSet__SWIG_2(CModelParameterSet.getCPtr(src), CDataContainer.getCPtr(pParent), createMissing), true) {
    if (COPASIPINVOKE.SWIGPendingException.Pending) throw COPASIPINVOKE.SWIGPendingException.Retrieve();
  }

  public CModelParameterSet(CModelParameterSet src, CDataContainer pParent) : this(COPASIPINVOKE.new_CModelParameterSet__SWIG_3(CModelParameterSet.getCPtr(src), CDataContainer.getCPtr(pParent)), true) {
    if (COPASIPINVOKE.SWIGPendingException.Pending) throw COPASIPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Unlike the other constructors, building from a model does no pending-exception check after the
  /// native call.
  /// </summary>
  public CModelParameterSet(CModel pModel, CDataContainer pParent) : this(COPASIPINVOKE.new_CModelParameterSet__SWIG_4(CModel.getCPtr(pModel), CDataContainer.getCPtr(pParent)), true) {
  }

  public CModelParameterGroup toGroup() {
    IntPtr cPtr = COPASIPINVOKE.CModelParameterSet_toGroup__SWIG_0(swigCPtr);
    // toGroup wraps the pointer native code returns as a CModelParameterGroup without ownership,
    // so disposing the group does not delete anything on the native side.
    CModelParameterGroup ret = (cPtr == IntPtr.Zero) ? null : new CModelParameterGroup(cPtr, false);
    return ret;
  }

  public CModelParameterSet toSet() {
    IntPtr cPtr = COPASIPINVOKE.CModelParameterSet_toSet__SWIG_0(swigCPtr);
    CModelParameterSet ret = (cPtr == IntPtr.Zero) ? null : new CModelParameterSet(cPtr, false);
    return ret;
  }

  public override string getKey() {
    string ret = COPASIPINVOKE.CModelParameterSet_getKey(swigCPtr);
    return ret;
  }

  public override bool setObjectParent(CDataContainer pParent) {
    bool ret = COPASIPINVOKE.CModelParameterSet_setObjectParent(swigCPtr, CDataContainer.getCPtr(pParent));
    return ret;
  }

  public uint getIndex() {
    uint ret = COPASIPINVOKE.CModelParameterSet_getIndex(swigCPtr);
    return ret;
  }

  public CModel getModel() {
    IntPtr cPtr = COPASIPINVOKE.CModelParameterSet_getModel(swigCPtr);
    CModel ret = (cPtr == IntPtr.Zero) ? null : new CModel(cPtr, false);
    return ret;
  }

  public void createFromModel() {
    COPASIPINVOKE.CModelParameterSet_createFromModel(swigCPtr);
  }

  public bool compareWithModel(int framework) {
    bool ret = COPASIPINVOKE.CModelParameterSet_compareWithModel(swigCPtr, framework);
    return ret;
  }

  public string getName() {
    string ret = COPASIPINVOKE.CModelParameterSet_getName(swigCPtr);
    return ret;
  }

  public bool updateModel() {
    bool ret = COPASIPINVOKE.CModelParameterSet_updateModel(swigCPtr);
    return ret;
  }

  /// <summary>
  /// The two diff overloads differ only in whether createMissing is supplied. Both return the
  /// native int unchanged and rethrow a pending error.
  /// </summary>
  public int diff(CModelParameterSet other, int framework, bool createMissing) {
    int ret = COPASIPINVOKE.CModelParameterSet_diff__SWIG_0(swigCPtr, CModelParameterSet.getCPtr(other), framework, createMissing);
    if (COPASIPINVOKE.SWIGPendingException.Pending) throw COPASIPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public int diff(CModelParameterSet other, int framework) {
    int ret = COPASIPINVOKE.CModelParameterSet_diff__SWIG_1(swigCPtr, CModelParameterSet.getCPtr(other), framework);
    if (COPASIPINVOKE.SWIGPendingException.Pending) throw COPASIPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public bool isActive() {
    bool ret = COPASIPINVOKE.CModelParameterSet_isActive(swigCPtr);
    return ret;
  }

  /// <summary>
  /// createMissing passes through to native code, and a pending error is rethrown once the call
  /// returns.
  /// </summary>
  public void assignSetContent(CModelParameterSet src, bool createMissing) {
    COPASIPINVOKE.CModelParameterSet_assignSetContent(swigCPtr, CModelParameterSet.getCPtr(src), createMissing);
    if (COPASIPINVOKE.SWIGPendingException.Pending) throw COPASIPINVOKE.SWIGPendingException.Retrieve();
  }

  public CModelParameter add(int type) {
    IntPtr cPtr = COPASIPINVOKE.CModelParameterSet_add__SWIG_0(swigCPtr, type);
    CModelParameter ret = COPASIPINVOKE.InstantiateConcrete_CModelParameter(cPtr, false);
    return ret;
  }

  public void add(CModelParameter pModelParameter) {
    COPASIPINVOKE.CModelParameterSet_add__SWIG_1(swigCPtr, CModelParameter.getCPtr(pModelParameter));
  }

  public void remove(CModelParameter pModelParameter) {
    COPASIPINVOKE.CModelParameterSet_remove__SWIG_0(swigCPtr, CModelParameter.getCPtr(pModelParameter));
  }

  /// <summary>
  /// Index and count are int here, while the group class uses uint for the same operations. A
  /// negative index is passed to native code as is.
  /// </summary>
  public void remove(int index) {
    COPASIPINVOKE.CModelParameterSet_remove__SWIG_1(swigCPtr, index);
  }

  public int size() {
    int ret = COPASIPINVOKE.CModelParameterSet_size(swigCPtr);
    return ret;
  }

  public void compile() {
    COPASIPINVOKE.CModelParameterSet_compile(swigCPtr);
  }

  public void clear() {
    COPASIPINVOKE.CModelParameterSet_clear(swigCPtr);
  }

  public bool refreshFromModel(bool modifyExistence) {
    bool ret = COPASIPINVOKE.CModelParameterSet_refreshFromModel(swigCPtr, modifyExistence);
    return ret;
  }

  public CModelParameter getModelParameter(string cn) {
    IntPtr cPtr = COPASIPINVOKE.CModelParameterSet_getModelParameter__SWIG_0(swigCPtr, cn);
    // cn is marshalled as a string, and the result pointer is handed to
    // InstantiateConcrete_CModelParameter without a zero test.
    CModelParameter ret = COPASIPINVOKE.InstantiateConcrete_CModelParameter(cPtr, false);
    if (COPASIPINVOKE.SWIGPendingException.Pending) throw COPASIPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public CModelParameter getModelParameter(string name, int type) {
    IntPtr cPtr = COPASIPINVOKE.CModelParameterSet_getModelParameter__SWIG_1(swigCPtr, name, type);
    CModelParameter ret = COPASIPINVOKE.InstantiateConcrete_CModelParameter(cPtr, false);
    if (COPASIPINVOKE.SWIGPendingException.Pending) throw COPASIPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Unlike the CN and name lookups, index lookup skips the pending-exception check.
  /// </summary>
  public CModelParameter getModelParameter(int index) {
    IntPtr cPtr = COPASIPINVOKE.CModelParameterSet_getModelParameter__SWIG_2(swigCPtr, index);
    CModelParameter ret = COPASIPINVOKE.InstantiateConcrete_CModelParameter(cPtr, false);
    return ret;
  }

}

}
