/*
 * Wraps a native delay object behind a managed handle. The public constructor allocates the native
 * object and owns it, and each method passes its arguments to the matching native entry point as
 * raw handles. Ownership, tracked in swigCMemOwn, decides whether Dispose, the finalizer or
 * swigRelease frees the native memory. After most calls, a native exception recorded during the
 * call is rethrown in managed code.
 */
namespace org.WELTAVEX {

using System;
using System.Runtime.InteropServices;

public class CMathDelay : IDisposable {
  /// <summary>
  /// HandleRef ties the native pointer to this wrapper, so the wrapper stays reachable for the
  /// length of each native call; the pointer is reset to a zero handle after disposal.
  /// </summary>
  private HandleRef swigCPtr;
  protected bool swigCMemOwn;

  internal CMathDelay(IntPtr cPtr, bool cMemoryOwn) {
    swigCMemOwn = cMemoryOwn;
    swigCPtr = new HandleRef(this, cPtr);
  }

  internal static HandleRef getCPtr(CMathDelay obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  /// <summary>
  /// Hands native ownership to the caller by returning the old handle. Ownership is cleared before
  /// Dispose, so Dispose only zeroes the handle and does not delete the object. A non-owning
  /// wrapper throws instead, and null yields a zero handle.
  /// </summary>
  internal static HandleRef swigRelease(CMathDelay obj) {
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

  ~CMathDelay() {
    Dispose(false);
  }

  public void Dispose() {
    Dispose(true);
    GC.SuppressFinalize(this);
  }

  /// <summary>
  /// The lock keeps the finalizer and an explicit Dispose from deleting the same native object
  /// twice, and the zero-handle check makes later calls do nothing.
  /// </summary>
  protected virtual void Dispose(bool disposing) {
    lock(this) {
      if (swigCPtr.Handle != IntPtr.Zero) {
        if (swigCMemOwn) {
          swigCMemOwn = false;
          COPASIPINVOKE.delete_CMathDelay(swigCPtr);
        }
        swigCPtr = new HandleRef(null, IntPtr.Zero);
      }
    }
  }

  public CMathDelay() : this(COPASIPINVOKE.new_CMathDelay(), true) {
  }

  public void create(SWIGTYPE_p_CMath__DelayData__iterator itDelayData, uint delayValueCount, CMathContainer container, CMathObject pLagObject) {
    COPASIPINVOKE.CMathDelay_create(swigCPtr, SWIGTYPE_p_CMath__DelayData__iterator.getCPtr(itDelayData), delayValueCount, CMathContainer.getCPtr(container), CMathObject.getCPtr(pLagObject));
    if (COPASIPINVOKE.SWIGPendingException.Pending) throw COPASIPINVOKE.SWIGPendingException.Retrieve();
  }

  public void addValueObject(SWIGTYPE_p_CMath__DelayValueData__iterator itValueData, uint index, CMathObject pValueObject) {
    COPASIPINVOKE.CMathDelay_addValueObject(swigCPtr, SWIGTYPE_p_CMath__DelayValueData__iterator.getCPtr(itValueData), index, CMathObject.getCPtr(pValueObject));
    if (COPASIPINVOKE.SWIGPendingException.Pending) throw COPASIPINVOKE.SWIGPendingException.Retrieve();
  }

  public void modifyMathObject(SWIGTYPE_p_CMath__DelayValueData__iterator itValueData, uint index) {
    COPASIPINVOKE.CMathDelay_modifyMathObject(swigCPtr, SWIGTYPE_p_CMath__DelayValueData__iterator.getCPtr(itValueData), index);
    if (COPASIPINVOKE.SWIGPendingException.Pending) throw COPASIPINVOKE.SWIGPendingException.Retrieve();
  }

  public void copy(CMathDelay src, CMathContainer container) {
    COPASIPINVOKE.CMathDelay_copy(swigCPtr, CMathDelay.getCPtr(src), CMathContainer.getCPtr(container));
    if (COPASIPINVOKE.SWIGPendingException.Pending) throw COPASIPINVOKE.SWIGPendingException.Retrieve();
  }

  public void relocate(CMathContainer pContainer, SWIGTYPE_p_std__vectorT_CMath__sRelocate_t relocations) {
    COPASIPINVOKE.CMathDelay_relocate(swigCPtr, CMathContainer.getCPtr(pContainer), SWIGTYPE_p_std__vectorT_CMath__sRelocate_t.getCPtr(relocations));
    if (COPASIPINVOKE.SWIGPendingException.Pending) throw COPASIPINVOKE.SWIGPendingException.Retrieve();
  }

  public void createUpdateSequences() {
    COPASIPINVOKE.CMathDelay_createUpdateSequences(swigCPtr);
  }

  public void calculateDelayValues(bool useMoieties) {
    COPASIPINVOKE.CMathDelay_calculateDelayValues(swigCPtr, useMoieties);
  }

}

}
