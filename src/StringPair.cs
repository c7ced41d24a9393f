/*
 * Wraps a native pair of two strings behind a pointer held in a HandleRef, with an ownership flag
 * that decides whether disposal frees the native object. The two properties read and write the
 * native fields directly, and each call that can fail natively is followed by a check that
 * rethrows any pending exception on the managed side.
 */
namespace org.WELTAVEX
{

using System;
using System.Runtime.InteropServices;

public class StringPair : IDisposable {
  /// <summary>
  /// Points at the native object; it is reset to a zero handle once disposed, so later getCPtr
  /// calls hand native code a null pointer.
  /// </summary>
  private HandleRef swigCPtr;
  /// <summary>
  /// True only when this wrapper must delete the native object; the public constructors always pass
  /// true.
  /// </summary>
  protected bool swigCMemOwn;

  /// <summary>
  /// With cMemoryOwn false, disposing this wrapper drops the handle but leaves the native object
  /// alive.
  /// </summary>
  internal StringPair(IntPtr cPtr, bool cMemoryOwn) {
    swigCMemOwn = cMemoryOwn;
    swigCPtr = new HandleRef(this, cPtr);
  }

  /// <summary>
  /// A null wrapper maps to a zero handle rather than throwing.
  /// </summary>
  internal static HandleRef getCPtr(StringPair obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  /// <summary>
  /// Hands ownership to the caller: the flag is cleared before Dispose so the native object
  /// survives, and the still-valid pointer is returned; throws if this wrapper did not own it.
  /// </summary>
  internal static HandleRef swigRelease(StringPair obj) {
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

  ~StringPair() {
    Dispose(false);
  }

  public void Dispose() {
    Dispose(true);
    GC.SuppressFinalize(this);
  }

  /// <summary>
  /// The lock keeps the finalizer and an explicit Dispose from deleting twice; clearing the flag
  /// before the delete also makes a repeated call a no-op.
  /// </summary>
  protected virtual void Dispose(bool disposing) {
    lock(this) {
      if(swigCPtr.Handle != IntPtr.Zero) {
        if (swigCMemOwn) {
          swigCMemOwn = false;
          COPASIPINVOKE.delete_StringPair(swigCPtr);
        }
        swigCPtr = new HandleRef(null, IntPtr.Zero);
      }
    }
  }

  public StringPair() : this(COPASIPINVOKE.new_StringPair__SWIG_0(), true) {
  }

  public StringPair(string first, string second) : this(COPASIPINVOKE.new_StringPair__SWIG_1(first, second), true) {
    if (COPASIPINVOKE.SWIGPendingException.Pending) throw COPASIPINVOKE.SWIGPendingException.Retrieve();
  }

  public StringPair(StringPair other) : this(COPASIPINVOKE.new_StringPair__SWIG_2(StringPair.getCPtr(other)), true) {
    if (COPASIPINVOKE.SWIGPendingException.Pending) throw COPASIPINVOKE.SWIGPendingException.Retrieve();
  }

  public string first {
    set {
      COPASIPINVOKE.StringPair_first_set(swigCPtr, value);
      if (COPASIPINVOKE.SWIGPendingException.Pending) throw COPASIPINVOKE.SWIGPendingException.Retrieve();
    } 
    get {
      string ret = COPASIPINVOKE.StringPair_first_get(swigCPtr);
      if (COPASIPINVOKE.SWIGPendingException.Pending) throw COPASIPINVOKE.SWIGPendingException.Retrieve();
      return ret;
    } 
  }

  public string second {
    set {
      COPASIPINVOKE.StringPair_second_set(swigCPtr, value);
      if (COPASIPINVOKE.SWIGPendingException.Pending) throw COPASIPINVOKE.SWIGPendingException.Retrieve();
    } 
    get {
      string ret = COPASIPINVOKE.StringPair_second_get(swigCPtr);
      if (COPASIPINVOKE.SWIGPendingException.Pending) throw COPASIPINVOKE.SWIGPendingException.Retrieve();
      return ret;
    } 
  }

}

}
