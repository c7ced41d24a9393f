/*
 * Wraps a native object as a CObjectInterface subtype. It exposes string queries and a
 * value-object lookup that go straight to the native side, and CDataContainer builds on it.
 */
namespace org.WELTAVEX {

using System;
using System.Runtime.InteropServices;

public class CDataObject : CObjectInterface {
  private HandleRef swigCPtr;

  internal CDataObject(IntPtr cPtr, bool cMemoryOwn) : base(COPASIPINVOKE.CDataObject_SWIGUpcast(cPtr), cMemoryOwn) {
    swigCPtr = new HandleRef(this, cPtr);
  }

  internal static HandleRef getCPtr(CDataObject obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  internal static HandleRef swigRelease(CDataObject obj) {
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
  /// As the base of CDataContainer, this runs after a subclass has cleared the shared flag; in that
  /// case it only zeroes its handle before handing on.
  /// </summary>
  protected override void Dispose(bool disposing) {
    lock(this) {
      if (swigCPtr.Handle != IntPtr.Zero) {
        if (swigCMemOwn) {
          swigCMemOwn = false;
          COPASIPINVOKE.delete_CDataObject(swigCPtr);
        }
        swigCPtr = new HandleRef(null, IntPtr.Zero);
      }
      base.Dispose(disposing);
    }
  }
  public virtual string getObjectDisplayName() {
    string ret = COPASIPINVOKE.CDataObject_getObjectDisplayName(swigCPtr);
    return ret;
  }

  public virtual string getKey() {
    string ret = COPASIPINVOKE.CDataObject_getKey(swigCPtr);
    return ret;
  }

  public virtual CDataObject getValueObject() {
    IntPtr cPtr = COPASIPINVOKE.CDataObject_getValueObject(swigCPtr);
    // The value object is wrapped as its most specific known type without ownership, so disposing
    // the result leaves the native object alive.
    CDataObject ret = COPASIPINVOKE.InstantiateConcrete_CDataObject(cPtr, false);
    return ret;
  }
}

}
