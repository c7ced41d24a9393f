namespace org.WELTAVEX {

using System;
using System.Runtime.InteropServices;

public class CModelValue : CModelEntity {
  private HandleRef swigCPtr;

  internal CModelValue(IntPtr cPtr, bool cMemoryOwn) : base(COPASIPINVOKE.CModelValue_SWIGUpcast(cPtr), cMemoryOwn) {
    swigCPtr = new HandleRef(this, cPtr);
  }

  internal static HandleRef getCPtr(CModelValue obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  internal static HandleRef swigRelease(CModelValue obj) {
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
  /// Ownership is cleared before delete_CModelValue and the handle is zeroed, so a repeated Dispose
  /// only reaches base.Dispose.
  /// </summary>
  protected override void Dispose(bool disposing) {
    lock(this) {
      if(swigCPtr.Handle != IntPtr.Zero) {
        if (swigCMemOwn) {
          swigCMemOwn = false;
          COPASIPINVOKE.delete_CModelValue(swigCPtr);
        }
        swigCPtr = new HandleRef(null, IntPtr.Zero);
      }
      base.Dispose(disposing);
    }
  }

  public static CModelValue fromData(CData data, CUndoObjectInterface pParent) {
    IntPtr cPtr = COPASIPINVOKE.CModelValue_fromData(CData.getCPtr(data), CUndoObjectInterface.getCPtr(pParent));
    // A zero pointer becomes null. The pending-error check follows, so a native failure throws
    // even when null was produced.
    CModelValue ret = (cPtr == IntPtr.Zero) ? null : new CModelValue(cPtr, false);
    if (COPASIPINVOKE.SWIGPendingException.Pending) throw COPASIPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public CModelValue(string name, CDataContainer pParent) : this(COPASIPINVOKE.new_CModelValue__SWIG_0(name, CDataContainer.getCPtr(pParent)), true) {
    if (COPASIPINVOKE.SWIGPendingException.Pending) throw COPASIPINVOKE.SWIGPendingException.Retrieve();
  }

  public CModelValue(string name) : this(COPASIPINVOKE.new_CModelValue__SWIG_1(name), true) {
    if (COPASIPINVOKE.SWIGPendingException.Pending) throw COPASIPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// The parameterless constructor does no pending-exception check, unlike the name and copy
  /// constructors.
  /// </summary>
  public CModelValue() : this(COPASIPINVOKE.new_CModelValue__SWIG_2(), true) {
  }

  /// <summary>
  /// A null pParent becomes IntPtr.Zero through getCPtr, and a null src does likewise.
  /// </summary>
  public CModelValue(CModelValue src, CDataContainer pParent) : this(COPASIPINVOKE.new_CModelValue__SWIG_3(CModelValue.getCPtr(src), CDataContainer.getCPtr(pParent)), true) {
    if (COPASIPINVOKE.SWIGPendingException.Pending) throw COPASIPINVOKE.SWIGPendingException.Retrieve();
  }

  public override string getUnits() {
    string ret = COPASIPINVOKE.CModelValue_getUnits(swigCPtr);
    return ret;
  }

}

}
