/*
 * Exposes one native population-based method through COptPopulationMethod, overriding only
 * optimise and getMaxLogVerbosity. Everything else is inherited. The class keeps its own typed
 * pointer and an upcast one in its base, and deletes the native object on disposal only if it
 * still owns it.
 */
namespace org.WELTAVEX {

using System;
using System.Runtime.InteropServices;

public class COptMethodGASR : COptPopulationMethod {
  private HandleRef swigCPtr;

  /// <summary>
  /// COptMethodGASR_SWIGUpcast supplies the base's pointer, and the original is retained for this
  /// class's own calls.
  /// </summary>
  internal COptMethodGASR(IntPtr cPtr, bool cMemoryOwn) : base(COPASIPINVOKE.COptMethodGASR_SWIGUpcast(cPtr), cMemoryOwn) {
    swigCPtr = new HandleRef(this, cPtr);
  }

  internal static HandleRef getCPtr(COptMethodGASR obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  /// <summary>
  /// Throws when ownership is absent. Otherwise it clears the flag, disposes and returns a handle
  /// whose native object is now the caller's.
  /// </summary>
  internal static HandleRef swigRelease(COptMethodGASR obj) {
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
  /// The lock and the cleared flag together keep the native delete from running twice at this
  /// level.
  /// </summary>
  protected override void Dispose(bool disposing) {
    lock(this) {
      if (swigCPtr.Handle != IntPtr.Zero) {
        if (swigCMemOwn) {
          swigCMemOwn = false;
          COPASIPINVOKE.delete_COptMethodGASR(swigCPtr);
        }
        swigCPtr = new HandleRef(null, IntPtr.Zero);
      }
      base.Dispose(disposing);
    }
  }

  public COptMethodGASR(CDataContainer pParent, int methodType, int taskType, bool parallel) : this(COPASIPINVOKE.new_COptMethodGASR__SWIG_0(CDataContainer.getCPtr(pParent), methodType, taskType, parallel), true) {
  }

  /// <summary>
  /// There is no three-argument or parent-only form, only this and the four-argument one.
  /// </summary>
  public COptMethodGASR(CDataContainer pParent, int methodType) : this(COPASIPINVOKE.new_COptMethodGASR__SWIG_1(CDataContainer.getCPtr(pParent), methodType), true) {
  }

  /// <summary>
  /// Native copy errors are turned into a managed exception here.
  /// </summary>
  public COptMethodGASR(COptMethodGASR src, CDataContainer pParent, bool parallel) : this(COPASIPINVOKE.new_COptMethodGASR__SWIG_2(COptMethodGASR.getCPtr(src), CDataContainer.getCPtr(pParent), parallel), true) {
    if (COPASIPINVOKE.SWIGPendingException.Pending) throw COPASIPINVOKE.SWIGPendingException.Retrieve();
  }

  public override bool optimise() {
    bool ret = COPASIPINVOKE.COptMethodGASR_optimise(swigCPtr);
    return ret;
  }

  public override uint getMaxLogVerbosity() {
    uint ret = COPASIPINVOKE.COptMethodGASR_getMaxLogVerbosity(swigCPtr);
    return ret;
  }

}

}
