/*
 * Binds one native method derived directly from COptMethod, replacing optimise,
 * getMaxLogVerbosity, getCurrentValue and both parameter getters with its own entries.
 * getBestValue, setProblem, initialize and isValidProblem fall through to COptMethod and use its
 * upcast pointer. Disposal deletes the object through this class's entry and clears the shared
 * flag, leaving COptMethod.Dispose only to zero its pointer.
 */
namespace org.WELTAVEX {

using System;
using System.Runtime.InteropServices;

public class COptMethodHookeJeeves : COptMethod {
  private HandleRef swigCPtr;

  /// <summary>
  /// The pointer is upcast with COptMethodHookeJeeves_SWIGUpcast for COptMethod and kept
  /// unconverted here.
  /// </summary>
  internal COptMethodHookeJeeves(IntPtr cPtr, bool cMemoryOwn) : base(COPASIPINVOKE.COptMethodHookeJeeves_SWIGUpcast(cPtr), cMemoryOwn) {
    swigCPtr = new HandleRef(this, cPtr);
  }

  internal static HandleRef getCPtr(COptMethodHookeJeeves obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  /// <summary>
  /// Returns a handle that stays valid after the wrapper is disposed, because ownership is dropped
  /// first. It throws if the wrapper did not own the object.
  /// </summary>
  internal static HandleRef swigRelease(COptMethodHookeJeeves obj) {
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
  /// Only this level deletes. Once the flag is false, COptMethod.Dispose skips its own delete and
  /// just clears its handle.
  /// </summary>
  protected override void Dispose(bool disposing) {
    lock(this) {
      if (swigCPtr.Handle != IntPtr.Zero) {
        if (swigCMemOwn) {
          swigCMemOwn = false;
          COPASIPINVOKE.delete_COptMethodHookeJeeves(swigCPtr);
        }
        swigCPtr = new HandleRef(null, IntPtr.Zero);
      }
      base.Dispose(disposing);
    }
  }

  /// <summary>
  /// Unlike several sibling classes, there are only two constructors, and methodType is always
  /// required.
  /// </summary>
  public COptMethodHookeJeeves(CDataContainer pParent, int methodType) : this(COPASIPINVOKE.new_COptMethodHookeJeeves__SWIG_0(CDataContainer.getCPtr(pParent), methodType), true) {
  }

  /// <summary>
  /// The native copy's pending error, if any, is rethrown once the wrapper is built.
  /// </summary>
  public COptMethodHookeJeeves(COptMethodHookeJeeves src, CDataContainer pParent) : this(COPASIPINVOKE.new_COptMethodHookeJeeves__SWIG_1(COptMethodHookeJeeves.getCPtr(src), CDataContainer.getCPtr(pParent)), true) {
    if (COPASIPINVOKE.SWIGPendingException.Pending) throw COPASIPINVOKE.SWIGPendingException.Retrieve();
  }

  public override bool optimise() {
    bool ret = COPASIPINVOKE.COptMethodHookeJeeves_optimise(swigCPtr);
    return ret;
  }

  public override uint getMaxLogVerbosity() {
    uint ret = COPASIPINVOKE.COptMethodHookeJeeves_getMaxLogVerbosity(swigCPtr);
    return ret;
  }

  public override double getCurrentValue() {
    double ret = COPASIPINVOKE.COptMethodHookeJeeves_getCurrentValue(swigCPtr);
    return ret;
  }

  /// <summary>
  /// A zero pointer becomes null, and any other pointer is wrapped without ownership.
  /// </summary>
  public override FloatVector getBestParameters() {
    IntPtr cPtr = COPASIPINVOKE.COptMethodHookeJeeves_getBestParameters(swigCPtr);
    FloatVector ret = (cPtr == IntPtr.Zero) ? null : new FloatVector(cPtr, false);
    return ret;
  }

  public override FloatVector getCurrentParameters() {
    IntPtr cPtr = COPASIPINVOKE.COptMethodHookeJeeves_getCurrentParameters(swigCPtr);
    FloatVector ret = (cPtr == IntPtr.Zero) ? null : new FloatVector(cPtr, false);
    return ret;
  }

}

}
