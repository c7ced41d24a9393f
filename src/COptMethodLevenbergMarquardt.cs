/*
 * Maps one native method derived directly from COptMethod onto managed calls. The class supplies
 * its own native optimise, getMaxLogVerbosity, getCurrentValue and both parameter getters.
 * getBestValue, setProblem, initialize and isValidProblem come from COptMethod and go through its
 * upcast pointer. Disposal deletes through this class's entry after clearing the shared flag, so
 * the COptMethod.Dispose that follows deletes nothing and only zeroes its pointer.
 */
namespace org.WELTAVEX {

using System;
using System.Runtime.InteropServices;

public class COptMethodLevenbergMarquardt : COptMethod {
  private HandleRef swigCPtr;

  /// <summary>
  /// COptMethodLevenbergMarquardt_SWIGUpcast converts the pointer for COptMethod, and the raw one
  /// stays here so that this class's native entries receive their own type.
  /// </summary>
  internal COptMethodLevenbergMarquardt(IntPtr cPtr, bool cMemoryOwn) : base(COPASIPINVOKE.COptMethodLevenbergMarquardt_SWIGUpcast(cPtr), cMemoryOwn) {
    swigCPtr = new HandleRef(this, cPtr);
  }

  internal static HandleRef getCPtr(COptMethodLevenbergMarquardt obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  /// <summary>
  /// Transfers the object out. With ownership cleared first, Dispose leaves the native object alive
  /// and the handle returned to the caller remains usable. It throws without ownership.
  /// </summary>
  internal static HandleRef swigRelease(COptMethodLevenbergMarquardt obj) {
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
  /// The instance lock and the clear-then-delete order make the delete run once at most. The base
  /// step then sees no ownership and only resets its own handle.
  /// </summary>
  protected override void Dispose(bool disposing) {
    lock(this) {
      if (swigCPtr.Handle != IntPtr.Zero) {
        if (swigCMemOwn) {
          swigCMemOwn = false;
          COPASIPINVOKE.delete_COptMethodLevenbergMarquardt(swigCPtr);
        }
        swigCPtr = new HandleRef(null, IntPtr.Zero);
      }
      base.Dispose(disposing);
    }
  }

  /// <summary>
  /// Three overloads drop arguments from the end, down to the parent alone, and each calls a
  /// separate native constructor.
  /// </summary>
  public COptMethodLevenbergMarquardt(CDataContainer pParent, int methodType, int taskType) : this(COPASIPINVOKE.new_COptMethodLevenbergMarquardt__SWIG_0(CDataContainer.getCPtr(pParent), methodType, taskType), true) {
  }

  public COptMethodLevenbergMarquardt(CDataContainer pParent, int methodType) : this(COPASIPINVOKE.new_COptMethodLevenbergMarquardt__SWIG_1(CDataContainer.getCPtr(pParent), methodType), true) {
  }

  public COptMethodLevenbergMarquardt(CDataContainer pParent) : this(COPASIPINVOKE.new_COptMethodLevenbergMarquardt__SWIG_2(CDataContainer.getCPtr(pParent)), true) {
  }

  /// <summary>
  /// The copy is performed natively, and a pending native error becomes a managed exception here.
  /// </summary>
  public COptMethodLevenbergMarquardt(COptMethodLevenbergMarquardt src, CDataContainer pParent) : this(COPASIPINVOKE.new_COptMethodLevenbergMarquardt__SWIG_3(COptMethodLevenbergMarquardt.getCPtr(src), CDataContainer.getCPtr(pParent)), true) {
    if (COPASIPINVOKE.SWIGPendingException.Pending) throw COPASIPINVOKE.SWIGPendingException.Retrieve();
  }

  public override bool optimise() {
    bool ret = COPASIPINVOKE.COptMethodLevenbergMarquardt_optimise(swigCPtr);
    return ret;
  }

  public override uint getMaxLogVerbosity() {
    uint ret = COPASIPINVOKE.COptMethodLevenbergMarquardt_getMaxLogVerbosity(swigCPtr);
    return ret;
  }

  public override double getCurrentValue() {
    double ret = COPASIPINVOKE.COptMethodLevenbergMarquardt_getCurrentValue(swigCPtr);
    return ret;
  }

  /// <summary>
  /// A zero pointer becomes null, and any other pointer is wrapped with ownership false.
  /// </summary>
  public override FloatVector getBestParameters() {
    IntPtr cPtr = COPASIPINVOKE.COptMethodLevenbergMarquardt_getBestParameters(swigCPtr);
    FloatVector ret = (cPtr == IntPtr.Zero) ? null : new FloatVector(cPtr, false);
    return ret;
  }

  public override FloatVector getCurrentParameters() {
    IntPtr cPtr = COPASIPINVOKE.COptMethodLevenbergMarquardt_getCurrentParameters(swigCPtr);
    FloatVector ret = (cPtr == IntPtr.Zero) ? null : new FloatVector(cPtr, false);
    return ret;
  }

}

}
