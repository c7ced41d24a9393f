/*
 * Wraps a native object as a CWeltavexParameterGroup subclass and frees it through
 * delete_CMIRIAMResource when this wrapper owns it.
 */
namespace org.WELTAVEX {

using System;
using System.Runtime.InteropServices;

public class CMIRIAMResource : CWeltavexParameterGroup {
  private HandleRef swigCPtr;

  /// <summary>
  /// The base and derived handles can differ. The base is built from
  /// CMIRIAMResource_SWIGUpcast(cPtr), while cPtr itself is kept for calls typed to this class.
  /// </summary>
  internal CMIRIAMResource(IntPtr cPtr, bool cMemoryOwn) : base(COPASIPINVOKE.CMIRIAMResource_SWIGUpcast(cPtr), cMemoryOwn) {
    swigCPtr = new HandleRef(this, cPtr);
  }

  internal static HandleRef getCPtr(CMIRIAMResource obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  internal static HandleRef swigRelease(CMIRIAMResource obj) {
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
          COPASIPINVOKE.delete_CMIRIAMResource(swigCPtr);
        }
        // The handle is zeroed even when the object is not owned, so later Dispose calls skip this
        // block entirely.
        swigCPtr = new HandleRef(null, IntPtr.Zero);
      }
      base.Dispose(disposing);
    }
  }
}

}
