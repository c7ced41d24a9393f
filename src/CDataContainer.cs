/*
 * Wraps a native container as a CDataObject subtype and forwards its container operations. Each
 * operation passes this object's own handle plus the argument's handle from getCPtr, so a null
 * argument reaches the native side as a null pointer.
 */
namespace org.WELTAVEX {

using System;
using System.Runtime.InteropServices;

public class CDataContainer : CDataObject {
  private HandleRef swigCPtr;

  internal CDataContainer(IntPtr cPtr, bool cMemoryOwn) : base(COPASIPINVOKE.CDataContainer_SWIGUpcast(cPtr), cMemoryOwn) {
    swigCPtr = new HandleRef(this, cPtr);
  }

  internal static HandleRef getCPtr(CDataContainer obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  internal static HandleRef swigRelease(CDataContainer obj) {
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
  /// Deletes the native object only while it is owned, then hands on to CDataObject.Dispose, which
  /// finds the flag already false.
  /// </summary>
  protected override void Dispose(bool disposing) {
    lock(this) {
      if (swigCPtr.Handle != IntPtr.Zero) {
        if (swigCMemOwn) {
          swigCMemOwn = false;
          COPASIPINVOKE.delete_CDataContainer(swigCPtr);
        }
        swigCPtr = new HandleRef(null, IntPtr.Zero);
      }
      base.Dispose(disposing);
    }
  }
  /// <summary>
  /// The result is the native side's success flag; no managed state changes here.
  /// </summary>
  public virtual bool add(CDataObject pObject) {
    bool ret = COPASIPINVOKE.CDataContainer_add(swigCPtr, CDataObject.getCPtr(pObject));
    return ret;
  }

  /// <summary>
  /// An exception raised on the native side during the call is recorded and rethrown here as a
  /// managed one. The result is wrapped as the most specific known type without ownership, so
  /// disposing it leaves the child in place.
  /// </summary>
  public virtual CObjectInterface getObject(CCommonName name) {
    CObjectInterface ret = COPASIPINVOKE.DowncastCObjectInterface(COPASIPINVOKE.CDataContainer_getObject(swigCPtr, CCommonName.getCPtr(name)), false);
    if (COPASIPINVOKE.SWIGPendingException.Pending) throw COPASIPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public virtual uint getIndex(CDataObject pObject) {
    uint ret = COPASIPINVOKE.CDataContainer_getIndex(swigCPtr, CDataObject.getCPtr(pObject));
    return ret;
  }

  public virtual bool setObjectParent(CDataContainer pParent) {
    bool ret = COPASIPINVOKE.CDataContainer_setObjectParent(swigCPtr, CDataContainer.getCPtr(pParent));
    return ret;
  }

  public virtual string getChildObjectUnits(CDataObject pObject) {
    string ret = COPASIPINVOKE.CDataContainer_getChildObjectUnits(swigCPtr, CDataObject.getCPtr(pObject));
    return ret;
  }

  public virtual string getUnits() {
    string ret = COPASIPINVOKE.CDataContainer_getUnits(swigCPtr);
    return ret;
  }
}

}
