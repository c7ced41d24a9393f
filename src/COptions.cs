/*
 * Exposes native program settings through static methods: startup arguments via init, option and
 * environment lookups, and fixed directory and file paths. Each call goes straight to
 * COPASIPINVOKE without needing an instance. The class still carries the usual owning-handle
 * disposal for wrapper instances.
 */
namespace org.WELTAVEX {

using System;
using System.Runtime.InteropServices;

public class COptions : IDisposable {
  private HandleRef swigCPtr;
  /// <summary>
  /// True when Dispose must delete the native object.
  /// </summary>
  protected bool swigCMemOwn;

  internal COptions(IntPtr cPtr, bool cMemoryOwn) {
    swigCMemOwn = cMemoryOwn;
    swigCPtr = new HandleRef(this, cPtr);
  }

  internal static HandleRef getCPtr(COptions obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  internal static HandleRef swigRelease(COptions obj) {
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
  /// The finalizer routes through Dispose(false) so an owned native object is still deleted.
  /// </summary>
  ~COptions() {
    Dispose(false);
  }

  public void Dispose() {
    Dispose(true);
    // Suppressing finalization after an explicit Dispose avoids a second pass over an already
    // cleared handle.
    GC.SuppressFinalize(this);
  }

  protected virtual void Dispose(bool disposing) {
    lock(this) {
      if(swigCPtr.Handle != IntPtr.Zero) {
        if (swigCMemOwn) {
          swigCMemOwn = false;
          COPASIPINVOKE.delete_COptions(swigCPtr);
        }
        swigCPtr = new HandleRef(null, IntPtr.Zero);
      }
    }
  }

  /// <summary>
  /// The three init overloads call separate native entry points; argv is passed by handle and
  /// becomes a zero handle when null.
  /// </summary>
  public static void init(int argc, SWIGTYPE_p_p_char argv) {
    COPASIPINVOKE.COptions_init__SWIG_0(argc, SWIGTYPE_p_p_char.getCPtr(argv));
  }

  public static void init(int argc) {
    COPASIPINVOKE.COptions_init__SWIG_1(argc);
  }

  public static void init() {
    COPASIPINVOKE.COptions_init__SWIG_2();
  }

  public static void cleanup() {
    COPASIPINVOKE.COptions_cleanup();
  }

  public static bool isSet(string name) {
    bool ret = COPASIPINVOKE.COptions_isSet(name);
    // The name string is marshalled, and a native error is rethrown before the result is returned.
    if (COPASIPINVOKE.SWIGPendingException.Pending) throw COPASIPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public static StringStdVector getNonOptions() {
    // The returned string vector does not own its native storage, so disposing it deletes nothing.
    StringStdVector ret = new StringStdVector(COPASIPINVOKE.COptions_getNonOptions(), false);
    return ret;
  }

  public static string getEnvironmentVariable(string name) {
    string ret = COPASIPINVOKE.COptions_getEnvironmentVariable(name);
    // A native error raised during the lookup is rethrown here instead of returning the string.
    if (COPASIPINVOKE.SWIGPendingException.Pending) throw COPASIPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public static string getPWD() {
    string ret = COPASIPINVOKE.COptions_getPWD();
    return ret;
  }

  public static string getConfigDir() {
    string ret = COPASIPINVOKE.COptions_getConfigDir();
    return ret;
  }

  public static string getWeltavexDir() {
    string ret = COPASIPINVOKE.COptions_getWeltavexDir();
    return ret;
  }

  public static string getHome() {
    string ret = COPASIPINVOKE.COptions_getHome();
    return ret;
  }

  public static string getTemp() {
    string ret = COPASIPINVOKE.COptions_getTemp();
    return ret;
  }

  public static string getConfigFile() {
    string ret = COPASIPINVOKE.COptions_getConfigFile();
    return ret;
  }

}

}
