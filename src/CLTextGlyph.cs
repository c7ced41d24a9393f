/*
 * Wraps a native text glyph, a graphical object that carries text and the key of another graphical
 * object. Calls are forwarded through COPASIPINVOKE on swigCPtr. fromData and getGraphicalObject
 * return wrappers that do not own their targets, while clone returns one that owns a new native
 * copy. Constructors own the object they create and, except for the parameterless one, rethrow any
 * exception the native side recorded.
 */
namespace org.WELTAVEX {

using System;
using System.Runtime.InteropServices;

public class CLTextGlyph : CLGraphicalObject {
  private HandleRef swigCPtr;

  internal CLTextGlyph(IntPtr cPtr, bool cMemoryOwn) : base(COPASIPINVOKE.CLTextGlyph_SWIGUpcast(cPtr), cMemoryOwn) {
    swigCPtr = new HandleRef(this, cPtr);
  }

  internal static HandleRef getCPtr(CLTextGlyph obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  /// <summary>
  /// Throws unless this wrapper owns its object. It clears ownership before Dispose so the native
  /// glyph survives, then returns its handle.
  /// </summary>
  internal static HandleRef swigRelease(CLTextGlyph obj) {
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
          COPASIPINVOKE.delete_CLTextGlyph(swigCPtr);
        }
        swigCPtr = new HandleRef(null, IntPtr.Zero);
      }
      base.Dispose(disposing);
    }
  }

  /// <summary>
  /// Returns null when the native call yields a zero pointer, and otherwise a non-owning wrapper.
  /// The pending-exception check runs after the wrapper is built, so an exception discards the
  /// wrapper without deleting anything.
  /// </summary>
  public static CLTextGlyph fromData(CData data, CUndoObjectInterface pParent) {
    IntPtr cPtr = COPASIPINVOKE.CLTextGlyph_fromData(CData.getCPtr(data), CUndoObjectInterface.getCPtr(pParent));
    CLTextGlyph ret = (cPtr == IntPtr.Zero) ? null : new CLTextGlyph(cPtr, false);
    if (COPASIPINVOKE.SWIGPendingException.Pending) throw COPASIPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public CLTextGlyph(string name, CDataContainer pParent) : this(COPASIPINVOKE.new_CLTextGlyph__SWIG_1(name, CDataContainer.getCPtr(pParent)), true) {
    if (COPASIPINVOKE.SWIGPendingException.Pending) throw COPASIPINVOKE.SWIGPendingException.Retrieve();
  }

  public CLTextGlyph(string name) : this(COPASIPINVOKE.new_CLTextGlyph__SWIG_2(name), true) {
    if (COPASIPINVOKE.SWIGPendingException.Pending) throw COPASIPINVOKE.SWIGPendingException.Retrieve();
  }

  public CLTextGlyph() : this(COPASIPINVOKE.new_CLTextGlyph__SWIG_3(), true) {
  }

  public CLTextGlyph(CLTextGlyph src, CDataContainer pParent) : this(COPASIPINVOKE.new_CLTextGlyph__SWIG_4(CLTextGlyph.getCPtr(src), CDataContainer.getCPtr(pParent)), true) {
    if (COPASIPINVOKE.SWIGPendingException.Pending) throw COPASIPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Virtual, so a subclass's override is reached through a CLTextGlyph reference.
  /// </summary>
  public virtual string getText() {
    string ret = COPASIPINVOKE.CLTextGlyph_getText(swigCPtr);
    return ret;
  }

  public void setText(string t) {
    COPASIPINVOKE.CLTextGlyph_setText(swigCPtr, t);
    if (COPASIPINVOKE.SWIGPendingException.Pending) throw COPASIPINVOKE.SWIGPendingException.Retrieve();
  }

  public void clearText() {
    COPASIPINVOKE.CLTextGlyph_clearText(swigCPtr);
  }

  public bool isTextSet() {
    bool ret = COPASIPINVOKE.CLTextGlyph_isTextSet(swigCPtr);
    return ret;
  }

  public string getGraphicalObjectKey() {
    string ret = COPASIPINVOKE.CLTextGlyph_getGraphicalObjectKey(swigCPtr);
    return ret;
  }

  /// <summary>
  /// Typed as the base CLGraphicalObject and does not own the object; returns null when the native
  /// side gives a zero pointer. getGraphicalObjectKey returns the same link as a string key
  /// instead.
  /// </summary>
  public CLGraphicalObject getGraphicalObject() {
    IntPtr cPtr = COPASIPINVOKE.CLTextGlyph_getGraphicalObject(swigCPtr);
    CLGraphicalObject ret = (cPtr == IntPtr.Zero) ? null : new CLGraphicalObject(cPtr, false);
    return ret;
  }

  public void setGraphicalObjectKey(string k) {
    COPASIPINVOKE.CLTextGlyph_setGraphicalObjectKey(swigCPtr, k);
    if (COPASIPINVOKE.SWIGPendingException.Pending) throw COPASIPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// The copy belongs to the returned wrapper, so disposing it deletes the copy. It is typed as the
  /// base CLGraphicalObject.
  /// </summary>
  public override CLGraphicalObject clone() {
    IntPtr cPtr = COPASIPINVOKE.CLTextGlyph_clone(swigCPtr);
    CLGraphicalObject ret = (cPtr == IntPtr.Zero) ? null : new CLGraphicalObject(cPtr, true);
    return ret;
  }
}

}
