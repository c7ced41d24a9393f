/*
 * Wraps a native object as a COptMethod subclass. It overrides optimise and getMaxLogVerbosity so
 * that calls made through a COptMethod reference reach this class's native entry points.
 */
namespace org.WELTAVEX {

using System;
using System.Runtime.InteropServices;

public class COptPopulationMethod : COptMethod {
  private HandleRef swigCPtr;

  /// <summary>
  /// The upcast pointer goes to the base while cPtr stays here, so the overrides pass a handle
  /// typed to this class.
  /// </summary>
  internal COptPopulationMethod(IntPtr cPtr, bool cMemoryOwn) : base(COPASIPINVOKE.COptPopulationMethod_SWIGUpcast(cPtr), cMemoryOwn) {
    swigCPtr = new HandleRef(this, cPtr);
  }

  internal static HandleRef getCPtr(COptPopulationMethod obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  internal static HandleRef swigRelease(COptPopulationMethod obj) {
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
          COPASIPINVOKE.delete_COptPopulationMethod(swigCPtr);
        }
        swigCPtr = new HandleRef(null, IntPtr.Zero);
      }
      base.Dispose(disposing);
    }
  }
  /// <summary>
  /// Returns the native result directly, with no pending-exception check after the call.
  /// </summary>
  public override bool optimise() {
    bool ret = COPASIPINVOKE.COptPopulationMethod_optimise(swigCPtr);
    return ret;
  }

  public override uint getMaxLogVerbosity() {
    uint ret = COPASIPINVOKE.COptPopulationMethod_getMaxLogVerbosity(swigCPtr);
    return ret;
  }
}

}
