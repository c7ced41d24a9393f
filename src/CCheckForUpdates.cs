/*
 * Wraps a native parameter group that stores whether update checks are enabled, whether a check
 * needs confirming, and a version to skip. Instances come from a name with an optional parent,
 * from a copy, or from an existing CWeltavexParameterGroup. Getters and setters pass swigCPtr to
 * COPASIPINVOKE, and only the calls that take strings or objects check for pending native errors.
 */
namespace org.WELTAVEX {

using System;
using System.Runtime.InteropServices;

public class CCheckForUpdates : CWeltavexParameterGroup {
  private HandleRef swigCPtr;

  /// <summary>
  /// The base receives the pointer from CCheckForUpdates_SWIGUpcast, while this class keeps the
  /// derived one for its own native calls.
  /// </summary>
  internal CCheckForUpdates(IntPtr cPtr, bool cMemoryOwn) : base(COPASIPINVOKE.CCheckForUpdates_SWIGUpcast(cPtr), cMemoryOwn) {
    swigCPtr = new HandleRef(this, cPtr);
  }

  internal static HandleRef getCPtr(CCheckForUpdates obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  internal static new HandleRef swigRelease(CCheckForUpdates obj) {
    if (obj != null) {
      if (!obj.swigCMemOwn)
        throw new System.ApplicationException("Cannot release ownership as memory is not owned");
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
      if(swigCPtr.Handle != IntPtr.Zero) {
        if (swigCMemOwn) {
          swigCMemOwn = false;
          // Clearing swigCMemOwn first keeps base.Dispose from deleting the same native object
          // again.
          COPASIPINVOKE.delete_CCheckForUpdates(swigCPtr);
        }
        swigCPtr = new HandleRef(null, IntPtr.Zero);
      }
      base.Dispose(disposing);
    }
  }

  public CCheckForUpdates(string name, CDataContainer pParent) : this(COPASIPINVOKE.new_CCheckForUpdates__SWIG_0(name, CDataContainer.getCPtr(pParent)), true) {
    if (COPASIPINVOKE.SWIGPendingException.Pending) throw COPASIPINVOKE.SWIGPendingException.Retrieve();
  }

  public CCheckForUpdates(string name) : this(COPASIPINVOKE.new_CCheckForUpdates__SWIG_1(name), true) {
    if (COPASIPINVOKE.SWIGPendingException.Pending) throw COPASIPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// The parameterless constructor is the only one that does not rethrow a pending native error.
  /// </summary>
  public CCheckForUpdates() : this(COPASIPINVOKE.new_CCheckForUpdates__SWIG_2(), true) {
  }

  public CCheckForUpdates(CCheckForUpdates src, CDataContainer pParent) : this(COPASIPINVOKE.new_CCheckForUpdates__SWIG_3(getCPtr(src), CDataContainer.getCPtr(pParent)), true) {
    if (COPASIPINVOKE.SWIGPendingException.Pending) throw COPASIPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Builds the object from an existing parameter group under pParent; null arguments are passed as
  /// zero handles.
  /// </summary>
  public CCheckForUpdates(CWeltavexParameterGroup group, CDataContainer pParent) : this(COPASIPINVOKE.new_CCheckForUpdates__SWIG_4(CWeltavexParameterGroup.getCPtr(group), CDataContainer.getCPtr(pParent)), true) {
    if (COPASIPINVOKE.SWIGPendingException.Pending) throw COPASIPINVOKE.SWIGPendingException.Retrieve();
  }

  public void setEnabled(bool enabled) {
    COPASIPINVOKE.CCheckForUpdates_setEnabled(swigCPtr, enabled);
  }

  public bool isEnabled() {
    bool ret = COPASIPINVOKE.CCheckForUpdates_isEnabled(swigCPtr);
    return ret;
  }

  public void setConfirmedCheckForUpdate(bool flag) {
    COPASIPINVOKE.CCheckForUpdates_setConfirmedCheckForUpdate(swigCPtr, flag);
  }

  public bool needToConfirmCheckForUpdate() {
    bool ret = COPASIPINVOKE.CCheckForUpdates_needToConfirmCheckForUpdate(swigCPtr);
    return ret;
  }

  /// <summary>
  /// Passes version to the native test and returns its answer. A null version is passed as a zero
  /// handle, and native errors are rethrown.
  /// </summary>
  public bool skipVersion(CVersion version) {
    bool ret = COPASIPINVOKE.CCheckForUpdates_skipVersion(swigCPtr, CVersion.getCPtr(version));
    if (COPASIPINVOKE.SWIGPendingException.Pending) throw COPASIPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// checkRequired and setChecked call the native side with no pending-exception check, so native
  /// errors raised there are not rethrown.
  /// </summary>
  public bool checkRequired() {
    bool ret = COPASIPINVOKE.CCheckForUpdates_checkRequired(swigCPtr);
    return ret;
  }

  public void setSkipVersion(CVersion version) {
    COPASIPINVOKE.CCheckForUpdates_setSkipVersion(swigCPtr, CVersion.getCPtr(version));
    if (COPASIPINVOKE.SWIGPendingException.Pending) throw COPASIPINVOKE.SWIGPendingException.Retrieve();
  }

  public void setChecked() {
    COPASIPINVOKE.CCheckForUpdates_setChecked(swigCPtr);
  }

}

}
