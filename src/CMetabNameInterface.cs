/*
 * Offers static name helpers for species in a model. They build display names, split and unquote
 * them, and resolve a species name plus compartment to the object, its key or its CN. Each static
 * method forwards its arguments to COPASIPINVOKE and then rethrows any exception the native side
 * left pending. The class also wraps a native instance through the handle-and-flag pattern, with a
 * finalizer as a backstop when Dispose is not called.
 */
namespace org.WELTAVEX {

using System;
using System.Runtime.InteropServices;

public class CMetabNameInterface : IDisposable {
  private HandleRef swigCPtr;
  /// <summary>
  /// True while this wrapper must delete the native object; swigRelease and Dispose clear it.
  /// </summary>
  protected bool swigCMemOwn;

  internal CMetabNameInterface(IntPtr cPtr, bool cMemoryOwn) {
    swigCMemOwn = cMemoryOwn;
    swigCPtr = new HandleRef(this, cPtr);
  }

  /// <summary>
  /// A null wrapper maps to a zero handle, so native code receives a null pointer.
  /// </summary>
  internal static HandleRef getCPtr(CMetabNameInterface obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  /// <summary>
  /// Transfers ownership by clearing the flag before Dispose, so the native object is kept and its
  /// handle is returned; it throws when the wrapper never owned it.
  /// </summary>
  internal static HandleRef swigRelease(CMetabNameInterface obj) {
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
  /// Runs with disposing false; it still frees the native object, because Dispose(bool) does not
  /// branch on that argument.
  /// </summary>
  ~CMetabNameInterface() {
    Dispose(false);
  }

  /// <summary>
  /// After an explicit Dispose the finalizer is suppressed, because the native object is already
  /// released.
  /// </summary>
  public void Dispose() {
    Dispose(true);
    GC.SuppressFinalize(this);
  }

  /// <summary>
  /// The lock and the zeroed handle make repeated calls harmless; deletion happens only while the
  /// flag is set.
  /// </summary>
  protected virtual void Dispose(bool disposing) {
    lock(this) {
      if (swigCPtr.Handle != IntPtr.Zero) {
        if (swigCMemOwn) {
          swigCMemOwn = false;
          COPASIPINVOKE.delete_CMetabNameInterface(swigCPtr);
        }
        swigCPtr = new HandleRef(null, IntPtr.Zero);
      }
    }
  }

  public static string getDisplayName(CModel model, string key, bool quoted) {
    string ret = COPASIPINVOKE.CMetabNameInterface_getDisplayName__SWIG_0(CModel.getCPtr(model), key, quoted);
    if (COPASIPINVOKE.SWIGPendingException.Pending) throw COPASIPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public static string getDisplayName(CModel model, CMetab metab, bool quoted) {
    string ret = COPASIPINVOKE.CMetabNameInterface_getDisplayName__SWIG_1(CModel.getCPtr(model), CMetab.getCPtr(metab), quoted);
    if (COPASIPINVOKE.SWIGPendingException.Pending) throw COPASIPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public static string getDisplayName(CModel model, string metabolite, string compartment, bool quoted) {
    string ret = COPASIPINVOKE.CMetabNameInterface_getDisplayName__SWIG_2(CModel.getCPtr(model), metabolite, compartment, quoted);
    if (COPASIPINVOKE.SWIGPendingException.Pending) throw COPASIPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public static string createUniqueDisplayName(string metabolite, string compartment, bool quoted) {
    string ret = COPASIPINVOKE.CMetabNameInterface_createUniqueDisplayName__SWIG_0(metabolite, compartment, quoted);
    if (COPASIPINVOKE.SWIGPendingException.Pending) throw COPASIPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public static string createUniqueDisplayName(CMetab metab, bool quoted) {
    string ret = COPASIPINVOKE.CMetabNameInterface_createUniqueDisplayName__SWIG_1(CMetab.getCPtr(metab), quoted);
    if (COPASIPINVOKE.SWIGPendingException.Pending) throw COPASIPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Returns a non-owning wrapper, or null on a zero pointer, so disposing the result does not
  /// delete the species.
  /// </summary>
  public static CMetab getMetabolite(CModel model, string metabolite, string compartment) {
    IntPtr cPtr = COPASIPINVOKE.CMetabNameInterface_getMetabolite(CModel.getCPtr(model), metabolite, compartment);
    CMetab ret = (cPtr == IntPtr.Zero) ? null : new CMetab(cPtr, false);
    if (COPASIPINVOKE.SWIGPendingException.Pending) throw COPASIPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public static string getMetaboliteKey(CModel model, string metabolite, string compartment) {
    string ret = COPASIPINVOKE.CMetabNameInterface_getMetaboliteKey(CModel.getCPtr(model), metabolite, compartment);
    if (COPASIPINVOKE.SWIGPendingException.Pending) throw COPASIPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public static string getSpeciesCN(CModel pModel, string species, string compartment) {
    string ret = COPASIPINVOKE.CMetabNameInterface_getSpeciesCN(CModel.getCPtr(pModel), species, compartment);
    if (COPASIPINVOKE.SWIGPendingException.Pending) throw COPASIPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public static bool isUnique(CModel model, string name) {
    bool ret = COPASIPINVOKE.CMetabNameInterface_isUnique(CModel.getCPtr(model), name);
    if (COPASIPINVOKE.SWIGPendingException.Pending) throw COPASIPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public static bool doesExist(CModel model, string metabolite, string compartment) {
    bool ret = COPASIPINVOKE.CMetabNameInterface_doesExist(CModel.getCPtr(model), metabolite, compartment);
    if (COPASIPINVOKE.SWIGPendingException.Pending) throw COPASIPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// The pair is wrapped with ownership true, so disposing it frees the native copy.
  /// </summary>
  public static StringPair splitDisplayName(string name) {
    StringPair ret = new StringPair(COPASIPINVOKE.CMetabNameInterface_splitDisplayName(name), true);
    if (COPASIPINVOKE.SWIGPendingException.Pending) throw COPASIPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public static string unQuote(string displayName) {
    string ret = COPASIPINVOKE.CMetabNameInterface_unQuote(displayName);
    if (COPASIPINVOKE.SWIGPendingException.Pending) throw COPASIPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Creates an owning wrapper; unlike the static methods, no pending-exception check follows.
  /// </summary>
  public CMetabNameInterface() : this(COPASIPINVOKE.new_CMetabNameInterface(), true) {
  }

}

}
