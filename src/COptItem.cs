/*
 * Wraps a native object as a CWeltavexParameterGroup subclass and forwards compile, validity,
 * constraint and value calls through its own handle. Disposal deletes the native object only while
 * owned, then continues into the base class. compile(ContainerList) and setItemValue check for a
 * pending native exception after the call and rethrow it; the other methods return the native
 * result directly.
 */
namespace org.WELTAVEX {

using System;
using System.Runtime.InteropServices;

public class COptItem : CWeltavexParameterGroup {
  private HandleRef swigCPtr;

  internal COptItem(IntPtr cPtr, bool cMemoryOwn) : base(COPASIPINVOKE.COptItem_SWIGUpcast(cPtr), cMemoryOwn) {
    swigCPtr = new HandleRef(this, cPtr);
  }

  internal static HandleRef getCPtr(COptItem obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  internal static HandleRef swigRelease(COptItem obj) {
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
          COPASIPINVOKE.delete_COptItem(swigCPtr);
        }
        swigCPtr = new HandleRef(null, IntPtr.Zero);
      }
      base.Dispose(disposing);
    }
  }
  public virtual bool compile(ContainerList listOfContainer) {
    // A null listOfContainer reaches native code as a zero handle through ContainerList.getCPtr.
    bool ret = COPASIPINVOKE.COptItem_compile__SWIG_0(swigCPtr, ContainerList.getCPtr(listOfContainer));
    if (COPASIPINVOKE.SWIGPendingException.Pending) throw COPASIPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public virtual bool compile() {
    bool ret = COPASIPINVOKE.COptItem_compile__SWIG_1(swigCPtr);
    return ret;
  }

  public virtual bool isValid() {
    bool ret = COPASIPINVOKE.COptItem_isValid__SWIG_0(swigCPtr);
    return ret;
  }

  public virtual int checkConstraint() {
    int ret = COPASIPINVOKE.COptItem_checkConstraint(swigCPtr);
    return ret;
  }

  public virtual double getConstraintViolation() {
    double ret = COPASIPINVOKE.COptItem_getConstraintViolation(swigCPtr);
    return ret;
  }

  /// <summary>
  /// value and policy are pointer wrappers whose handles are passed on, so a null wrapper becomes a
  /// null pointer on the native side. The bool is read before the exception check, which throws
  /// instead of returning it when native code raised an exception.
  /// </summary>
  public virtual bool setItemValue(SWIGTYPE_p_double value, SWIGTYPE_p_CFlagsT_COptItem__CheckPolicy_t policy) {
    bool ret = COPASIPINVOKE.COptItem_setItemValue(swigCPtr, SWIGTYPE_p_double.getCPtr(value), SWIGTYPE_p_CFlagsT_COptItem__CheckPolicy_t.getCPtr(policy));
    if (COPASIPINVOKE.SWIGPendingException.Pending) throw COPASIPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public virtual double getItemValue() {
    double ret = COPASIPINVOKE.COptItem_getItemValue(swigCPtr);
    return ret;
  }
}

}
