/*
 * Wraps a native local style that adds a set of string keys to CLStyle. It overrides appliesTo
 * with its own native entry point. Keys are added, removed and looked up one string at a time, and
 * each such call checks for a pending native exception afterwards. Creation follows the same
 * pattern as the other wrappers: fromData gives a non-owning wrapper or null, and the public
 * constructors give an owned object that Dispose deletes.
 */
namespace org.WELTAVEX {

using System;
using System.Runtime.InteropServices;

public class CLLocalStyle : CLStyle {
  /// <summary>
  /// Handle to the native local style. Dispose zeroes it after deleting the style when owned.
  /// </summary>
  private HandleRef swigCPtr;

  internal CLLocalStyle(IntPtr cPtr, bool cMemoryOwn) : base(COPASIPINVOKE.CLLocalStyle_SWIGUpcast(cPtr), cMemoryOwn) {
    swigCPtr = new HandleRef(this, cPtr);
  }

  internal static HandleRef getCPtr(CLLocalStyle obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  /// <summary>
  /// Transfers ownership out by clearing swigCMemOwn before Dispose, which then skips the native
  /// delete. Throws if the wrapper does not own the memory.
  /// </summary>
  internal static HandleRef swigRelease(CLLocalStyle obj) {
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
  /// Guarded by a lock. A second Dispose finds a zero handle and only calls the base Dispose.
  /// </summary>
  protected override void Dispose(bool disposing) {
    lock(this) {
      if(swigCPtr.Handle != IntPtr.Zero) {
        if (swigCMemOwn) {
          swigCMemOwn = false;
          COPASIPINVOKE.delete_CLLocalStyle(swigCPtr);
        }
        swigCPtr = new HandleRef(null, IntPtr.Zero);
      }
      base.Dispose(disposing);
    }
  }

  /// <summary>
  /// Null when native code returns a zero pointer. A non-null result is not owned, so disposing it
  /// leaves the native style alone.
  /// </summary>
  public static CLLocalStyle fromData(CData data, CUndoObjectInterface pParent) {
    IntPtr cPtr = COPASIPINVOKE.CLLocalStyle_fromData(CData.getCPtr(data), CUndoObjectInterface.getCPtr(pParent));
    CLLocalStyle ret = (cPtr == IntPtr.Zero) ? null : new CLLocalStyle(cPtr, false);
    if (COPASIPINVOKE.SWIGPendingException.Pending) throw COPASIPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public CLLocalStyle(CDataContainer pParent) : this(COPASIPINVOKE.new_CLLocalStyle__SWIG_0(CDataContainer.getCPtr(pParent)), true) {
  }

  public CLLocalStyle() : this(COPASIPINVOKE.new_CLLocalStyle__SWIG_1(), true) {
  }

  public CLLocalStyle(CLLocalStyle source, CDataContainer pParent) : this(COPASIPINVOKE.new_CLLocalStyle__SWIG_2(CLLocalStyle.getCPtr(source), CDataContainer.getCPtr(pParent)), true) {
    if (COPASIPINVOKE.SWIGPendingException.Pending) throw COPASIPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// The copy is owned by this wrapper regardless of whether source owns its native style.
  /// </summary>
  public CLLocalStyle(CLLocalStyle source) : this(COPASIPINVOKE.new_CLLocalStyle__SWIG_3(CLLocalStyle.getCPtr(source)), true) {
    if (COPASIPINVOKE.SWIGPendingException.Pending) throw COPASIPINVOKE.SWIGPendingException.Retrieve();
  }

  public uint getNumKeys() {
    // Counts the keys held by the native style.
    uint ret = COPASIPINVOKE.CLLocalStyle_getNumKeys(swigCPtr);
    return ret;
  }

  /// <summary>
  /// A pending native exception is checked before the result is returned, so a failed lookup throws
  /// instead of returning false.
  /// </summary>
  public bool isKeyInSet(string key) {
    bool ret = COPASIPINVOKE.CLLocalStyle_isKeyInSet(swigCPtr, key);
    if (COPASIPINVOKE.SWIGPendingException.Pending) throw COPASIPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// The key string is marshalled into the native call, and any native error is rethrown
  /// afterwards.
  /// </summary>
  public void addKey(string key) {
    COPASIPINVOKE.CLLocalStyle_addKey(swigCPtr, key);
    if (COPASIPINVOKE.SWIGPendingException.Pending) throw COPASIPINVOKE.SWIGPendingException.Retrieve();
  }

  public void removeKey(string key) {
    COPASIPINVOKE.CLLocalStyle_removeKey(swigCPtr, key);
    if (COPASIPINVOKE.SWIGPendingException.Pending) throw COPASIPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Because this overrides CLStyle.appliesTo, a call through a CLStyle reference to a local style
  /// reaches this native entry point. The int result is returned unchanged.
  /// </summary>
  public override int appliesTo(CLGraphicalObject pObject) {
    int ret = COPASIPINVOKE.CLLocalStyle_appliesTo(swigCPtr, CLGraphicalObject.getCPtr(pObject));
    return ret;
  }

}

}
