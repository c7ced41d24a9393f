/*
 * Wraps a native container of text glyphs, forwarding each call through COPASIPINVOKE on the
 * handle held in swigCPtr. The CDataContainer base holds an upcast pointer to the same object.
 * Only addCopy and getObject check for pending native exceptions; the other calls return whatever
 * the native side gives back without rethrowing. Element accessors hand back non-owning wrappers,
 * while addAndOwn moves ownership of a glyph from its .NET wrapper into the container.
 */
using System;
using System.Runtime.InteropServices;

namespace org.WELTAVEX {

public class TextGlyphVector : CDataContainer {
  private HandleRef swigCPtr;

  internal TextGlyphVector(IntPtr cPtr, bool cMemoryOwn) : base(COPASIPINVOKE.TextGlyphVector_SWIGUpcast(cPtr), cMemoryOwn) {
    swigCPtr = new HandleRef(this, cPtr);
  }

  internal static HandleRef getCPtr(TextGlyphVector obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  /// <summary>
  /// Clears ownership before Dispose so the native object survives, then returns its handle; throws
  /// if this wrapper is not the owner.
  /// </summary>
  internal new static HandleRef swigRelease(TextGlyphVector obj) {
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
          // Native deletion happens only for an owning wrapper; the handle is zeroed either way.
          COPASIPINVOKE.delete_TextGlyphVector(swigCPtr);
        }
        swigCPtr = new HandleRef(null, IntPtr.Zero);
      }
      base.Dispose(disposing);
    }
  }

  public virtual void cleanup() {
    COPASIPINVOKE.TextGlyphVector_cleanup(swigCPtr);
  }

  public virtual bool addCopy(CLTextGlyph src) {
    bool ret = COPASIPINVOKE.TextGlyphVector_addCopy(swigCPtr, CLTextGlyph.getCPtr(src));
    if (COPASIPINVOKE.SWIGPendingException.Pending) throw COPASIPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Forwards both indices unchecked; no pending-exception check follows.
  /// </summary>
  public virtual void swap(uint indexFrom, uint indexTo) {
    COPASIPINVOKE.TextGlyphVector_swap(swigCPtr, indexFrom, indexTo);
  }

  public override bool add(CDataObject pObject) {
    bool ret = COPASIPINVOKE.TextGlyphVector_add(swigCPtr, CDataObject.getCPtr(pObject));
    return ret;
  }

  public override CObjectInterface getObject(CCommonName name) {
    CObjectInterface ret = COPASIPINVOKE.DowncastCObjectInterface(COPASIPINVOKE.TextGlyphVector_getObject(swigCPtr, CCommonName.getCPtr(name)), false);
    if (COPASIPINVOKE.SWIGPendingException.Pending) throw COPASIPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public virtual uint size() {
    uint ret = COPASIPINVOKE.TextGlyphVector_size(swigCPtr);
    return ret;
  }

  public virtual bool empty() {
    bool ret = COPASIPINVOKE.TextGlyphVector_empty(swigCPtr);
    return ret;
  }

  public virtual void clear() {
    COPASIPINVOKE.TextGlyphVector_clear(swigCPtr);
  }

  public override uint getIndex(CDataObject pObject) {
    uint ret = COPASIPINVOKE.TextGlyphVector_getIndex(swigCPtr, CDataObject.getCPtr(pObject));
    return ret;
  }

  public virtual void remove(uint index) {
    COPASIPINVOKE.TextGlyphVector_remove(swigCPtr, index);
  }

  public virtual CDataObject get(uint index) {
    IntPtr cPtr = COPASIPINVOKE.TextGlyphVector_get(swigCPtr, index);
    // The returned wrapper does not own the element. Like size, empty, remove and swap, this call
    // does not check for a pending native exception.
    CDataObject ret = COPASIPINVOKE.InstantiateConcrete_CDataObject(cPtr, false);
    return ret;
  }

  /// <summary>
  /// swigRelease throws ApplicationException if the caller's wrapper does not own the glyph.
  /// Otherwise it clears that ownership and disposes the wrapper, so the glyph wrapper must not be
  /// used after this call. A null glyph passes a zero handle.
  /// </summary>
  public virtual bool addAndOwn(CLTextGlyph DISOWN) {
    bool ret = COPASIPINVOKE.TextGlyphVector_addAndOwn(swigCPtr, CLTextGlyph.swigRelease(DISOWN));
    return ret;
  }

  public virtual bool removeObject(CDataObject pObject) {
    bool ret = COPASIPINVOKE.TextGlyphVector_removeObject(swigCPtr, CDataObject.getCPtr(pObject));
    return ret;
  }

}

}
