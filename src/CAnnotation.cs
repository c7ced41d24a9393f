/*
 * Wraps a native annotation record that holds notes, a MIRIAM annotation string and named
 * unsupported annotations given as XML. Static helpers cast a CDataObject or manage the MIRIAM
 * info attached to a CDataContainer. Unlike the derived wrappers, this is a root type: it declares
 * the swigCMemOwn flag, the finalizer and the public Dispose. Methods pass swigCPtr to
 * COPASIPINVOKE, and those that can raise native errors rethrow them through SWIGPendingException
 * after the call.
 */
namespace org.WELTAVEX {

using System;
using System.Runtime.InteropServices;

public class CAnnotation : IDisposable {
  private HandleRef swigCPtr;
  /// <summary>
  /// Shared with derived wrappers. True means Dispose must delete the native object, and
  /// swigRelease clears it to transfer ownership.
  /// </summary>
  protected bool swigCMemOwn;

  internal CAnnotation(IntPtr cPtr, bool cMemoryOwn) {
    swigCMemOwn = cMemoryOwn;
    // HandleRef ties this wrapper to the pointer, so the garbage collector cannot finalize the
    // object while a native call is still using the pointer.
    swigCPtr = new HandleRef(this, cPtr);
  }

  internal static HandleRef getCPtr(CAnnotation obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  internal static HandleRef swigRelease(CAnnotation obj) {
    if (obj != null) {
      if (!obj.swigCMemOwn)
        throw new System.ApplicationException("Cannot release ownership as memory is not owned");
      HandleRef ptr = obj.swigCPtr;
      obj.swigCMemOwn = false;
      obj.Dispose();
      return ptr;
    } else {
      return new HandleRef(null, IntPtr.Zero);
    }
  }

  /// <summary>
  /// The finalizer path passes false. lock(this) and the zero-handle test in Dispose(bool) make a
  /// second call, whether from here or from Dispose(), do nothing.
  /// </summary>
  ~CAnnotation() {
    Dispose(false);
  }

  public void Dispose() {
    Dispose(true);
    // After an explicit Dispose the native object has already been handled, so the finalizer is
    // suppressed.
    GC.SuppressFinalize(this);
  }

  protected virtual void Dispose(bool disposing) {
    lock(this) {
      // A zero handle means the object was already disposed or released, and resetting it below
      // makes repeated calls skip the delete.
      if(swigCPtr.Handle != IntPtr.Zero) {
        if (swigCMemOwn) {
          swigCMemOwn = false;
          COPASIPINVOKE.delete_CAnnotation(swigCPtr);
        }
        swigCPtr = new HandleRef(null, IntPtr.Zero);
      }
    }
  }

  public static CAnnotation castObject(CDataObject pObject) {
    IntPtr cPtr = COPASIPINVOKE.CAnnotation_castObject(CDataObject.getCPtr(pObject));
    // A zero native pointer gives null. Otherwise the wrapper has ownership false, so its Dispose
    // never calls delete_CAnnotation.
    CAnnotation ret = (cPtr == IntPtr.Zero) ? null : new CAnnotation(cPtr, false);
    return ret;
  }

  public static CMIRIAMInfo allocateMiriamInfo(CDataContainer pParent) {
    IntPtr cPtr = COPASIPINVOKE.CAnnotation_allocateMiriamInfo(CDataContainer.getCPtr(pParent));
    // Returns null on a zero pointer; otherwise the wrapper is built with ownership false.
    CMIRIAMInfo ret = (cPtr == IntPtr.Zero) ? null : new CMIRIAMInfo(cPtr, false);
    return ret;
  }

  public static void freeMiriamInfo(CDataContainer pParent) {
    COPASIPINVOKE.CAnnotation_freeMiriamInfo(CDataContainer.getCPtr(pParent));
  }

  public void createUndoData(CUndoData undoData, int type, CData oldData, int framework) {
    COPASIPINVOKE.CAnnotation_createUndoData__SWIG_0(swigCPtr, CUndoData.getCPtr(undoData), type, CData.getCPtr(oldData), framework);
    if (COPASIPINVOKE.SWIGPendingException.Pending) throw COPASIPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// The shorter overloads call separate native entry points rather than filling in default
  /// arguments in managed code.
  /// </summary>
  public void createUndoData(CUndoData undoData, int type, CData oldData) {
    COPASIPINVOKE.CAnnotation_createUndoData__SWIG_1(swigCPtr, CUndoData.getCPtr(undoData), type, CData.getCPtr(oldData));
    if (COPASIPINVOKE.SWIGPendingException.Pending) throw COPASIPINVOKE.SWIGPendingException.Retrieve();
  }

  public void createUndoData(CUndoData undoData, int type) {
    COPASIPINVOKE.CAnnotation_createUndoData__SWIG_2(swigCPtr, CUndoData.getCPtr(undoData), type);
    if (COPASIPINVOKE.SWIGPendingException.Pending) throw COPASIPINVOKE.SWIGPendingException.Retrieve();
  }

  public CAnnotation() : this(COPASIPINVOKE.new_CAnnotation__SWIG_0(), true) {
  }

  /// <summary>
  /// Copies src on the native side, passing a null src as a zero handle. The copy is owned, and a
  /// pending native error is rethrown only after the wrapper has been built.
  /// </summary>
  public CAnnotation(CAnnotation src) : this(COPASIPINVOKE.new_CAnnotation__SWIG_1(getCPtr(src)), true) {
    if (COPASIPINVOKE.SWIGPendingException.Pending) throw COPASIPINVOKE.SWIGPendingException.Retrieve();
  }

  public virtual string getKey() {
    string ret = COPASIPINVOKE.CAnnotation_getKey(swigCPtr);
    return ret;
  }

  public void initMiriamAnnotation(string newId) {
    COPASIPINVOKE.CAnnotation_initMiriamAnnotation(swigCPtr, newId);
    if (COPASIPINVOKE.SWIGPendingException.Pending) throw COPASIPINVOKE.SWIGPendingException.Retrieve();
  }

  public void setMiriamAnnotation(string miriamAnnotation, string newId, string oldId) {
    COPASIPINVOKE.CAnnotation_setMiriamAnnotation(swigCPtr, miriamAnnotation, newId, oldId);
    if (COPASIPINVOKE.SWIGPendingException.Pending) throw COPASIPINVOKE.SWIGPendingException.Retrieve();
  }

  public string getMiriamAnnotation() {
    string ret = COPASIPINVOKE.CAnnotation_getMiriamAnnotation(swigCPtr);
    return ret;
  }

  public void setNotes(string notes) {
    COPASIPINVOKE.CAnnotation_setNotes(swigCPtr, notes);
    if (COPASIPINVOKE.SWIGPendingException.Pending) throw COPASIPINVOKE.SWIGPendingException.Retrieve();
  }

  public string getNotes() {
    string ret = COPASIPINVOKE.CAnnotation_getNotes(swigCPtr);
    return ret;
  }

  public bool addUnsupportedAnnotation(string name, string xml) {
    bool ret = COPASIPINVOKE.CAnnotation_addUnsupportedAnnotation(swigCPtr, name, xml);
    if (COPASIPINVOKE.SWIGPendingException.Pending) throw COPASIPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public bool replaceUnsupportedAnnotation(string name, string xml) {
    bool ret = COPASIPINVOKE.CAnnotation_replaceUnsupportedAnnotation(swigCPtr, name, xml);
    if (COPASIPINVOKE.SWIGPendingException.Pending) throw COPASIPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public bool removeUnsupportedAnnotation(string name) {
    bool ret = COPASIPINVOKE.CAnnotation_removeUnsupportedAnnotation(swigCPtr, name);
    if (COPASIPINVOKE.SWIGPendingException.Pending) throw COPASIPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public string getUnsupportedAnnotation(string name) {
    string ret = COPASIPINVOKE.CAnnotation_getUnsupportedAnnotation__SWIG_0(swigCPtr, name);
    if (COPASIPINVOKE.SWIGPendingException.Pending) throw COPASIPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public bool hasUnsupportedAnnotation(string name) {
    bool ret = COPASIPINVOKE.CAnnotation_hasUnsupportedAnnotation(swigCPtr, name);
    if (COPASIPINVOKE.SWIGPendingException.Pending) throw COPASIPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public int getNumUnsupportedAnnotations() {
    int ret = COPASIPINVOKE.CAnnotation_getNumUnsupportedAnnotations(swigCPtr);
    return ret;
  }

  /// <summary>
  /// Unlike the overload keyed by name, this one does not check for a pending native exception.
  /// </summary>
  public string getUnsupportedAnnotation(int index) {
    string ret = COPASIPINVOKE.CAnnotation_getUnsupportedAnnotation__SWIG_1(swigCPtr, index);
    return ret;
  }

  public string getUnsupportedAnnotationName(int index) {
    string ret = COPASIPINVOKE.CAnnotation_getUnsupportedAnnotationName(swigCPtr, index);
    return ret;
  }

}

}
