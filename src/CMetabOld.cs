/*
 * Wraps a native species record that derives from CDataContainer, under the same ownership rules
 * as the other wrappers. Public constructors own the new native object, and fromData returns a
 * non-owning view or null. Only cleanup and getIndex go beyond construction and disposal.
 */
namespace org.WELTAVEX {

using System;
using System.Runtime.InteropServices;

public class CMetabOld : CDataContainer {
  private HandleRef swigCPtr;

  /// <summary>
  /// The base gets the upcast pointer, and this class keeps its own for the CMetabOld calls.
  /// </summary>
  internal CMetabOld(IntPtr cPtr, bool cMemoryOwn) : base(COPASIPINVOKE.CMetabOld_SWIGUpcast(cPtr), cMemoryOwn) {
    swigCPtr = new HandleRef(this, cPtr);
  }

  internal static HandleRef getCPtr(CMetabOld obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  internal static HandleRef swigRelease(CMetabOld obj) {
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
  /// Deletes through delete_CMetabOld only when owned, zeroes the handle so repeat calls do
  /// nothing, then lets CDataContainer release its own handle.
  /// </summary>
  protected override void Dispose(bool disposing) {
    lock(this) {
      if (swigCPtr.Handle != IntPtr.Zero) {
        if (swigCMemOwn) {
          swigCMemOwn = false;
          COPASIPINVOKE.delete_CMetabOld(swigCPtr);
        }
        swigCPtr = new HandleRef(null, IntPtr.Zero);
      }
      base.Dispose(disposing);
    }
  }

  /// <summary>
  /// Ownership false and null on a zero pointer; a pending native exception is rethrown after
  /// wrapping.
  /// </summary>
  public static CMetabOld fromData(CData data, CUndoObjectInterface pParent) {
    IntPtr cPtr = COPASIPINVOKE.CMetabOld_fromData(CData.getCPtr(data), CUndoObjectInterface.getCPtr(pParent));
    CMetabOld ret = (cPtr == IntPtr.Zero) ? null : new CMetabOld(cPtr, false);
    if (COPASIPINVOKE.SWIGPendingException.Pending) throw COPASIPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public CMetabOld(string name, CDataContainer pParent) : this(COPASIPINVOKE.new_CMetabOld__SWIG_0(name, CDataContainer.getCPtr(pParent)), true) {
    if (COPASIPINVOKE.SWIGPendingException.Pending) throw COPASIPINVOKE.SWIGPendingException.Retrieve();
  }

  public CMetabOld(string name) : this(COPASIPINVOKE.new_CMetabOld__SWIG_1(name), true) {
    if (COPASIPINVOKE.SWIGPendingException.Pending) throw COPASIPINVOKE.SWIGPendingException.Retrieve();
  }

  public CMetabOld() : this(COPASIPINVOKE.new_CMetabOld__SWIG_2(), true) {
  }

  /// <summary>
  /// Builds a new owning copy of src under pParent; null arguments become zero pointers.
  /// </summary>
  public CMetabOld(CMetabOld src, CDataContainer pParent) : this(COPASIPINVOKE.new_CMetabOld__SWIG_3(CMetabOld.getCPtr(src), CDataContainer.getCPtr(pParent)), true) {
    if (COPASIPINVOKE.SWIGPendingException.Pending) throw COPASIPINVOKE.SWIGPendingException.Retrieve();
  }

  public void cleanup() {
    COPASIPINVOKE.CMetabOld_cleanup(swigCPtr);
  }

  public int getIndex() {
    int ret = COPASIPINVOKE.CMetabOld_getIndex(swigCPtr);
    return ret;
  }

}

}
