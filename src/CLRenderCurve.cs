/*
 * Wraps a native render curve whose elements are handled as CLRenderPoint or CLRenderCubicBezier
 * wrappers, forwarding every operation through the P/Invoke layer. Elements can be created in
 * place, fetched by index, added, removed, or viewed as a RenderPointStdVector. Every wrapper
 * returned by these members is created without ownership and comes back as null when the native
 * pointer is zero.
 */
namespace org.WELTAVEX {

using System;
using System.Runtime.InteropServices;

public class CLRenderCurve : CLGraphicalPrimitive1D {
  /// <summary>
  /// Handle to the native curve under its own type; the base class holds the upcast pointer.
  /// </summary>
  private HandleRef swigCPtr;

  internal CLRenderCurve(IntPtr cPtr, bool cMemoryOwn) : base(COPASIPINVOKE.CLRenderCurve_SWIGUpcast(cPtr), cMemoryOwn) {
    swigCPtr = new HandleRef(this, cPtr);
  }

  internal static HandleRef getCPtr(CLRenderCurve obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  /// <summary>
  /// Throws unless the wrapper owns the native curve. Otherwise it clears ownership, disposes the
  /// wrapper and returns the handle, leaving the native object alive.
  /// </summary>
  internal static HandleRef swigRelease(CLRenderCurve obj) {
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
  /// Deletes the native curve only if it is owned, then zeroes the handle so repeated calls do
  /// nothing, and finally lets the base class clean up.
  /// </summary>
  protected override void Dispose(bool disposing) {
    lock(this) {
      if(swigCPtr.Handle != IntPtr.Zero) {
        if (swigCMemOwn) {
          swigCMemOwn = false;
          COPASIPINVOKE.delete_CLRenderCurve(swigCPtr);
        }
        swigCPtr = new HandleRef(null, IntPtr.Zero);
      }
      base.Dispose(disposing);
    }
  }

  /// <summary>
  /// Creates a new owned native curve under the given parent container; a null parent becomes a
  /// zero handle.
  /// </summary>
  public CLRenderCurve(CDataContainer pParent) : this(COPASIPINVOKE.new_CLRenderCurve__SWIG_0(CDataContainer.getCPtr(pParent)), true) {
  }

  public CLRenderCurve() : this(COPASIPINVOKE.new_CLRenderCurve__SWIG_1(), true) {
  }

  /// <summary>
  /// Both copy constructors check for an exception the native copy left pending and rethrow it.
  /// </summary>
  public CLRenderCurve(CLRenderCurve source, CDataContainer pParent) : this(COPASIPINVOKE.new_CLRenderCurve__SWIG_2(CLRenderCurve.getCPtr(source), CDataContainer.getCPtr(pParent)), true) {
    if (COPASIPINVOKE.SWIGPendingException.Pending) throw COPASIPINVOKE.SWIGPendingException.Retrieve();
  }

  public CLRenderCurve(CLRenderCurve source) : this(COPASIPINVOKE.new_CLRenderCurve__SWIG_3(CLRenderCurve.getCPtr(source)), true) {
    if (COPASIPINVOKE.SWIGPendingException.Pending) throw COPASIPINVOKE.SWIGPendingException.Retrieve();
  }

  public void setStartHead(string startHead) {
    COPASIPINVOKE.CLRenderCurve_setStartHead(swigCPtr, startHead);
    if (COPASIPINVOKE.SWIGPendingException.Pending) throw COPASIPINVOKE.SWIGPendingException.Retrieve();
  }

  public void setEndHead(string endHead) {
    COPASIPINVOKE.CLRenderCurve_setEndHead(swigCPtr, endHead);
    if (COPASIPINVOKE.SWIGPendingException.Pending) throw COPASIPINVOKE.SWIGPendingException.Retrieve();
  }

  public string getStartHead() {
    string ret = COPASIPINVOKE.CLRenderCurve_getStartHead(swigCPtr);
    return ret;
  }

  public string getEndHead() {
    string ret = COPASIPINVOKE.CLRenderCurve_getEndHead(swigCPtr);
    return ret;
  }

  public uint getNumElements() {
    uint ret = COPASIPINVOKE.CLRenderCurve_getNumElements(swigCPtr);
    return ret;
  }

  /// <summary>
  /// Returns null if the native side gives back a zero pointer. Otherwise it returns a non-owning
  /// wrapper, so disposing that wrapper does not delete the element.
  /// </summary>
  public CLRenderCubicBezier createCubicBezier() {
    IntPtr cPtr = COPASIPINVOKE.CLRenderCurve_createCubicBezier(swigCPtr);
    CLRenderCubicBezier ret = (cPtr == IntPtr.Zero) ? null : new CLRenderCubicBezier(cPtr, false);
    return ret;
  }

  public CLRenderPoint createPoint() {
    IntPtr cPtr = COPASIPINVOKE.CLRenderCurve_createPoint(swigCPtr);
    CLRenderPoint ret = (cPtr == IntPtr.Zero) ? null : new CLRenderPoint(cPtr, false);
    return ret;
  }

  /// <summary>
  /// The index is unsigned, so a negative value cannot be passed. A zero pointer from the native
  /// side becomes null.
  /// </summary>
  public CLRenderPoint getCurveElement(uint index) {
    IntPtr cPtr = COPASIPINVOKE.CLRenderCurve_getCurveElement(swigCPtr, index);
    CLRenderPoint ret = (cPtr == IntPtr.Zero) ? null : new CLRenderPoint(cPtr, false);
    return ret;
  }

  /// <summary>
  /// Unlike the setters, neither this call nor removeCurveElement is followed by a
  /// pending-exception check.
  /// </summary>
  public void addCurveElement(CLRenderPoint cs) {
    COPASIPINVOKE.CLRenderCurve_addCurveElement(swigCPtr, CLRenderPoint.getCPtr(cs));
  }

  public void removeCurveElement(uint i) {
    COPASIPINVOKE.CLRenderCurve_removeCurveElement(swigCPtr, i);
  }

  /// <summary>
  /// The vector wrapper does not own the native list; the method returns null when the native
  /// pointer is zero.
  /// </summary>
  public RenderPointStdVector getListOfCurveElements() {
    IntPtr cPtr = COPASIPINVOKE.CLRenderCurve_getListOfCurveElements(swigCPtr);
    RenderPointStdVector ret = (cPtr == IntPtr.Zero) ? null : new RenderPointStdVector(cPtr, false);
    return ret;
  }

  public bool isSetStartHead() {
    bool ret = COPASIPINVOKE.CLRenderCurve_isSetStartHead(swigCPtr);
    return ret;
  }

  public bool isSetEndHead() {
    bool ret = COPASIPINVOKE.CLRenderCurve_isSetEndHead(swigCPtr);
    return ret;
  }

  public string getKey() {
    string ret = COPASIPINVOKE.CLRenderCurve_getKey(swigCPtr);
    return ret;
  }

}

}
