/*
 * Wraps a native parameter group and adds three calls that are forwarded to it, each using this
 * level's own handle. Handle, release and dispose follow the parameter wrapper's pattern. The
 * inherited ownership flag is shared across the chain, so it is cleared once for every level.
 */
namespace org.WELTAVEX {

using System;
using System.Runtime.InteropServices;

public class CWeltavexParameterGroup : CWeltavexParameter {
  private HandleRef swigCPtr;

  internal CWeltavexParameterGroup(IntPtr cPtr, bool cMemoryOwn) : base(COPASIPINVOKE.CWeltavexParameterGroup_SWIGUpcast(cPtr), cMemoryOwn) {
    swigCPtr = new HandleRef(this, cPtr);
  }

  internal static HandleRef getCPtr(CWeltavexParameterGroup obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  internal static HandleRef swigRelease(CWeltavexParameterGroup obj) {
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
      // After the handle is zeroed, a repeated Dispose skips the delete. The base is still called
      // to clear its own upcast pointer.
      if (swigCPtr.Handle != IntPtr.Zero) {
        if (swigCMemOwn) {
          swigCMemOwn = false;
          COPASIPINVOKE.delete_CWeltavexParameterGroup(swigCPtr);
        }
        swigCPtr = new HandleRef(null, IntPtr.Zero);
      }
      base.Dispose(disposing);
    }
  }
  public virtual bool elevateChildren() {
    bool ret = COPASIPINVOKE.CWeltavexParameterGroup_elevateChildren(swigCPtr);
    return ret;
  }

  public virtual void signalChanged(CWeltavexParameter pParameter) {
    // A null parameter reaches the native call as a zero pointer through getCPtr instead of
    // failing in managed code.
    COPASIPINVOKE.CWeltavexParameterGroup_signalChanged(swigCPtr, CWeltavexParameter.getCPtr(pParameter));
  }

  public virtual void calculateValue() {
    COPASIPINVOKE.CWeltavexParameterGroup_calculateValue(swigCPtr);
  }
}

}
