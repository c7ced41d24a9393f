/*
 * Wraps a native CLMetabGlyph, a graphical object created empty, by name, by name with a parent,
 * or as a copy under a parent. The public constructors own the native object, so Dispose deletes
 * it. fromData returns a non-owning wrapper or null. clone returns an owned copy typed as
 * CLGraphicalObject.
 */
namespace org.WELTAVEX {

using System;
using System.Runtime.InteropServices;

public class CLMetabGlyph : CLGraphicalObject {
  /// <summary>
  /// Native handle for this derived type. It is zeroed by Dispose.
  /// </summary>
  private HandleRef swigCPtr;

  internal CLMetabGlyph(IntPtr cPtr, bool cMemoryOwn) : base(COPASIPINVOKE.CLMetabGlyph_SWIGUpcast(cPtr), cMemoryOwn) {
    swigCPtr = new HandleRef(this, cPtr);
  }

  internal static HandleRef getCPtr(CLMetabGlyph obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  /// <summary>
  /// Returns the handle after clearing ownership, so the Dispose call inside detaches without
  /// deleting. Throws if this wrapper does not own the object.
  /// </summary>
  internal static HandleRef swigRelease(CLMetabGlyph obj) {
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
  /// The native delete runs only while owned, under a lock. The handle is zeroed so a repeated call
  /// does no native work here.
  /// </summary>
  protected override void Dispose(bool disposing) {
    lock(this) {
      if(swigCPtr.Handle != IntPtr.Zero) {
        if (swigCMemOwn) {
          swigCMemOwn = false;
          COPASIPINVOKE.delete_CLMetabGlyph(swigCPtr);
        }
        swigCPtr = new HandleRef(null, IntPtr.Zero);
      }
      base.Dispose(disposing);
    }
  }

  /// <summary>
  /// Returns null for a zero pointer. The result is not owned, and a native failure is rethrown
  /// after wrapping.
  /// </summary>
  public static CLMetabGlyph fromData(CData data, CUndoObjectInterface pParent) {
    IntPtr cPtr = COPASIPINVOKE.CLMetabGlyph_fromData(CData.getCPtr(data), CUndoObjectInterface.getCPtr(pParent));
    CLMetabGlyph ret = (cPtr == IntPtr.Zero) ? null : new CLMetabGlyph(cPtr, false);
    if (COPASIPINVOKE.SWIGPendingException.Pending) throw COPASIPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// The name string and the parent handle are passed to native code. A null parent becomes a zero
  /// pointer.
  /// </summary>
  public CLMetabGlyph(string name, CDataContainer pParent) : this(COPASIPINVOKE.new_CLMetabGlyph__SWIG_1(name, CDataContainer.getCPtr(pParent)), true) {
    if (COPASIPINVOKE.SWIGPendingException.Pending) throw COPASIPINVOKE.SWIGPendingException.Retrieve();
  }

  public CLMetabGlyph(string name) : this(COPASIPINVOKE.new_CLMetabGlyph__SWIG_2(name), true) {
    if (COPASIPINVOKE.SWIGPendingException.Pending) throw COPASIPINVOKE.SWIGPendingException.Retrieve();
  }

  public CLMetabGlyph() : this(COPASIPINVOKE.new_CLMetabGlyph__SWIG_3(), true) {
  }

  /// <summary>
  /// Copies src under pParent. The new native glyph is owned by this wrapper.
  /// </summary>
  public CLMetabGlyph(CLMetabGlyph src, CDataContainer pParent) : this(COPASIPINVOKE.new_CLMetabGlyph__SWIG_4(CLMetabGlyph.getCPtr(src), CDataContainer.getCPtr(pParent)), true) {
    if (COPASIPINVOKE.SWIGPendingException.Pending) throw COPASIPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// The copy is wrapped as CLGraphicalObject, not CLMetabGlyph, so a cast back fails. The wrapper
  /// owns the copy, so disposing it deletes the copy.
  /// </summary>
  public override CLGraphicalObject clone() {
    // Returns null when the native clone yields a zero pointer.
    IntPtr cPtr = COPASIPINVOKE.CLMetabGlyph_clone(swigCPtr);
    CLGraphicalObject ret = (cPtr == IntPtr.Zero) ? null : new CLGraphicalObject(cPtr, true);
    return ret;
  }

}

}
