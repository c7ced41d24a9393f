/*
 * Wraps a native population-based method through COptPopulationMethod, supplying its own native
 * optimise and getMaxLogVerbosity and inheriting every other member. The class holds a pointer
 * typed for itself and passes the upcast form to its base. The ownership flag shared with the base
 * controls whether disposal deletes the native object.
 */
namespace org.WELTAVEX {

using System;
using System.Runtime.InteropServices;

public class COptMethodGA : COptPopulationMethod {
  private HandleRef swigCPtr;

  /// <summary>
  /// The base gets the COptMethodGA_SWIGUpcast result, and the untouched pointer stays here for
  /// calls typed to this class.
  /// </summary>
  internal COptMethodGA(IntPtr cPtr, bool cMemoryOwn) : base(COPASIPINVOKE.COptMethodGA_SWIGUpcast(cPtr), cMemoryOwn) {
    swigCPtr = new HandleRef(this, cPtr);
  }

  internal static HandleRef getCPtr(COptMethodGA obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  /// <summary>
  /// Ownership moves to the caller: the flag is cleared before Dispose, so the returned handle is
  /// not deleted. The method throws when the flag was already false.
  /// </summary>
  internal static HandleRef swigRelease(COptMethodGA obj) {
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
  /// With the flag cleared before delete_COptMethodGA and the handle zeroed after it, a second
  /// call, even from another thread under the lock, deletes nothing.
  /// </summary>
  protected override void Dispose(bool disposing) {
    lock(this) {
      if (swigCPtr.Handle != IntPtr.Zero) {
        if (swigCMemOwn) {
          swigCMemOwn = false;
          COPASIPINVOKE.delete_COptMethodGA(swigCPtr);
        }
        swigCPtr = new HandleRef(null, IntPtr.Zero);
      }
      base.Dispose(disposing);
    }
  }

  /// <summary>
  /// The shorter overloads call their own native constructors instead of forwarding to this one, so
  /// omitted arguments never reach managed code.
  /// </summary>
  public COptMethodGA(CDataContainer pParent, int methodType, int taskType, bool parallel) : this(COPASIPINVOKE.new_COptMethodGA__SWIG_0(CDataContainer.getCPtr(pParent), methodType, taskType, parallel), true) {
  }

  public COptMethodGA(CDataContainer pParent, int methodType, int taskType) : this(COPASIPINVOKE.new_COptMethodGA__SWIG_1(CDataContainer.getCPtr(pParent), methodType, taskType), true) {
  }

  public COptMethodGA(CDataContainer pParent, int methodType) : this(COPASIPINVOKE.new_COptMethodGA__SWIG_2(CDataContainer.getCPtr(pParent), methodType), true) {
  }

  public COptMethodGA(CDataContainer pParent) : this(COPASIPINVOKE.new_COptMethodGA__SWIG_3(CDataContainer.getCPtr(pParent)), true) {
  }

  /// <summary>
  /// After the native copy, any error left pending on the native side is rethrown.
  /// </summary>
  public COptMethodGA(COptMethodGA src, CDataContainer pParent, bool parallel) : this(COPASIPINVOKE.new_COptMethodGA__SWIG_4(COptMethodGA.getCPtr(src), CDataContainer.getCPtr(pParent), parallel), true) {
    if (COPASIPINVOKE.SWIGPendingException.Pending) throw COPASIPINVOKE.SWIGPendingException.Retrieve();
  }

  public override bool optimise() {
    bool ret = COPASIPINVOKE.COptMethodGA_optimise(swigCPtr);
    return ret;
  }

  public override uint getMaxLogVerbosity() {
    uint ret = COPASIPINVOKE.COptMethodGA_getMaxLogVerbosity(swigCPtr);
    return ret;
  }

}

}
