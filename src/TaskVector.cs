/*
 * Wraps a native object that is also a CDataContainer, the base holding the upcast pointer.
 * addCopy passes a task's pointer to native code and turns a pending native error into a managed
 * exception; Dispose deletes through this class's pointer when owned, then calls base.Dispose.
 */
namespace org.WELTAVEX {

using System;
using System.Runtime.InteropServices;

public class TaskVector : CDataContainer {
  private HandleRef swigCPtr;

  internal TaskVector(IntPtr cPtr, bool cMemoryOwn) : base(COPASIPINVOKE.TaskVector_SWIGUpcast(cPtr), cMemoryOwn) {
    swigCPtr = new HandleRef(this, cPtr);
  }

  internal static HandleRef getCPtr(TaskVector obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  internal static HandleRef swigRelease(TaskVector obj) {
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
          COPASIPINVOKE.delete_TaskVector(swigCPtr);
        }
        swigCPtr = new HandleRef(null, IntPtr.Zero);
      }
      base.Dispose(disposing);
    }
  }
  public virtual bool addCopy(CWeltavexTask src) {
    bool ret = COPASIPINVOKE.TaskVector_addCopy(swigCPtr, CWeltavexTask.getCPtr(src));
    // Native errors are recorded as pending rather than thrown; checking right after the call
    // rethrows them here, before ret is returned.
    if (COPASIPINVOKE.SWIGPendingException.Pending) throw COPASIPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }
}

}
