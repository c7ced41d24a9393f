/*
 * Wraps a native version record with the same handle, ownership and disposal scheme as CValidity.
 * Public construction creates an owned native object, and every getter or setter forwards the
 * handle to one COPASIPINVOKE function. The static VERSION property hands out a new non-owning
 * wrapper each time it is read.
 */
namespace org.WELTAVEX {

using System;
using System.Runtime.InteropServices;

public class CVersion : IDisposable {
  private HandleRef swigCPtr;
  protected bool swigCMemOwn;

  internal CVersion(IntPtr cPtr, bool cMemoryOwn) {
    swigCMemOwn = cMemoryOwn;
    swigCPtr = new HandleRef(this, cPtr);
  }

  internal static HandleRef getCPtr(CVersion obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  internal static HandleRef swigRelease(CVersion obj) {
    if (obj != null) {
      if (!obj.swigCMemOwn)
        throw new ApplicationException("Cannot release ownership as memory is not owned");
      // This is the same ownership handoff as in CValidity: the handle is copied, ownership is
      // cleared so Dispose deletes nothing, and the caller receives the pointer.
      HandleRef ptr = obj.swigCPtr;
      obj.swigCMemOwn = false;
      obj.Dispose();
      return ptr;
    } else {
      return new HandleRef(null, IntPtr.Zero);
    }
  }

  ~CVersion() {
    Dispose(false);
  }

  public void Dispose() {
    Dispose(true);
    GC.SuppressFinalize(this);
  }

  protected virtual void Dispose(bool disposing) {
    // Locking and zeroing the handle make repeated disposal a no-op, and only an owned object is
    // passed to delete_CVersion.
    lock(this) {
      if(swigCPtr.Handle != IntPtr.Zero) {
        if (swigCMemOwn) {
          swigCMemOwn = false;
          COPASIPINVOKE.delete_CVersion(swigCPtr);
        }
        swigCPtr = new HandleRef(null, IntPtr.Zero);
      }
    }
  }

  public CVersion() : this(COPASIPINVOKE.new_CVersion(), true) {
  }

  public int getVersionMajor() {
    int ret = COPASIPINVOKE.CVersion_getVersionMajor(swigCPtr);
    return ret;
  }

  public int getVersionMinor() {
    int ret = COPASIPINVOKE.CVersion_getVersionMinor(swigCPtr);
    return ret;
  }

  public int getVersionDevel() {
    int ret = COPASIPINVOKE.CVersion_getVersionDevel(swigCPtr);
    return ret;
  }

  public bool isSourceModified() {
    bool ret = COPASIPINVOKE.CVersion_isSourceModified(swigCPtr);
    return ret;
  }

  public string getVersion() {
    string ret = COPASIPINVOKE.CVersion_getVersion(swigCPtr);
    return ret;
  }

  public void setVersion(int major, int minor, int devel, bool sourcesModified, string comment, string creator) {
    COPASIPINVOKE.CVersion_setVersion__SWIG_0(swigCPtr, major, minor, devel, sourcesModified, comment, creator);
    if (COPASIPINVOKE.SWIGPendingException.Pending) throw COPASIPINVOKE.SWIGPendingException.Retrieve();
  }

  public void setVersion(int major, int minor, int devel, bool sourcesModified, string comment) {
    COPASIPINVOKE.CVersion_setVersion__SWIG_1(swigCPtr, major, minor, devel, sourcesModified, comment);
    if (COPASIPINVOKE.SWIGPendingException.Pending) throw COPASIPINVOKE.SWIGPendingException.Retrieve();
  }

  public void setVersion(int major, int minor, int devel, bool sourcesModified) {
    COPASIPINVOKE.CVersion_setVersion__SWIG_2(swigCPtr, major, minor, devel, sourcesModified);
  }

  public CVersion setVersion(string version) {
    // The pointer returned by the native call is wrapped with ownership false, so disposing the
    // result never calls delete_CVersion.
    CVersion ret = new CVersion(COPASIPINVOKE.CVersion_setVersion__SWIG_3(swigCPtr, version), false);
    if (COPASIPINVOKE.SWIGPendingException.Pending) throw COPASIPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public bool isCompatible(CVersion version) {
    // A null argument is sent as a zero handle through getCPtr, and any native exception is
    // rethrown after the call.
    bool ret = COPASIPINVOKE.CVersion_isCompatible(swigCPtr, CVersion.getCPtr(version));
    if (COPASIPINVOKE.SWIGPendingException.Pending) throw COPASIPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public bool mayBeUpdated() {
    bool ret = COPASIPINVOKE.CVersion_mayBeUpdated(swigCPtr);
    return ret;
  }

  public static CVersion VERSION {
    get {
      IntPtr cPtr = COPASIPINVOKE.CVersion_VERSION_get();
      // A zero pointer yields null instead of a wrapper. Otherwise a fresh non-owning wrapper is
      // built on every read, so two reads are never the same .NET reference.
      CVersion ret = (cPtr == IntPtr.Zero) ? null : new CVersion(cPtr, false);
      return ret;
    } 
  }

}

}
