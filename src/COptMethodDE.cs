/*
 * Wraps a native method derived through COptPopulationMethod, and only optimise and
 * getMaxLogVerbosity are overridden with their own native entries. Every other call, including the
 * value and parameter getters, is inherited from the base classes. The object keeps a pointer
 * typed for itself and hands an upcast one to its base. Its disposal deletes the native object
 * only while the shared ownership flag is set.
 */
namespace org.WELTAVEX {

using System;
using System.Runtime.InteropServices;

public class COptMethodDE : COptPopulationMethod {
  private HandleRef swigCPtr;

  /// <summary>
  /// The upcast result of COptMethodDE_SWIGUpcast goes to the base, and this class keeps the
  /// original pointer for its own calls.
  /// </summary>
  internal COptMethodDE(IntPtr cPtr, bool cMemoryOwn) : base(COPASIPINVOKE.COptMethodDE_SWIGUpcast(cPtr), cMemoryOwn) {
    swigCPtr = new HandleRef(this, cPtr);
  }

  internal static HandleRef getCPtr(COptMethodDE obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  /// <summary>
  /// Throws unless this wrapper owns the object. Otherwise it clears ownership, disposes and
  /// returns the handle for the caller, which now holds the native object.
  /// </summary>
  internal static HandleRef swigRelease(COptMethodDE obj) {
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
  /// Clearing the flag before deletion and zeroing the handle afterwards, under the instance lock,
  /// means repeated or concurrent calls delete at most once at this level.
  /// </summary>
  protected override void Dispose(bool disposing) {
    lock(this) {
      if (swigCPtr.Handle != IntPtr.Zero) {
        if (swigCMemOwn) {
          swigCMemOwn = false;
          COPASIPINVOKE.delete_COptMethodDE(swigCPtr);
        }
        swigCPtr = new HandleRef(null, IntPtr.Zero);
      }
      base.Dispose(disposing);
    }
  }

  /// <summary>
  /// Four overloads, ranging from four arguments down to just the parent, each call a separate
  /// native constructor.
  /// </summary>
  public COptMethodDE(CDataContainer pParent, int methodType, int taskType, bool parallel) : this(COPASIPINVOKE.new_COptMethodDE__SWIG_0(CDataContainer.getCPtr(pParent), methodType, taskType, parallel), true) {
  }

  public COptMethodDE(CDataContainer pParent, int methodType, int taskType) : this(COPASIPINVOKE.new_COptMethodDE__SWIG_1(CDataContainer.getCPtr(pParent), methodType, taskType), true) {
  }

  public COptMethodDE(CDataContainer pParent, int methodType) : this(COPASIPINVOKE.new_COptMethodDE__SWIG_2(CDataContainer.getCPtr(pParent), methodType), true) {
  }

  public COptMethodDE(CDataContainer pParent) : this(COPASIPINVOKE.new_COptMethodDE__SWIG_3(CDataContainer.getCPtr(pParent)), true) {
  }

  /// <summary>
  /// The copy takes a parallel flag of its own. A native failure comes back as a pending exception
  /// that is rethrown here.
  /// </summary>
  public COptMethodDE(COptMethodDE src, CDataContainer pParent, bool parallel) : this(COPASIPINVOKE.new_COptMethodDE__SWIG_4(COptMethodDE.getCPtr(src), CDataContainer.getCPtr(pParent), parallel), true) {
    if (COPASIPINVOKE.SWIGPendingException.Pending) throw COPASIPINVOKE.SWIGPendingException.Retrieve();
  }

  public override bool optimise() {
    bool ret = COPASIPINVOKE.COptMethodDE_optimise(swigCPtr);
    return ret;
  }

  public override uint getMaxLogVerbosity() {
    uint ret = COPASIPINVOKE.COptMethodDE_getMaxLogVerbosity(swigCPtr);
    return ret;
  }

}

}
