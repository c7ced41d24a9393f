/*
 * Wraps a native data object that refers to a floating-point value, exposing the object it points
 * at and its display name. Its Dispose deletes its own handle only when owned, then disposes the
 * base class.
 */
namespace org.WELTAVEX {

using System;
using System.Runtime.InteropServices;

public class FloatReference : CDataObject {
  private HandleRef swigCPtr;

  /// <summary>
  /// The base receives the pointer upcast to its own type; this class keeps the original pointer
  /// for its own native calls.
  /// </summary>
  internal FloatReference(IntPtr cPtr, bool cMemoryOwn) : base(COPASIPINVOKE.FloatReference_SWIGUpcast(cPtr), cMemoryOwn) {
    swigCPtr = new HandleRef(this, cPtr);
  }

  internal static HandleRef getCPtr(FloatReference obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  internal static HandleRef swigRelease(FloatReference obj) {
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
          COPASIPINVOKE.delete_FloatReference(swigCPtr);
        }
        swigCPtr = new HandleRef(null, IntPtr.Zero);
      }
      base.Dispose(disposing);
    }
  }

  public override CDataObject getValueObject() {
    IntPtr cPtr = COPASIPINVOKE.FloatReference_getValueObject(swigCPtr);
    // The referenced object is wrapped as its concrete managed type without ownership, so
    // disposing the result does not free it.
    CDataObject ret = COPASIPINVOKE.InstantiateConcrete_CDataObject(cPtr, false);
    return ret;
  }

  public override string getObjectDisplayName() {
    string ret = COPASIPINVOKE.FloatReference_getObjectDisplayName(swigCPtr);
    return ret;
  }

}

}
