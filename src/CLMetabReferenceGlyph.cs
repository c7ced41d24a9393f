/*
 * Wraps a native glyph that links to a CLMetabGlyph through a string key and carries two integer
 * roles. The link is stored as a key, and getMetabGlyph asks native code to resolve it, returning
 * a non-owning wrapper or null. Role and functional role are plain ints with named constants 0
 * through 7 at the end of the class. Construction, fromData, release and Dispose follow the same
 * ownership rules as the other glyph wrappers.
 */
namespace org.WELTAVEX {

using System;
using System.Runtime.InteropServices;

public class CLMetabReferenceGlyph : CLGlyphWithCurve {
  /// <summary>
  /// Handle to the native reference glyph. It is zeroed by Dispose after any owned delete.
  /// </summary>
  private HandleRef swigCPtr;

  internal CLMetabReferenceGlyph(IntPtr cPtr, bool cMemoryOwn) : base(COPASIPINVOKE.CLMetabReferenceGlyph_SWIGUpcast(cPtr), cMemoryOwn) {
    swigCPtr = new HandleRef(this, cPtr);
  }

  internal static HandleRef getCPtr(CLMetabReferenceGlyph obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  /// <summary>
  /// Clears ownership before Dispose so the native glyph survives for the caller. Throws when this
  /// wrapper does not own it.
  /// </summary>
  internal static HandleRef swigRelease(CLMetabReferenceGlyph obj) {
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
  /// Deletes only while owned and under a lock. A second call sees a zero handle.
  /// </summary>
  protected override void Dispose(bool disposing) {
    lock(this) {
      if(swigCPtr.Handle != IntPtr.Zero) {
        if (swigCMemOwn) {
          swigCMemOwn = false;
          COPASIPINVOKE.delete_CLMetabReferenceGlyph(swigCPtr);
        }
        swigCPtr = new HandleRef(null, IntPtr.Zero);
      }
      base.Dispose(disposing);
    }
  }

  /// <summary>
  /// Null for a zero pointer. Otherwise the wrapper does not own the object. Native errors are
  /// rethrown after wrapping.
  /// </summary>
  public static CLMetabReferenceGlyph fromData(CData data, CUndoObjectInterface pParent) {
    IntPtr cPtr = COPASIPINVOKE.CLMetabReferenceGlyph_fromData(CData.getCPtr(data), CUndoObjectInterface.getCPtr(pParent));
    CLMetabReferenceGlyph ret = (cPtr == IntPtr.Zero) ? null : new CLMetabReferenceGlyph(cPtr, false);
    if (COPASIPINVOKE.SWIGPendingException.Pending) throw COPASIPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public CLMetabReferenceGlyph(string name, CDataContainer pParent) : this(COPASIPINVOKE.new_CLMetabReferenceGlyph__SWIG_1(name, CDataContainer.getCPtr(pParent)), true) {
    if (COPASIPINVOKE.SWIGPendingException.Pending) throw COPASIPINVOKE.SWIGPendingException.Retrieve();
  }

  public CLMetabReferenceGlyph(string name) : this(COPASIPINVOKE.new_CLMetabReferenceGlyph__SWIG_2(name), true) {
    if (COPASIPINVOKE.SWIGPendingException.Pending) throw COPASIPINVOKE.SWIGPendingException.Retrieve();
  }

  public CLMetabReferenceGlyph() : this(COPASIPINVOKE.new_CLMetabReferenceGlyph__SWIG_3(), true) {
  }

  /// <summary>
  /// Copies src under the given parent into a native glyph owned by this wrapper.
  /// </summary>
  public CLMetabReferenceGlyph(CLMetabReferenceGlyph src, CDataContainer pParent) : this(COPASIPINVOKE.new_CLMetabReferenceGlyph__SWIG_4(CLMetabReferenceGlyph.getCPtr(src), CDataContainer.getCPtr(pParent)), true) {
    if (COPASIPINVOKE.SWIGPendingException.Pending) throw COPASIPINVOKE.SWIGPendingException.Retrieve();
  }

  public string getMetabGlyphKey() {
    // Returns the stored key string, not the glyph it names. Use getMetabGlyph to resolve it.
    string ret = COPASIPINVOKE.CLMetabReferenceGlyph_getMetabGlyphKey(swigCPtr);
    return ret;
  }

  public CLMetabGlyph getMetabGlyph() {
    // Null when native code yields a zero pointer. A non-null result is wrapped with false, so
    // disposing it never deletes the referenced glyph.
    IntPtr cPtr = COPASIPINVOKE.CLMetabReferenceGlyph_getMetabGlyph(swigCPtr);
    CLMetabGlyph ret = (cPtr == IntPtr.Zero) ? null : new CLMetabGlyph(cPtr, false);
    return ret;
  }

  /// <summary>
  /// Stores only the key string. Pending native errors are rethrown after the call.
  /// </summary>
  public void setMetabGlyphKey(string k) {
    COPASIPINVOKE.CLMetabReferenceGlyph_setMetabGlyphKey(swigCPtr, k);
    if (COPASIPINVOKE.SWIGPendingException.Pending) throw COPASIPINVOKE.SWIGPendingException.Retrieve();
  }

  public int getRole() {
    int ret = COPASIPINVOKE.CLMetabReferenceGlyph_getRole(swigCPtr);
    return ret;
  }

  /// <summary>
  /// Any int is passed unchanged, with no check against the constants below.
  /// </summary>
  public void setRole(int r) {
    COPASIPINVOKE.CLMetabReferenceGlyph_setRole(swigCPtr, r);
  }

  public int getFunctionalRole() {
    int ret = COPASIPINVOKE.CLMetabReferenceGlyph_getFunctionalRole(swigCPtr);
    return ret;
  }

  /// <summary>
  /// Takes a plain int like setRole and is stored separately from the role.
  /// </summary>
  public void setFunctionalRole(int r) {
    COPASIPINVOKE.CLMetabReferenceGlyph_setFunctionalRole(swigCPtr, r);
  }

  public string getRoleDisplayName() {
    // The display text comes from native code; nothing is computed here.
    string ret = COPASIPINVOKE.CLMetabReferenceGlyph_getRoleDisplayName(swigCPtr);
    return ret;
  }

  /// <summary>
  /// Wrapped as CLGraphicalObject with ownership: a cast to CLMetabReferenceGlyph fails, and
  /// disposing it deletes the copy.
  /// </summary>
  public override CLGraphicalObject clone() {
    // Returns null for a zero pointer from the native clone.
    IntPtr cPtr = COPASIPINVOKE.CLMetabReferenceGlyph_clone(swigCPtr);
    CLGraphicalObject ret = (cPtr == IntPtr.Zero) ? null : new CLGraphicalObject(cPtr, true);
    return ret;
  }

  /// <summary>
  /// Named integer values 0 through 7. The role accessors take and return plain int, so these
  /// values are not enforced.
  /// </summary>
  public const int UNDEFINED = 0;
  public const int SUBSTRATE = 1;
  public const int PRODUCT = 2;
  public const int SIDESUBSTRATE = 3;
  public const int SIDEPRODUCT = 4;
  public const int MODIFIER = 5;
  public const int ACTIVATOR = 6;
  public const int INHIBITOR = 7;
}

}
