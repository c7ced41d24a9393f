/*
 * Wraps a native render information object that keeps color definitions, gradient definitions and
 * line endings, plus styles, a background color, a name, a key and a reference key. Each of the
 * three collections follows one pattern: a count, a list wrapper, an indexed getter, a create
 * method, an add method and a remove-by-index method. Every returned wrapper is non-owning and
 * comes back as null when the native call yields a zero pointer. String setters rethrow a pending
 * native exception after the call, while the add and remove calls make no such check.
 */
namespace org.WELTAVEX {

using System;
using System.Runtime.InteropServices;

public class CLRenderInformationBase : CLBase {
  /// <summary>
  /// Handle to the native object under this class's own type; the base class holds the upcast
  /// pointer.
  /// </summary>
  private HandleRef swigCPtr;

  /// <summary>
  /// The base constructor receives the upcast pointer and the ownership flag; this class keeps the
  /// original pointer.
  /// </summary>
  internal CLRenderInformationBase(IntPtr cPtr, bool cMemoryOwn) : base(COPASIPINVOKE.CLRenderInformationBase_SWIGUpcast(cPtr), cMemoryOwn) {
    swigCPtr = new HandleRef(this, cPtr);
  }

  /// <summary>
  /// A null argument yields a handle of IntPtr.Zero.
  /// </summary>
  internal static HandleRef getCPtr(CLRenderInformationBase obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  /// <summary>
  /// Throws ApplicationException if the wrapper does not own its native object. Otherwise it clears
  /// the flag before Dispose, so the native object is not deleted, and returns the handle it held.
  /// A null argument returns a zero handle.
  /// </summary>
  internal static HandleRef swigRelease(CLRenderInformationBase obj) {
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
  /// Under a lock, deletes the native object only when the handle is non-zero and ownership is
  /// held. It clears the flag first and zeroes the handle, so calling it again skips straight to
  /// the base Dispose.
  /// </summary>
  protected override void Dispose(bool disposing) {
    lock(this) {
      if(swigCPtr.Handle != IntPtr.Zero) {
        if (swigCMemOwn) {
          swigCMemOwn = false;
          COPASIPINVOKE.delete_CLRenderInformationBase(swigCPtr);
        }
        swigCPtr = new HandleRef(null, IntPtr.Zero);
      }
      base.Dispose(disposing);
    }
  }

  public string getReferenceRenderInformationKey() {
    string ret = COPASIPINVOKE.CLRenderInformationBase_getReferenceRenderInformationKey(swigCPtr);
    return ret;
  }

  /// <summary>
  /// After the native call, any exception recorded by the native layer is retrieved and thrown, so
  /// errors surface at this call.
  /// </summary>
  public void setReferenceRenderInformationKey(string key) {
    COPASIPINVOKE.CLRenderInformationBase_setReferenceRenderInformationKey(swigCPtr, key);
    if (COPASIPINVOKE.SWIGPendingException.Pending) throw COPASIPINVOKE.SWIGPendingException.Retrieve();
  }

  public uint getNumColorDefinitions() {
    uint ret = COPASIPINVOKE.CLRenderInformationBase_getNumColorDefinitions(swigCPtr);
    return ret;
  }

  /// <summary>
  /// Returns a non-owning view of the native color list, or null for a zero pointer.
  /// </summary>
  public ColorDefinitionVector getListOfColorDefinitions() {
    IntPtr cPtr = COPASIPINVOKE.CLRenderInformationBase_getListOfColorDefinitions(swigCPtr);
    ColorDefinitionVector ret = (cPtr == IntPtr.Zero) ? null : new ColorDefinitionVector(cPtr, false);
    return ret;
  }

  /// <summary>
  /// The index is unsigned; the result is null when the native side returns a zero pointer.
  /// </summary>
  public CLColorDefinition getColorDefinition(uint index) {
    IntPtr cPtr = COPASIPINVOKE.CLRenderInformationBase_getColorDefinition(swigCPtr, index);
    CLColorDefinition ret = (cPtr == IntPtr.Zero) ? null : new CLColorDefinition(cPtr, false);
    return ret;
  }

  /// <summary>
  /// Creates the definition on the native side and returns a non-owning wrapper for it.
  /// </summary>
  public CLColorDefinition createColorDefinition() {
    IntPtr cPtr = COPASIPINVOKE.CLRenderInformationBase_createColorDefinition(swigCPtr);
    CLColorDefinition ret = (cPtr == IntPtr.Zero) ? null : new CLColorDefinition(cPtr, false);
    return ret;
  }

  /// <summary>
  /// Unlike the string setters, this call and addColorDefinition have no pending-exception check.
  /// </summary>
  public void removeColorDefinition(uint index) {
    COPASIPINVOKE.CLRenderInformationBase_removeColorDefinition(swigCPtr, index);
  }

  public void addColorDefinition(CLColorDefinition cd) {
    COPASIPINVOKE.CLRenderInformationBase_addColorDefinition(swigCPtr, CLColorDefinition.getCPtr(cd));
  }

  public uint getNumGradientDefinitions() {
    uint ret = COPASIPINVOKE.CLRenderInformationBase_getNumGradientDefinitions(swigCPtr);
    return ret;
  }

  public GradientBaseVector getListOfGradientDefinitions() {
    IntPtr cPtr = COPASIPINVOKE.CLRenderInformationBase_getListOfGradientDefinitions(swigCPtr);
    GradientBaseVector ret = (cPtr == IntPtr.Zero) ? null : new GradientBaseVector(cPtr, false);
    return ret;
  }

  /// <summary>
  /// The wrapper is always built as CLGradientBase, not as a derived type, whether the gradient was
  /// created as linear or radial.
  /// </summary>
  public CLGradientBase getGradientDefinition(uint index) {
    IntPtr cPtr = COPASIPINVOKE.CLRenderInformationBase_getGradientDefinition(swigCPtr, index);
    CLGradientBase ret = (cPtr == IntPtr.Zero) ? null : new CLGradientBase(cPtr, false);
    return ret;
  }

  /// <summary>
  /// Returns the new gradient typed as CLLinearGradient; createRadialGradientDefinition does the
  /// same for radial gradients.
  /// </summary>
  public CLLinearGradient createLinearGradientDefinition() {
    IntPtr cPtr = COPASIPINVOKE.CLRenderInformationBase_createLinearGradientDefinition(swigCPtr);
    CLLinearGradient ret = (cPtr == IntPtr.Zero) ? null : new CLLinearGradient(cPtr, false);
    return ret;
  }

  public CLRadialGradient createRadialGradientDefinition() {
    IntPtr cPtr = COPASIPINVOKE.CLRenderInformationBase_createRadialGradientDefinition(swigCPtr);
    CLRadialGradient ret = (cPtr == IntPtr.Zero) ? null : new CLRadialGradient(cPtr, false);
    return ret;
  }

  public void removeGradientDefinition(uint index) {
    COPASIPINVOKE.CLRenderInformationBase_removeGradientDefinition(swigCPtr, index);
  }

  /// <summary>
  /// Accepts any CLGradientBase, and its handle is passed as the base type.
  /// </summary>
  public void addGradientDefinition(CLGradientBase gradient) {
    COPASIPINVOKE.CLRenderInformationBase_addGradientDefinition(swigCPtr, CLGradientBase.getCPtr(gradient));
  }

  public uint getNumLineEndings() {
    uint ret = COPASIPINVOKE.CLRenderInformationBase_getNumLineEndings(swigCPtr);
    return ret;
  }

  /// <summary>
  /// Non-owning view of the native line ending list, or null for a zero pointer.
  /// </summary>
  public LineEndingVector getListOfLineEndings() {
    IntPtr cPtr = COPASIPINVOKE.CLRenderInformationBase_getListOfLineEndings(swigCPtr);
    LineEndingVector ret = (cPtr == IntPtr.Zero) ? null : new LineEndingVector(cPtr, false);
    return ret;
  }

  public CLLineEnding getLineEnding(uint index) {
    IntPtr cPtr = COPASIPINVOKE.CLRenderInformationBase_getLineEnding(swigCPtr, index);
    CLLineEnding ret = (cPtr == IntPtr.Zero) ? null : new CLLineEnding(cPtr, false);
    return ret;
  }

  public CLLineEnding createLineEnding() {
    IntPtr cPtr = COPASIPINVOKE.CLRenderInformationBase_createLineEnding(swigCPtr);
    CLLineEnding ret = (cPtr == IntPtr.Zero) ? null : new CLLineEnding(cPtr, false);
    return ret;
  }

  public void removeLineEnding(uint index) {
    COPASIPINVOKE.CLRenderInformationBase_removeLineEnding(swigCPtr, index);
  }

  public void addLineEnding(CLLineEnding le) {
    COPASIPINVOKE.CLRenderInformationBase_addLineEnding(swigCPtr, CLLineEnding.getCPtr(le));
  }

  public string getBackgroundColor() {
    string ret = COPASIPINVOKE.CLRenderInformationBase_getBackgroundColor(swigCPtr);
    return ret;
  }

  public void setBackgroundColor(string bg) {
    COPASIPINVOKE.CLRenderInformationBase_setBackgroundColor(swigCPtr, bg);
    if (COPASIPINVOKE.SWIGPendingException.Pending) throw COPASIPINVOKE.SWIGPendingException.Retrieve();
  }

  public string getKey() {
    string ret = COPASIPINVOKE.CLRenderInformationBase_getKey(swigCPtr);
    return ret;
  }

  public string getName() {
    string ret = COPASIPINVOKE.CLRenderInformationBase_getName(swigCPtr);
    return ret;
  }

  public void setName(string name) {
    COPASIPINVOKE.CLRenderInformationBase_setName(swigCPtr, name);
    if (COPASIPINVOKE.SWIGPendingException.Pending) throw COPASIPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// The style members are virtual so that a subclass can replace them. This implementation calls
  /// the native entry points directly and returns a non-owning CLStyle, or null.
  /// </summary>
  public virtual CLStyle createStyle() {
    IntPtr cPtr = COPASIPINVOKE.CLRenderInformationBase_createStyle(swigCPtr);
    CLStyle ret = (cPtr == IntPtr.Zero) ? null : new CLStyle(cPtr, false);
    return ret;
  }

  /// <summary>
  /// Looks up the style for pObject on the native side; a null pObject is passed as a zero handle,
  /// and a zero result becomes null.
  /// </summary>
  public virtual CLStyle getStyleForGraphicalObject(CLGraphicalObject pObject) {
    IntPtr cPtr = COPASIPINVOKE.CLRenderInformationBase_getStyleForGraphicalObject(swigCPtr, CLGraphicalObject.getCPtr(pObject));
    CLStyle ret = (cPtr == IntPtr.Zero) ? null : new CLStyle(cPtr, false);
    return ret;
  }

  public virtual uint getNumStyles() {
    uint ret = COPASIPINVOKE.CLRenderInformationBase_getNumStyles(swigCPtr);
    return ret;
  }

  /// <summary>
  /// Calls the first native getStyle overload with an unsigned index.
  /// </summary>
  public virtual CLStyle getStyle(uint index) {
    IntPtr cPtr = COPASIPINVOKE.CLRenderInformationBase_getStyle__SWIG_0(swigCPtr, index);
    CLStyle ret = (cPtr == IntPtr.Zero) ? null : new CLStyle(cPtr, false);
    return ret;
  }

}

}
