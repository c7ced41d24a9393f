/*
 * Wraps a native render information object whose style list holds local styles. It overrides the
 * CLRenderInformationBase virtuals for counting, fetching, creating and matching styles. Each
 * override forwards to a CLLocalRenderInformation entry point. fromData builds a wrapper from
 * CData without taking ownership. The public constructors create or copy a native object that the
 * wrapper owns and deletes on Dispose.
 */
namespace org.WELTAVEX {

using System;
using System.Runtime.InteropServices;

public class CLLocalRenderInformation : CLRenderInformationBase {
  private HandleRef swigCPtr;

  internal CLLocalRenderInformation(IntPtr cPtr, bool cMemoryOwn) : base(COPASIPINVOKE.CLLocalRenderInformation_SWIGUpcast(cPtr), cMemoryOwn) {
    swigCPtr = new HandleRef(this, cPtr);
  }

  internal static HandleRef getCPtr(CLLocalRenderInformation obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  internal static HandleRef swigRelease(CLLocalRenderInformation obj) {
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
      if(swigCPtr.Handle != IntPtr.Zero) {
        if (swigCMemOwn) {
          swigCMemOwn = false;
          COPASIPINVOKE.delete_CLLocalRenderInformation(swigCPtr);
        }
        swigCPtr = new HandleRef(null, IntPtr.Zero);
      }
      base.Dispose(disposing);
    }
  }

  /// <summary>
  /// Returns null when native code yields a zero pointer. Otherwise the wrapper does not own the
  /// object. The pending-exception check runs after wrapping, so a native failure throws instead of
  /// returning.
  /// </summary>
  public static CLLocalRenderInformation fromData(CData data, CUndoObjectInterface pParent) {
    IntPtr cPtr = COPASIPINVOKE.CLLocalRenderInformation_fromData(CData.getCPtr(data), CUndoObjectInterface.getCPtr(pParent));
    CLLocalRenderInformation ret = (cPtr == IntPtr.Zero) ? null : new CLLocalRenderInformation(cPtr, false);
    if (COPASIPINVOKE.SWIGPendingException.Pending) throw COPASIPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// A null parent is sent as a zero pointer through getCPtr.
  /// </summary>
  public CLLocalRenderInformation(CDataContainer pParent) : this(COPASIPINVOKE.new_CLLocalRenderInformation__SWIG_0(CDataContainer.getCPtr(pParent)), true) {
  }

  public CLLocalRenderInformation() : this(COPASIPINVOKE.new_CLLocalRenderInformation__SWIG_1(), true) {
  }

  /// <summary>
  /// Copies source under the given parent. The copy is owned by the new wrapper and is deleted when
  /// the wrapper is disposed.
  /// </summary>
  public CLLocalRenderInformation(CLLocalRenderInformation source, CDataContainer pParent) : this(COPASIPINVOKE.new_CLLocalRenderInformation__SWIG_2(CLLocalRenderInformation.getCPtr(source), CDataContainer.getCPtr(pParent)), true) {
    if (COPASIPINVOKE.SWIGPendingException.Pending) throw COPASIPINVOKE.SWIGPendingException.Retrieve();
  }

  public CLLocalRenderInformation(CLLocalRenderInformation source) : this(COPASIPINVOKE.new_CLLocalRenderInformation__SWIG_3(CLLocalRenderInformation.getCPtr(source)), true) {
    if (COPASIPINVOKE.SWIGPendingException.Pending) throw COPASIPINVOKE.SWIGPendingException.Retrieve();
  }

  public override uint getNumStyles() {
    uint ret = COPASIPINVOKE.CLLocalRenderInformation_getNumStyles(swigCPtr);
    return ret;
  }

  /// <summary>
  /// Null for a zero pointer. Otherwise it is a non-owning LocalStyleVector, so disposing it leaves
  /// the native list in place.
  /// </summary>
  public LocalStyleVector getListOfStyles() {
    IntPtr cPtr = COPASIPINVOKE.CLLocalRenderInformation_getListOfStyles(swigCPtr);
    LocalStyleVector ret = (cPtr == IntPtr.Zero) ? null : new LocalStyleVector(cPtr, false);
    return ret;
  }

  /// <summary>
  /// The declared type is CLStyle, but a non-null result is wrapped as CLLocalStyle, so callers may
  /// cast it back. The unsigned index is passed to native code unchanged.
  /// </summary>
  public override CLStyle getStyle(uint i) {
    IntPtr cPtr = COPASIPINVOKE.CLLocalRenderInformation_getStyle(swigCPtr, i);
    CLLocalStyle ret = (cPtr == IntPtr.Zero) ? null : new CLLocalStyle(cPtr, false);
    return ret;
  }

  /// <summary>
  /// Unlike getStyle, the result is wrapped as plain CLStyle, so a cast to CLLocalStyle fails. The
  /// wrapper does not own the new style.
  /// </summary>
  public override CLStyle createStyle() {
    IntPtr cPtr = COPASIPINVOKE.CLLocalRenderInformation_createStyle(swigCPtr);
    CLStyle ret = (cPtr == IntPtr.Zero) ? null : new CLStyle(cPtr, false);
    return ret;
  }

  /// <summary>
  /// Also wrapped as plain CLStyle without ownership. It returns null when native code finds no
  /// matching style and yields a zero pointer.
  /// </summary>
  public override CLStyle getStyleForGraphicalObject(CLGraphicalObject pObject) {
    IntPtr cPtr = COPASIPINVOKE.CLLocalRenderInformation_getStyleForGraphicalObject(swigCPtr, CLGraphicalObject.getCPtr(pObject));
    CLStyle ret = (cPtr == IntPtr.Zero) ? null : new CLStyle(cPtr, false);
    return ret;
  }

  /// <summary>
  /// Passes the style's handle. A null style is sent as a zero pointer.
  /// </summary>
  public void addStyle(CLLocalStyle pStyle) {
    COPASIPINVOKE.CLLocalRenderInformation_addStyle(swigCPtr, CLLocalStyle.getCPtr(pStyle));
  }

}

}
