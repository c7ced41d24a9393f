/*
 * Wraps a native object and forwards each public call to a matching native entry point with its
 * handle. Only an owning wrapper deletes the native object, and returned objects such as insert's
 * CUndoObjectInterface or getChild's CModelParameter are wrapped without ownership. Calls that can
 * raise a native-side exception check SWIGPendingException afterwards and rethrow it in managed
 * code.
 */
namespace org.WELTAVEX {

using System;
using System.Runtime.InteropServices;

public class CModelParameter : IDisposable {
  private HandleRef swigCPtr;
  protected bool swigCMemOwn;

  internal CModelParameter(IntPtr cPtr, bool cMemoryOwn) {
    swigCMemOwn = cMemoryOwn;
    swigCPtr = new HandleRef(this, cPtr);
  }

  internal static HandleRef getCPtr(CModelParameter obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  internal static HandleRef swigRelease(CModelParameter obj) {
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
  /// Runs only when Dispose was not called, because Dispose suppresses finalization. It frees an
  /// owned native object on the finalizer thread.
  /// </summary>
  ~CModelParameter() {
    Dispose(false);
  }

  public void Dispose() {
    Dispose(true);
    GC.SuppressFinalize(this);
  }

  /// <summary>
  /// swigCMemOwn is cleared before the delete call and the handle is zeroed afterwards. This makes
  /// repeated calls no-ops, so the native object is deleted at most once.
  /// </summary>
  protected virtual void Dispose(bool disposing) {
    lock(this) {
      if (swigCPtr.Handle != IntPtr.Zero) {
        if (swigCMemOwn) {
          swigCMemOwn = false;
          COPASIPINVOKE.delete_CModelParameter(swigCPtr);
        }
        swigCPtr = new HandleRef(null, IntPtr.Zero);
      }
    }
  }
  public virtual void compile() {
    COPASIPINVOKE.CModelParameter_compile(swigCPtr);
  }

  /// <summary>
  /// A zero native result becomes null. Otherwise the returned wrapper does not own the object, so
  /// disposing it leaves the native object in place. The pending-exception check runs after
  /// wrapping, so an exception raised natively is still thrown even though ret was already built.
  /// </summary>
  public virtual CUndoObjectInterface insert(CData data) {
    IntPtr cPtr = COPASIPINVOKE.CModelParameter_insert(swigCPtr, CData.getCPtr(data));
    CUndoObjectInterface ret = (cPtr == IntPtr.Zero) ? null : new CUndoObjectInterface(cPtr, false);
    if (COPASIPINVOKE.SWIGPendingException.Pending) throw COPASIPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public virtual void updateIndex(uint index, CUndoObjectInterface pUndoObject) {
    COPASIPINVOKE.CModelParameter_updateIndex(swigCPtr, index, CUndoObjectInterface.getCPtr(pUndoObject));
  }

  /// <summary>
  /// Each overload maps to its own native entry point. The shorter overloads pass fewer arguments
  /// and leave the rest to the native side.
  /// </summary>
  public virtual void createUndoData(CUndoData undoData, int type, CData oldData, int framework) {
    COPASIPINVOKE.CModelParameter_createUndoData__SWIG_0(swigCPtr, CUndoData.getCPtr(undoData), type, CData.getCPtr(oldData), framework);
    if (COPASIPINVOKE.SWIGPendingException.Pending) throw COPASIPINVOKE.SWIGPendingException.Retrieve();
  }

  public virtual void createUndoData(CUndoData undoData, int type, CData oldData) {
    COPASIPINVOKE.CModelParameter_createUndoData__SWIG_1(swigCPtr, CUndoData.getCPtr(undoData), type, CData.getCPtr(oldData));
    if (COPASIPINVOKE.SWIGPendingException.Pending) throw COPASIPINVOKE.SWIGPendingException.Retrieve();
  }

  public virtual void createUndoData(CUndoData undoData, int type) {
    COPASIPINVOKE.CModelParameter_createUndoData__SWIG_2(swigCPtr, CUndoData.getCPtr(undoData), type);
    if (COPASIPINVOKE.SWIGPendingException.Pending) throw COPASIPINVOKE.SWIGPendingException.Retrieve();
  }

  public virtual bool updateModel() {
    bool ret = COPASIPINVOKE.CModelParameter_updateModel(swigCPtr);
    return ret;
  }

  public virtual bool refreshFromModel(bool modifyExistence) {
    bool ret = COPASIPINVOKE.CModelParameter_refreshFromModel(swigCPtr, modifyExistence);
    return ret;
  }

  public virtual uint getNumChildren() {
    uint ret = COPASIPINVOKE.CModelParameter_getNumChildren(swigCPtr);
    return ret;
  }

  /// <summary>
  /// InstantiateConcrete_CModelParameter builds the wrapper from the child pointer without
  /// ownership.
  /// </summary>
  public virtual CModelParameter getChild(uint index) {
    IntPtr cPtr = COPASIPINVOKE.CModelParameter_getChild(swigCPtr, index);
    CModelParameter ret = COPASIPINVOKE.InstantiateConcrete_CModelParameter(cPtr, false);
    return ret;
  }

  public virtual string getName() {
    string ret = COPASIPINVOKE.CModelParameter_getName(swigCPtr);
    return ret;
  }

  public virtual void setCN(CRegisteredCommonName cn) {
    COPASIPINVOKE.CModelParameter_setCN(swigCPtr, CRegisteredCommonName.getCPtr(cn));
    if (COPASIPINVOKE.SWIGPendingException.Pending) throw COPASIPINVOKE.SWIGPendingException.Retrieve();
  }
}

}
