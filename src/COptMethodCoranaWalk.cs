/*
 * Specialises the optimisation method wrapper for one native method, replacing optimise,
 * getMaxLogVerbosity, getCurrentValue and both parameter getters with its own native entries.
 * getBestValue, setProblem, initialize and isValidProblem are inherited and run against the upcast
 * pointer held by COptMethod. On disposal this class deletes the object through its own delete
 * entry and clears the shared flag first, so COptMethod.Dispose then only zeroes its own copy of
 * the pointer.
 */
namespace org.WELTAVEX {

using System;
using System.Runtime.InteropServices;

public class COptMethodCoranaWalk : COptMethod {
  private HandleRef swigCPtr;

  /// <summary>
  /// Keeps the pointer in this class's type and gives the COptMethodCoranaWalk_SWIGUpcast result to
  /// COptMethod, so both levels address the same native object.
  /// </summary>
  internal COptMethodCoranaWalk(IntPtr cPtr, bool cMemoryOwn) : base(COPASIPINVOKE.COptMethodCoranaWalk_SWIGUpcast(cPtr), cMemoryOwn) {
    swigCPtr = new HandleRef(this, cPtr);
  }

  internal static HandleRef getCPtr(COptMethodCoranaWalk obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  /// <summary>
  /// Works like COptMethod.swigRelease but returns the handle typed for this class, which stays
  /// valid after the wrapper is disposed.
  /// </summary>
  internal static HandleRef swigRelease(COptMethodCoranaWalk obj) {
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
  /// Deletion happens once, here, through this class's delete entry. The COptMethod.Dispose that
  /// follows sees the flag false and does not delete a second time.
  /// </summary>
  protected override void Dispose(bool disposing) {
    lock(this) {
      if (swigCPtr.Handle != IntPtr.Zero) {
        if (swigCMemOwn) {
          swigCMemOwn = false;
          COPASIPINVOKE.delete_COptMethodCoranaWalk(swigCPtr);
        }
        swigCPtr = new HandleRef(null, IntPtr.Zero);
      }
      base.Dispose(disposing);
    }
  }

  /// <summary>
  /// Each overload calls its own numbered native constructor, and arguments left out here are never
  /// sent across.
  /// </summary>
  public COptMethodCoranaWalk(CDataContainer pParent, int methodType, int taskType) : this(COPASIPINVOKE.new_COptMethodCoranaWalk__SWIG_0(CDataContainer.getCPtr(pParent), methodType, taskType), true) {
  }

  public COptMethodCoranaWalk(CDataContainer pParent, int methodType) : this(COPASIPINVOKE.new_COptMethodCoranaWalk__SWIG_1(CDataContainer.getCPtr(pParent), methodType), true) {
  }

  public COptMethodCoranaWalk(CDataContainer pParent) : this(COPASIPINVOKE.new_COptMethodCoranaWalk__SWIG_2(CDataContainer.getCPtr(pParent)), true) {
  }

  /// <summary>
  /// The copy is built natively. A pending native error is rethrown right after construction.
  /// </summary>
  public COptMethodCoranaWalk(COptMethodCoranaWalk src, CDataContainer pParent) : this(COPASIPINVOKE.new_COptMethodCoranaWalk__SWIG_3(COptMethodCoranaWalk.getCPtr(src), CDataContainer.getCPtr(pParent)), true) {
    if (COPASIPINVOKE.SWIGPendingException.Pending) throw COPASIPINVOKE.SWIGPendingException.Retrieve();
  }

  public override bool optimise() {
    bool ret = COPASIPINVOKE.COptMethodCoranaWalk_optimise(swigCPtr);
    return ret;
  }

  public override uint getMaxLogVerbosity() {
    uint ret = COPASIPINVOKE.COptMethodCoranaWalk_getMaxLogVerbosity(swigCPtr);
    return ret;
  }

  public override double getCurrentValue() {
    double ret = COPASIPINVOKE.COptMethodCoranaWalk_getCurrentValue(swigCPtr);
    return ret;
  }

  /// <summary>
  /// A zero pointer becomes null, and any other pointer is wrapped without ownership, as in the
  /// base getter.
  /// </summary>
  public override FloatVector getBestParameters() {
    IntPtr cPtr = COPASIPINVOKE.COptMethodCoranaWalk_getBestParameters(swigCPtr);
    FloatVector ret = (cPtr == IntPtr.Zero) ? null : new FloatVector(cPtr, false);
    return ret;
  }

  public override FloatVector getCurrentParameters() {
    IntPtr cPtr = COPASIPINVOKE.COptMethodCoranaWalk_getCurrentParameters(swigCPtr);
    FloatVector ret = (cPtr == IntPtr.Zero) ? null : new FloatVector(cPtr, false);
    return ret;
  }

}

}
