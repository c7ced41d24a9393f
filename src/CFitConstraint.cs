/*
 * Wraps a native fit constraint, which is a fit item that can record how far its constraint is
 * violated. The reset and calculate calls change native state, and checkConstraint and
 * getConstraintViolation read it back through overrides of the CFitItem methods. Ownership and
 * disposal follow the same pattern as the other wrappers: only owned native objects are deleted.
 */
namespace org.WELTAVEX {

using System;
using System.Runtime.InteropServices;

public class CFitConstraint : CFitItem {
  private HandleRef swigCPtr;

  /// <summary>
  /// The pointer given to CFitItem is converted by CFitConstraint_SWIGUpcast, so each class level
  /// holds a correctly typed view.
  /// </summary>
  internal CFitConstraint(IntPtr cPtr, bool cMemoryOwn) : base(COPASIPINVOKE.CFitConstraint_SWIGUpcast(cPtr), cMemoryOwn) {
    swigCPtr = new HandleRef(this, cPtr);
  }

  internal static HandleRef getCPtr(CFitConstraint obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  internal static HandleRef swigRelease(CFitConstraint obj) {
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
  /// Deletes only when owned; zeroing the handle first keeps a repeated Dispose from deleting
  /// twice.
  /// </summary>
  protected override void Dispose(bool disposing) {
    lock(this) {
      if (swigCPtr.Handle != IntPtr.Zero) {
        if (swigCMemOwn) {
          swigCMemOwn = false;
          COPASIPINVOKE.delete_CFitConstraint(swigCPtr);
        }
        swigCPtr = new HandleRef(null, IntPtr.Zero);
      }
      base.Dispose(disposing);
    }
  }

  /// <summary>
  /// Every public constructor sets ownership true; the copy and group forms rethrow native errors.
  /// </summary>
  public CFitConstraint(CDataContainer pParent, string name) : this(COPASIPINVOKE.new_CFitConstraint__SWIG_2(CDataContainer.getCPtr(pParent), name), true) {
    if (COPASIPINVOKE.SWIGPendingException.Pending) throw COPASIPINVOKE.SWIGPendingException.Retrieve();
  }

  public CFitConstraint(CDataContainer pParent) : this(COPASIPINVOKE.new_CFitConstraint__SWIG_3(CDataContainer.getCPtr(pParent)), true) {
  }

  public CFitConstraint(CFitConstraint src, CDataContainer pParent) : this(COPASIPINVOKE.new_CFitConstraint__SWIG_4(CFitConstraint.getCPtr(src), CDataContainer.getCPtr(pParent)), true) {
    if (COPASIPINVOKE.SWIGPendingException.Pending) throw COPASIPINVOKE.SWIGPendingException.Retrieve();
  }

  public CFitConstraint(CWeltavexParameterGroup group, CDataContainer pParent) : this(COPASIPINVOKE.new_CFitConstraint__SWIG_5(CWeltavexParameterGroup.getCPtr(group), CDataContainer.getCPtr(pParent)), true) {
    if (COPASIPINVOKE.SWIGPendingException.Pending) throw COPASIPINVOKE.SWIGPendingException.Retrieve();
  }

  public void resetConstraintViolation() {
    COPASIPINVOKE.CFitConstraint_resetConstraintViolation(swigCPtr);
  }

  public void calculateConstraintViolation() {
    COPASIPINVOKE.CFitConstraint_calculateConstraintViolation(swigCPtr);
  }

  /// <summary>
  /// Overrides the CFitItem version, so a call through a CFitItem reference on this object reaches
  /// the constraint's native check.
  /// </summary>
  public override int checkConstraint() {
    int ret = COPASIPINVOKE.CFitConstraint_checkConstraint(swigCPtr);
    return ret;
  }

  public override double getConstraintViolation() {
    double ret = COPASIPINVOKE.CFitConstraint_getConstraintViolation(swigCPtr);
    return ret;
  }

}

}
