/*
 * Wraps a native style object that can be tied to a group and to lists of role and type strings,
 * and checked against a graphical object. Each instance keeps the native pointer in swigCPtr and
 * forwards every call through COPASIPINVOKE, passing that pointer first. Constructors create the
 * native object and own it, while getGroup hands back a wrapper that does not own its target.
 * Calls that can fail natively are followed by a check of SWIGPendingException, which rethrows in
 * C# any error the native call recorded.
 */
namespace org.WELTAVEX {

using System;
using System.Runtime.InteropServices;

public class CLStyle : CLBase {
  /// <summary>
  /// Kept apart from the base class's pointer because the constructor gives the base the address
  /// from CLStyle_SWIGUpcast, which is a different value from the one stored here.
  /// </summary>
  private HandleRef swigCPtr;

  /// <summary>
  /// cMemoryOwn decides whether Dispose deletes the native object: constructors pass true, and
  /// wrappers made over borrowed pointers pass false.
  /// </summary>
  internal CLStyle(IntPtr cPtr, bool cMemoryOwn) : base(COPASIPINVOKE.CLStyle_SWIGUpcast(cPtr), cMemoryOwn) {
    swigCPtr = new HandleRef(this, cPtr);
  }

  internal static HandleRef getCPtr(CLStyle obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  /// <summary>
  /// Hands the native pointer to a caller that takes over deleting it. The flag is cleared before
  /// Dispose, so Dispose only zeroes the handle and does not delete the object.
  /// </summary>
  internal static HandleRef swigRelease(CLStyle obj) {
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
  /// Deletes the native object at most once, under a lock on this wrapper. Zeroing swigCPtr makes a
  /// second call do nothing, and clearing swigCMemOwn first means base.Dispose sees the flag as
  /// false.
  /// </summary>
  protected override void Dispose(bool disposing) {
    lock(this) {
      if (swigCPtr.Handle != IntPtr.Zero) {
        if (swigCMemOwn) {
          swigCMemOwn = false;
          COPASIPINVOKE.delete_CLStyle(swigCPtr);
        }
        swigCPtr = new HandleRef(null, IntPtr.Zero);
      }
      base.Dispose(disposing);
    }
  }

  public CLStyle(string name, CDataContainer pParent) : this(COPASIPINVOKE.new_CLStyle__SWIG_0(name, CDataContainer.getCPtr(pParent)), true) {
    if (COPASIPINVOKE.SWIGPendingException.Pending) throw COPASIPINVOKE.SWIGPendingException.Retrieve();
  }

  public CLStyle(string name) : this(COPASIPINVOKE.new_CLStyle__SWIG_1(name), true) {
    if (COPASIPINVOKE.SWIGPendingException.Pending) throw COPASIPINVOKE.SWIGPendingException.Retrieve();
  }

  public CLStyle(CLStyle source, CDataContainer pParent) : this(COPASIPINVOKE.new_CLStyle__SWIG_2(CLStyle.getCPtr(source), CDataContainer.getCPtr(pParent)), true) {
    if (COPASIPINVOKE.SWIGPendingException.Pending) throw COPASIPINVOKE.SWIGPendingException.Retrieve();
  }

  public CLStyle(CLStyle source) : this(COPASIPINVOKE.new_CLStyle__SWIG_3(CLStyle.getCPtr(source)), true) {
    if (COPASIPINVOKE.SWIGPendingException.Pending) throw COPASIPINVOKE.SWIGPendingException.Retrieve();
  }

  public void setGroup(CLGroup pGroup) {
    COPASIPINVOKE.CLStyle_setGroup(swigCPtr, CLGroup.getCPtr(pGroup));
  }

  public CLGroup getGroup() {
    IntPtr cPtr = COPASIPINVOKE.CLStyle_getGroup(swigCPtr);
    // The returned wrapper does not own the group, so disposing it leaves the group intact. A zero
    // pointer yields null.
    CLGroup ret = (cPtr == IntPtr.Zero) ? null : new CLGroup(cPtr, false);
    return ret;
  }

  public uint getNumRoles() {
    uint ret = COPASIPINVOKE.CLStyle_getNumRoles(swigCPtr);
    return ret;
  }

  public void addRole(string role) {
    COPASIPINVOKE.CLStyle_addRole(swigCPtr, role);
    if (COPASIPINVOKE.SWIGPendingException.Pending) throw COPASIPINVOKE.SWIGPendingException.Retrieve();
  }

  public bool isInRoleList(string role) {
    bool ret = COPASIPINVOKE.CLStyle_isInRoleList(swigCPtr, role);
    if (COPASIPINVOKE.SWIGPendingException.Pending) throw COPASIPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public void removeRole(string role) {
    COPASIPINVOKE.CLStyle_removeRole(swigCPtr, role);
    if (COPASIPINVOKE.SWIGPendingException.Pending) throw COPASIPINVOKE.SWIGPendingException.Retrieve();
  }

  public string getRoleListString() {
    string ret = COPASIPINVOKE.CLStyle_getRoleListString(swigCPtr);
    return ret;
  }

  public string getTypeListString() {
    string ret = COPASIPINVOKE.CLStyle_getTypeListString(swigCPtr);
    return ret;
  }

  public uint getNumTypes() {
    uint ret = COPASIPINVOKE.CLStyle_getNumTypes(swigCPtr);
    return ret;
  }

  public void addType(string type) {
    COPASIPINVOKE.CLStyle_addType(swigCPtr, type);
    if (COPASIPINVOKE.SWIGPendingException.Pending) throw COPASIPINVOKE.SWIGPendingException.Retrieve();
  }

  public bool isInTypeList(string type) {
    bool ret = COPASIPINVOKE.CLStyle_isInTypeList(swigCPtr, type);
    if (COPASIPINVOKE.SWIGPendingException.Pending) throw COPASIPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public void removeType(string type) {
    COPASIPINVOKE.CLStyle_removeType(swigCPtr, type);
    if (COPASIPINVOKE.SWIGPendingException.Pending) throw COPASIPINVOKE.SWIGPendingException.Retrieve();
  }

  public string getKey() {
    string ret = COPASIPINVOKE.CLStyle_getKey(swigCPtr);
    return ret;
  }

  public virtual int appliesTo(CLGraphicalObject pObject) {
    int ret = COPASIPINVOKE.CLStyle_appliesTo(swigCPtr, CLGraphicalObject.getCPtr(pObject));
    return ret;
  }
}

}
