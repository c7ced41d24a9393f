/*
 * Wraps a native task object. Its constructors create a native object owned by this wrapper, and
 * its two overrides forward directly to native code. The copy constructor and setCallBack turn
 * native failures into managed exceptions. Dispose deletes the native task only while this wrapper
 * still owns it.
 */
namespace org.WELTAVEX {

using System;
using System.Runtime.InteropServices;

public class CLNATask : CWeltavexTask {
  private HandleRef swigCPtr;

  internal CLNATask(IntPtr cPtr, bool cMemoryOwn) : base(COPASIPINVOKE.CLNATask_SWIGUpcast(cPtr), cMemoryOwn) {
    swigCPtr = new HandleRef(this, cPtr);
  }

  internal static HandleRef getCPtr(CLNATask obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  /// <summary>
  /// Transfers ownership out. A wrapper that does not own its object throws, and a null wrapper
  /// yields a zero handle.
  /// </summary>
  internal static HandleRef swigRelease(CLNATask obj) {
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
          COPASIPINVOKE.delete_CLNATask(swigCPtr);
        }
        swigCPtr = new HandleRef(null, IntPtr.Zero);
      }
      base.Dispose(disposing);
    }
  }

  /// <summary>
  /// The overload with type passes it to native code unchecked; the other lets native code choose.
  /// </summary>
  public CLNATask(CDataContainer pParent, int type) : this(COPASIPINVOKE.new_CLNATask__SWIG_0(CDataContainer.getCPtr(pParent), type), true) {
  }

  public CLNATask(CDataContainer pParent) : this(COPASIPINVOKE.new_CLNATask__SWIG_1(CDataContainer.getCPtr(pParent)), true) {
  }

  public CLNATask(CLNATask src, CDataContainer pParent) : this(COPASIPINVOKE.new_CLNATask__SWIG_2(CLNATask.getCPtr(src), CDataContainer.getCPtr(pParent)), true) {
    if (COPASIPINVOKE.SWIGPendingException.Pending) throw COPASIPINVOKE.SWIGPendingException.Retrieve();
  }

  public override bool updateMatrices() {
    // Forwards the update to native code and returns its bool unchanged.
    bool ret = COPASIPINVOKE.CLNATask_updateMatrices(swigCPtr);
    return ret;
  }

  public override bool setCallBack(CProcessReportLevel callBack) {
    // A null callBack is sent as a zero handle. If native code flagged an exception, it is thrown
    // and the returned bool is lost.
    bool ret = COPASIPINVOKE.CLNATask_setCallBack(swigCPtr, CProcessReportLevel.getCPtr(callBack));
    if (COPASIPINVOKE.SWIGPendingException.Pending) throw COPASIPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

}

}
