/*
 * Wraps a native polygon primitive that holds an ordered list of render points. New elements are
 * created inside the native polygon by createPoint or createCubicBezier, or appended with
 * addElement. They can then be read by index or through the whole list, and removed by index. The
 * element and list wrappers returned are borrowed, so disposing them deletes nothing native.
 */
namespace org.WELTAVEX {

using System;
using System.Runtime.InteropServices;

public class CLPolygon : CLGraphicalPrimitive2D {
  private HandleRef swigCPtr;

  internal CLPolygon(IntPtr cPtr, bool cMemoryOwn) : base(COPASIPINVOKE.CLPolygon_SWIGUpcast(cPtr), cMemoryOwn) {
    swigCPtr = new HandleRef(this, cPtr);
  }

  internal static HandleRef getCPtr(CLPolygon obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  internal static HandleRef swigRelease(CLPolygon obj) {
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
          COPASIPINVOKE.delete_CLPolygon(swigCPtr);
        }
        swigCPtr = new HandleRef(null, IntPtr.Zero);
      }
      base.Dispose(disposing);
    }
  }

  public CLPolygon(CDataContainer pParent) : this(COPASIPINVOKE.new_CLPolygon__SWIG_0(CDataContainer.getCPtr(pParent)), true) {
  }

  /// <summary>
  /// Creates the native polygon with no parent; this wrapper still owns it.
  /// </summary>
  public CLPolygon() : this(COPASIPINVOKE.new_CLPolygon__SWIG_1(), true) {
  }

  public CLPolygon(CLPolygon source, CDataContainer pParent) : this(COPASIPINVOKE.new_CLPolygon__SWIG_2(CLPolygon.getCPtr(source), CDataContainer.getCPtr(pParent)), true) {
    if (COPASIPINVOKE.SWIGPendingException.Pending) throw COPASIPINVOKE.SWIGPendingException.Retrieve();
  }

  public uint getNumElements() {
    uint ret = COPASIPINVOKE.CLPolygon_getNumElements(swigCPtr);
    return ret;
  }

  public RenderPointStdVector getListOfElements() {
    IntPtr cPtr = COPASIPINVOKE.CLPolygon_getListOfElements(swigCPtr);
    // The vector wrapper points at the native list instead of copying it, so later adds and
    // removes show through it.
    RenderPointStdVector ret = (cPtr == IntPtr.Zero) ? null : new RenderPointStdVector(cPtr, false);
    return ret;
  }

  public CLRenderPoint createPoint() {
    IntPtr cPtr = COPASIPINVOKE.CLPolygon_createPoint(swigCPtr);
    // The new point is made by native code; this wrapper does not own it, so disposing it frees
    // nothing.
    CLRenderPoint ret = (cPtr == IntPtr.Zero) ? null : new CLRenderPoint(cPtr, false);
    return ret;
  }

  public CLRenderCubicBezier createCubicBezier() {
    IntPtr cPtr = COPASIPINVOKE.CLPolygon_createCubicBezier(swigCPtr);
    // Same as createPoint, but the result is wrapped as a cubic Bezier.
    CLRenderCubicBezier ret = (cPtr == IntPtr.Zero) ? null : new CLRenderCubicBezier(cPtr, false);
    return ret;
  }

  public CLRenderPoint getElement(uint index) {
    // The index is not checked here; a zero pointer from native code becomes null.
    IntPtr cPtr = COPASIPINVOKE.CLPolygon_getElement(swigCPtr, index);
    CLRenderPoint ret = (cPtr == IntPtr.Zero) ? null : new CLRenderPoint(cPtr, false);
    return ret;
  }

  public void addElement(CLRenderPoint ls) {
    // Only the handle of ls is passed. The ls wrapper keeps its own ownership flag unchanged.
    COPASIPINVOKE.CLPolygon_addElement(swigCPtr, CLRenderPoint.getCPtr(ls));
  }

  public void removeElement(uint i) {
    // The index is passed straight to native code with no bounds check on this side.
    COPASIPINVOKE.CLPolygon_removeElement(swigCPtr, i);
  }

  public string getKey() {
    string ret = COPASIPINVOKE.CLPolygon_getKey(swigCPtr);
    return ret;
  }

}

}
