/*
 * Wraps a native set of strings, forwarding each operation to a native call through the handle
 * held here. Lifetime follows the same pattern as the other wrappers: an ownership flag decides
 * whether Dispose or the finalizer deletes the native set, and swigRelease passes that ownership
 * to a caller. Calls taking a string key check for a pending native exception afterwards and
 * rethrow it.
 */
namespace org.WELTAVEX
{

using System;
using System.Runtime.InteropServices;

public class StringSet : IDisposable {
  /// <summary>
  /// Zeroed by Dispose, after which every forwarded call passes a null native pointer.
  /// </summary>
  private HandleRef swigCPtr;
  /// <summary>
  /// When false, the native set belongs to someone else and is never deleted from here.
  /// </summary>
  protected bool swigCMemOwn;

  internal StringSet(IntPtr cPtr, bool cMemoryOwn) {
    swigCMemOwn = cMemoryOwn;
    swigCPtr = new HandleRef(this, cPtr);
  }

  internal static HandleRef getCPtr(StringSet obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  /// <summary>
  /// Returns the live pointer while clearing ownership first, so Dispose only detaches this
  /// wrapper; a non-owning wrapper throws instead.
  /// </summary>
  internal static HandleRef swigRelease(StringSet obj) {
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

  ~StringSet() {
    Dispose(false);
  }

  public void Dispose() {
    Dispose(true);
    GC.SuppressFinalize(this);
  }

  /// <summary>
  /// The disposing argument is not consulted, so the finalizer and Dispose take the same path; the
  /// lock plus zeroing the handle make a second call do nothing.
  /// </summary>
  protected virtual void Dispose(bool disposing) {
    lock(this) {
      if(swigCPtr.Handle != IntPtr.Zero) {
        if (swigCMemOwn) {
          swigCMemOwn = false;
          COPASIPINVOKE.delete_StringSet(swigCPtr);
        }
        swigCPtr = new HandleRef(null, IntPtr.Zero);
      }
    }
  }

  public StringSet() : this(COPASIPINVOKE.new_StringSet__SWIG_0(), true) {
  }

  /// <summary>
  /// Builds a new owned native set from arg0; a null arg0 is passed as a zero handle.
  /// </summary>
  public StringSet(StringSet arg0) : this(COPASIPINVOKE.new_StringSet__SWIG_1(StringSet.getCPtr(arg0)), true) {
    if (COPASIPINVOKE.SWIGPendingException.Pending) throw COPASIPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Native count is unsigned and returned as is.
  /// </summary>
  public uint size() {
    uint ret = COPASIPINVOKE.StringSet_size(swigCPtr);
    return ret;
  }

  public bool empty() {
    bool ret = COPASIPINVOKE.StringSet_empty(swigCPtr);
    return ret;
  }

  public void clear() {
    COPASIPINVOKE.StringSet_clear(swigCPtr);
  }

  /// <summary>
  /// Any native exception raised for the key surfaces here as a managed exception.
  /// </summary>
  public string get(string key) {
    string ret = COPASIPINVOKE.StringSet_get(swigCPtr, key);
    if (COPASIPINVOKE.SWIGPendingException.Pending) throw COPASIPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public void insert(string key) {
    COPASIPINVOKE.StringSet_insert(swigCPtr, key);
    if (COPASIPINVOKE.SWIGPendingException.Pending) throw COPASIPINVOKE.SWIGPendingException.Retrieve();
  }

  public void del(string key) {
    COPASIPINVOKE.StringSet_del(swigCPtr, key);
    if (COPASIPINVOKE.SWIGPendingException.Pending) throw COPASIPINVOKE.SWIGPendingException.Retrieve();
  }

  public bool has_key(string key) {
    bool ret = COPASIPINVOKE.StringSet_has_key(swigCPtr, key);
    if (COPASIPINVOKE.SWIGPendingException.Pending) throw COPASIPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

}

}
