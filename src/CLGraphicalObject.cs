/*
 * Wraps a native graphical object above CLBase, with the same pointer, release and disposal
 * handling as the other layout wrappers. The one extra operation is clone, which asks native code
 * for a copy and gives the caller an owning wrapper.
 */
namespace org.WELTAVEX {

using System;
using System.Runtime.InteropServices;

public class CLGraphicalObject : CLBase {
  private HandleRef swigCPtr;

  internal CLGraphicalObject(IntPtr cPtr, bool cMemoryOwn) : base(COPASIPINVOKE.CLGraphicalObject_SWIGUpcast(cPtr), cMemoryOwn) {
    swigCPtr = new HandleRef(this, cPtr);
  }

  internal static HandleRef getCPtr(CLGraphicalObject obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  internal static HandleRef swigRelease(CLGraphicalObject obj) {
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
          COPASIPINVOKE.delete_CLGraphicalObject(swigCPtr);
        }
        swigCPtr = new HandleRef(null, IntPtr.Zero);
      }
      base.Dispose(disposing);
    }
  }
  /// <summary>
  /// The copy is always wrapped as CLGraphicalObject with ownership true, so the caller disposes
  /// it. A zero pointer from native code yields null.
  /// </summary>
  public virtual CLGraphicalObject clone() {
    IntPtr cPtr = COPASIPINVOKE.CLGraphicalObject_clone(swigCPtr);
    CLGraphicalObject ret = (cPtr == IntPtr.Zero) ? null : new CLGraphicalObject(cPtr, true);
    return ret;
  }
}

}
