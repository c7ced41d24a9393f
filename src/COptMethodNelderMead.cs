/*
 * Fronts one native method derived directly from COptMethod, with its own native optimise,
 * getMaxLogVerbosity, getCurrentValue and both parameter-vector getters. The remaining members,
 * including getBestValue and setProblem, are inherited and run on COptMethod's upcast pointer.
 * Disposing deletes through this class's own entry and clears ownership first, so
 * COptMethod.Dispose only resets its pointer.
 */
namespace org.WELTAVEX {

using System;
using System.Runtime.InteropServices;

public class COptMethodNelderMead : COptMethod {
  private HandleRef swigCPtr;

  /// <summary>
  /// The COptMethodNelderMead_SWIGUpcast result goes to COptMethod, and the unconverted pointer is
  /// kept for the calls this class makes.
  /// </summary>
  internal COptMethodNelderMead(IntPtr cPtr, bool cMemoryOwn) : base(COPASIPINVOKE.COptMethodNelderMead_SWIGUpcast(cPtr), cMemoryOwn) {
    swigCPtr = new HandleRef(this, cPtr);
  }

  internal static HandleRef getCPtr(COptMethodNelderMead obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  /// <summary>
  /// Ownership is cleared before Dispose, so the returned handle survives for the caller. The
  /// method throws if the wrapper did not own the object.
  /// </summary>
  internal static HandleRef swigRelease(COptMethodNelderMead obj) {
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
  /// The native object is deleted only here, only while owned, and only once. The base Dispose then
  /// finds the flag false.
  /// </summary>
  protected override void Dispose(bool disposing) {
    lock(this) {
      if (swigCPtr.Handle != IntPtr.Zero) {
        if (swigCMemOwn) {
          swigCMemOwn = false;
          COPASIPINVOKE.delete_COptMethodNelderMead(swigCPtr);
        }
        swigCPtr = new HandleRef(null, IntPtr.Zero);
      }
      base.Dispose(disposing);
    }
  }

  /// <summary>
  /// Shorter overloads do not chain to this one but reach their own native constructors.
  /// </summary>
  public COptMethodNelderMead(CDataContainer pParent, int methodType, int taskType) : this(COPASIPINVOKE.new_COptMethodNelderMead__SWIG_0(CDataContainer.getCPtr(pParent), methodType, taskType), true) {
  }

  public COptMethodNelderMead(CDataContainer pParent, int methodType) : this(COPASIPINVOKE.new_COptMethodNelderMead__SWIG_1(CDataContainer.getCPtr(pParent), methodType), true) {
  }

  public COptMethodNelderMead(CDataContainer pParent) : this(COPASIPINVOKE.new_COptMethodNelderMead__SWIG_2(CDataContainer.getCPtr(pParent)), true) {
  }

  /// <summary>
  /// Rethrows an error the native copy left pending.
  /// </summary>
  public COptMethodNelderMead(COptMethodNelderMead src, CDataContainer pParent) : this(COPASIPINVOKE.new_COptMethodNelderMead__SWIG_3(COptMethodNelderMead.getCPtr(src), CDataContainer.getCPtr(pParent)), true) {
    if (COPASIPINVOKE.SWIGPendingException.Pending) throw COPASIPINVOKE.SWIGPendingException.Retrieve();
  }

  public override bool optimise() {
    bool ret = COPASIPINVOKE.COptMethodNelderMead_optimise(swigCPtr);
    return ret;
  }

  public override uint getMaxLogVerbosity() {
    uint ret = COPASIPINVOKE.COptMethodNelderMead_getMaxLogVerbosity(swigCPtr);
    return ret;
  }

  public override double getCurrentValue() {
    double ret = COPASIPINVOKE.COptMethodNelderMead_getCurrentValue(swigCPtr);
    return ret;
  }

  /// <summary>
  /// A zero pointer gives null, and otherwise the vector is wrapped without ownership.
  /// </summary>
  public override FloatVector getBestParameters() {
    IntPtr cPtr = COPASIPINVOKE.COptMethodNelderMead_getBestParameters(swigCPtr);
    FloatVector ret = (cPtr == IntPtr.Zero) ? null : new FloatVector(cPtr, false);
    return ret;
  }

  public override FloatVector getCurrentParameters() {
    IntPtr cPtr = COPASIPINVOKE.COptMethodNelderMead_getCurrentParameters(swigCPtr);
    FloatVector ret = (cPtr == IntPtr.Zero) ? null : new FloatVector(cPtr, false);
    return ret;
  }

}

}
