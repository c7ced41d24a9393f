/*
 * Wraps a native total-number reference as a FloatReference subclass. Managed code can only create
 * one by copying an existing instance under a parent, while the internal constructor adopts an
 * existing native pointer.
 */
namespace org.WELTAVEX {

using System;
using System.Runtime.InteropServices;

/// <summary>
/// Wrapper whose only public constructor copies a source reference under a given parent.
/// </summary>
public class CTotalNumberReference : FloatReference {
  private HandleRef swigCPtr;

  internal CTotalNumberReference(IntPtr cPtr, bool cMemoryOwn) : base(COPASIPINVOKE.CTotalNumberReference_SWIGUpcast(cPtr), cMemoryOwn) {
    swigCPtr = new HandleRef(this, cPtr);
  }

  internal static HandleRef getCPtr(CTotalNumberReference obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  internal static HandleRef swigRelease(CTotalNumberReference obj) {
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
  /// For an owning wrapper, delete_CTotalNumberReference runs once and ownership is cleared, so the
  /// FloatReference level reached through base.Dispose does not delete again.
  /// </summary>
  protected override void Dispose(bool disposing) {
    lock(this) {
      if (swigCPtr.Handle != IntPtr.Zero) {
        if (swigCMemOwn) {
          swigCMemOwn = false;
          COPASIPINVOKE.delete_CTotalNumberReference(swigCPtr);
        }
        swigCPtr = new HandleRef(null, IntPtr.Zero);
      }
      base.Dispose(disposing);
    }
  }

  /// <summary>
  /// Both arguments go through getCPtr, so a null source or parent reaches native code as a zero
  /// pointer. The copy is owned by the new wrapper, and a queued native failure is rethrown.
  /// </summary>
  public CTotalNumberReference(CTotalNumberReference src, CDataContainer pParent) : this(COPASIPINVOKE.new_CTotalNumberReference(CTotalNumberReference.getCPtr(src), CDataContainer.getCPtr(pParent)), true) {
    if (COPASIPINVOKE.SWIGPendingException.Pending) throw COPASIPINVOKE.SWIGPendingException.Retrieve();
  }

}

}
