/*
 * Binds one native population-based method through COptPopulationMethod and overrides only
 * optimise and getMaxLogVerbosity. The class keeps its own typed pointer and passes an upcast one
 * to the base. Its Dispose deletes the native object only while ownership is held.
 */
namespace org.WELTAVEX {

using System;
using System.Runtime.InteropServices;

public class COptMethodEP : COptPopulationMethod {
  private HandleRef swigCPtr;

  /// <summary>
  /// COptMethodEP_SWIGUpcast converts the pointer for the base, while the original is kept for this
  /// class's native entries.
  /// </summary>
  internal COptMethodEP(IntPtr cPtr, bool cMemoryOwn) : base(COPASIPINVOKE.COptMethodEP_SWIGUpcast(cPtr), cMemoryOwn) {
    swigCPtr = new HandleRef(this, cPtr);
  }

  internal static HandleRef getCPtr(COptMethodEP obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  /// <summary>
  /// Refuses with an exception if ownership is not held. Otherwise it gives up ownership and
  /// returns a handle that still points at the live native object.
  /// </summary>
  internal static HandleRef swigRelease(COptMethodEP obj) {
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
  /// The instance lock plus the cleared flag and zeroed handle ensure the native delete runs once
  /// at most here.
  /// </summary>
  protected override void Dispose(bool disposing) {
    lock(this) {
      if (swigCPtr.Handle != IntPtr.Zero) {
        if (swigCMemOwn) {
          swigCMemOwn = false;
          COPASIPINVOKE.delete_COptMethodEP(swigCPtr);
        }
        swigCPtr = new HandleRef(null, IntPtr.Zero);
      }
      base.Dispose(disposing);
    }
  }

  public COptMethodEP(CDataContainer pParent, int methodType, int taskType, bool parallel) : this(COPASIPINVOKE.new_COptMethodEP__SWIG_0(CDataContainer.getCPtr(pParent), methodType, taskType, parallel), true) {
  }

  /// <summary>
  /// Only the four-argument and two-argument forms exist, and no constructor takes the parent
  /// alone.
  /// </summary>
  public COptMethodEP(CDataContainer pParent, int methodType) : this(COPASIPINVOKE.new_COptMethodEP__SWIG_1(CDataContainer.getCPtr(pParent), methodType), true) {
  }

  /// <summary>
  /// Rethrows any exception left pending by the native copy.
  /// </summary>
  public COptMethodEP(COptMethodEP src, CDataContainer pParent, bool parallel) : this(COPASIPINVOKE.new_COptMethodEP__SWIG_2(COptMethodEP.getCPtr(src), CDataContainer.getCPtr(pParent), parallel), true) {
    if (COPASIPINVOKE.SWIGPendingException.Pending) throw COPASIPINVOKE.SWIGPendingException.Retrieve();
  }

  public override bool optimise() {
    bool ret = COPASIPINVOKE.COptMethodEP_optimise(swigCPtr);
    return ret;
  }

  public override uint getMaxLogVerbosity() {
    uint ret = COPASIPINVOKE.COptMethodEP_getMaxLogVerbosity(swigCPtr);
    return ret;
  }

}

}
