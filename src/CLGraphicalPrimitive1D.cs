/*
 * Wraps a native one-dimensional graphical primitive directly above CLBase and is the base of
 * CLGraphicalPrimitive2D. Each level keeps its own pointer field, so disposal runs from the most
 * derived wrapper down through this one to CLBase.
 */
namespace org.WELTAVEX {

using System;
using System.Runtime.InteropServices;

public class CLGraphicalPrimitive1D : CLBase {
  private HandleRef swigCPtr;

  internal CLGraphicalPrimitive1D(IntPtr cPtr, bool cMemoryOwn) : base(COPASIPINVOKE.CLGraphicalPrimitive1D_SWIGUpcast(cPtr), cMemoryOwn) {
    swigCPtr = new HandleRef(this, cPtr);
  }

  internal static HandleRef getCPtr(CLGraphicalPrimitive1D obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  internal static HandleRef swigRelease(CLGraphicalPrimitive1D obj) {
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
  /// When a derived wrapper has already deleted the object, swigCMemOwn is false on arrival, so
  /// this level only zeroes its handle before passing on.
  /// </summary>
  protected override void Dispose(bool disposing) {
    lock(this) {
      if (swigCPtr.Handle != IntPtr.Zero) {
        if (swigCMemOwn) {
          swigCMemOwn = false;
          COPASIPINVOKE.delete_CLGraphicalPrimitive1D(swigCPtr);
        }
        swigCPtr = new HandleRef(null, IntPtr.Zero);
      }
      base.Dispose(disposing);
    }
  }
}

}
