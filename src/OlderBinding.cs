/*
 * Wraps native objects in managed classes. Each class keeps a HandleRef to a native pointer and
 * forwards its operations to static calls on COPASIPINVOKE, which take that handle as their first
 * argument for instance members. Ownership is a bool fixed at construction. Public constructors
 * create native objects that the wrapper owns, while accessors that return existing native objects
 * wrap them without ownership. Dispose, also reached from the finalizers, deletes the native
 * object only when it is owned and then zeroes the handle; derived classes delete through their
 * own pointer before chaining to base.Dispose. The SWIGTYPE_p_ classes only carry a pointer and
 * have no delete path.
 */
namespace org.WELTAVEX {
/// <summary>
/// Implements IDisposable directly, so its Dispose does not chain to any base.
/// CRegisteredObjectName below extends it and reads the same swigCMemOwn flag.
/// </summary>
public class CWeltavexObjectName : System.IDisposable {
  /// <summary>
  /// Passing this wrapper as the HandleRef's wrapper keeps it reachable while a native call that
  /// received the handle is still running. This stops the finalizer from deleting the native object
  /// in the middle of that call.
  /// </summary>
  private System.Runtime.InteropServices.HandleRef swigCPtr;
  /// <summary>
  /// True when this wrapper must delete the native object. It is protected so that subclass Dispose
  /// methods clear this same field before the base Dispose checks it.
  /// </summary>
  protected bool swigCMemOwn;

  /// <summary>
  /// Adopts an existing native pointer, and cMemoryOwn decides whether Dispose will delete it.
  /// Passing true for a pointer that something else also frees would delete it twice.
  /// </summary>
  internal CWeltavexObjectName(global::System.IntPtr cPtr, bool cMemoryOwn) {
    swigCMemOwn = cMemoryOwn;
    swigCPtr = new System.Runtime.InteropServices.HandleRef(this, cPtr);
  }

/// <summary>
/// Wraps a new native default object with ownership true. Unlike the other public constructors, no
/// pending-exception check follows it.
/// </summary>
public CWeltavexObjectName() : this(COPASIPINVOKE.new_CWeltavexObjectName__SWIG_0(), true) {
}

/// <summary>
/// The this(...) call runs first, so the returned pointer is already wrapped and owned before a
/// stored native error is rethrown. An object left behind by that throw is still reached by the
/// finalizer.
/// </summary>
public CWeltavexObjectName(string name) : this(COPASIPINVOKE.new_CWeltavexObjectName__SWIG_1(name), true) {
  if (COPASIPINVOKE.SWIGPendingException.Pending) throw COPASIPINVOKE.SWIGPendingException.Retrieve();
}

/// <summary>
/// Copies src natively into a new object that this wrapper owns. A null src reaches the native call
/// as a zero handle through getCPtr.
/// </summary>
public CWeltavexObjectName(CWeltavexObjectName src) : this(COPASIPINVOKE.new_CWeltavexObjectName__SWIG_2(CWeltavexObjectName.getCPtr(src)), true) {
  if (COPASIPINVOKE.SWIGPendingException.Pending) throw COPASIPINVOKE.SWIGPendingException.Retrieve();
}

  /// <summary>
  /// Lets other wrappers pass this object to native calls. Null maps to a zero handle with no
  /// wrapper, so a null argument raises nothing on the managed side.
  /// </summary>
  internal static System.Runtime.InteropServices.HandleRef getCPtr(CWeltavexObjectName obj) {
    return (obj == null) ? new System.Runtime.InteropServices.HandleRef(null, System.IntPtr.Zero) : obj.swigCPtr;
  }

  /// <summary>
  /// Runs only if Dispose was never called, because Dispose suppresses finalization. If it does
  /// run, the same owned-and-nonzero checks decide whether anything is deleted.
  /// </summary>
  ~CWeltavexObjectName() {
    Dispose();
  }

  /// <summary>
  /// Repeated calls are harmless. The first call deletes the native object if it is owned and
  /// zeroes the handle; later calls find a zero handle and only repeat SuppressFinalize. For
  /// example, a result of getPrimary owns its pointer and is deleted here, while a wrapper built
  /// with cMemoryOwn false only drops its pointer.
  /// </summary>
  public virtual void Dispose() {
    lock(this) {
      if(swigCPtr.Handle != System.IntPtr.Zero) {
        if (swigCMemOwn) {
          // The flag is cleared before the delete call, so a second Dispose, or a base Dispose
          // reached by chaining, cannot delete the same native object again.
          swigCMemOwn = false;
          COPASIPINVOKE.delete_CWeltavexObjectName(swigCPtr);
        }
        // Once the handle is zeroed, later method calls pass a zero pointer rather than the
        // address that was just deleted.
        swigCPtr = new System.Runtime.InteropServices.HandleRef(null, System.IntPtr.Zero);
      }
      global::System.GC.SuppressFinalize(this);
    }
  }

  /// <summary>
  /// Wraps the native result with ownership true, so each call yields a separate wrapper the caller
  /// should Dispose. The returned pointer is not checked for zero.
  /// </summary>
  public CWeltavexObjectName getPrimary() {
    CWeltavexObjectName ret = new CWeltavexObjectName(COPASIPINVOKE.CWeltavexObjectName_getPrimary(swigCPtr), true);
    return ret;
  }

  /// <summary>
  /// Has the same ownership as getPrimary: the returned wrapper deletes its native object when it
  /// is disposed.
  /// </summary>
  public CWeltavexObjectName getRemainder() {
    CWeltavexObjectName ret = new CWeltavexObjectName(COPASIPINVOKE.CWeltavexObjectName_getRemainder(swigCPtr), true);
    return ret;
  }

  public string getObjectType() {
    string ret = COPASIPINVOKE.CWeltavexObjectName_getObjectType(swigCPtr);
    return ret;
  }

  public string getObjectName() {
    string ret = COPASIPINVOKE.CWeltavexObjectName_getObjectName(swigCPtr);
    return ret;
  }

  /// <summary>
  /// Passes pos through unchanged as a uint. The parameterless overload calls a separate native
  /// entry point rather than supplying a default pos from this side.
  /// </summary>
  public uint getElementIndex(uint pos) {
    uint ret = COPASIPINVOKE.CWeltavexObjectName_getElementIndex__SWIG_0(swigCPtr, pos);
    return ret;
  }

  public uint getElementIndex() {
    uint ret = COPASIPINVOKE.CWeltavexObjectName_getElementIndex__SWIG_1(swigCPtr);
    return ret;
  }

  /// <summary>
  /// Both getElementName overloads return the native string without a pending-exception check. The
  /// overload without unescape uses a separate native entry point for the flag it omits.
  /// </summary>
  public string getElementName(uint pos, bool unescape) {
    string ret = COPASIPINVOKE.CWeltavexObjectName_getElementName__SWIG_0(swigCPtr, pos, unescape);
    return ret;
  }

  public string getElementName(uint pos) {
    string ret = COPASIPINVOKE.CWeltavexObjectName_getElementName__SWIG_1(swigCPtr, pos);
    return ret;
  }

  /// <summary>
  /// Static and string-only, so it needs no instance handle. Native errors are rethrown before the
  /// result is returned.
  /// </summary>
  public static string escape(string name) {
    string ret = COPASIPINVOKE.CWeltavexObjectName_escape(name);
    if (COPASIPINVOKE.SWIGPendingException.Pending) throw COPASIPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Like escape, it needs no instance and rethrows a stored native error before returning.
  /// </summary>
  public static string unescape(string name) {
    string ret = COPASIPINVOKE.CWeltavexObjectName_unescape(name);
    if (COPASIPINVOKE.SWIGPendingException.Pending) throw COPASIPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public string getString() {
    string ret = COPASIPINVOKE.CWeltavexObjectName_getString(swigCPtr);
    return ret;
  }
}
/// <summary>
/// Keeps two handles to the same native object. The base receives the pointer converted by
/// CWeltavexObjectVector_SWIGUpcast, while swigCPtr here keeps the unconverted pointer for this
/// class's own native calls.
/// </summary>
public class CWeltavexObjectVector : CWeltavexContainer {
  private System.Runtime.InteropServices.HandleRef swigCPtr;

  /// <summary>
  /// cMemoryOwn is only passed to the base constructor, and this class never assigns swigCMemOwn
  /// itself. The base constructor runs before this handle is set.
  /// </summary>
  internal CWeltavexObjectVector(global::System.IntPtr cPtr, bool cMemoryOwn) : base(COPASIPINVOKE.CWeltavexObjectVector_SWIGUpcast(cPtr), cMemoryOwn) {
    swigCPtr = new System.Runtime.InteropServices.HandleRef(this, cPtr);
  }

  internal static System.Runtime.InteropServices.HandleRef getCPtr(CWeltavexObjectVector obj) {
    return (obj == null) ? new System.Runtime.InteropServices.HandleRef(null, System.IntPtr.Zero) : obj.swigCPtr;
  }

  ~CWeltavexObjectVector() {
    Dispose();
  }

  /// <summary>
  /// Deletes through the derived pointer first and clears the inherited swigCMemOwn, so
  /// base.Dispose, which runs afterwards, finds the shared flag already false. Calling base.Dispose
  /// inside the lock keeps the whole teardown of one instance under a single lock.
  /// </summary>
  public override void Dispose() {
    lock(this) {
      if(swigCPtr.Handle != System.IntPtr.Zero) {
        if (swigCMemOwn) {
          swigCMemOwn = false;
          COPASIPINVOKE.delete_CWeltavexObjectVector(swigCPtr);
        }
        swigCPtr = new System.Runtime.InteropServices.HandleRef(null, System.IntPtr.Zero);
      }
      global::System.GC.SuppressFinalize(this);
      base.Dispose();
    }
  }

  public virtual void cleanup() {
    COPASIPINVOKE.CWeltavexObjectVector_cleanup(swigCPtr);
  }

  /// <summary>
  /// Passes src as a plain handle. Any copying happens natively, and a native error surfaces as a
  /// thrown exception after the call.
  /// </summary>
  public virtual bool addCopy(CWeltavexObject src) {
    bool ret = COPASIPINVOKE.CWeltavexObjectVector_addCopy(swigCPtr, CWeltavexObject.getCPtr(src));
    if (COPASIPINVOKE.SWIGPendingException.Pending) throw COPASIPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// The indices are uint, so a negative int must be cast by the caller. No bounds check is made on
  /// this side.
  /// </summary>
  public virtual void swap(uint indexFrom, uint indexTo) {
    COPASIPINVOKE.CWeltavexObjectVector_swap(swigCPtr, indexFrom, indexTo);
  }

  /// <summary>
  /// Passes the object with getCPtr and leaves ownership untouched, so the wrapper passed in keeps
  /// its own swigCMemOwn value.
  /// </summary>
  public override bool add(CWeltavexObject pObject) {
    bool ret = COPASIPINVOKE.CWeltavexObjectVector_add(swigCPtr, CWeltavexObject.getCPtr(pObject));
    return ret;
  }

  /// <summary>
  /// The result goes through DowncastCObjectInterface with ownership false, so the returned wrapper
  /// never deletes the object it found. The exception check runs after the wrapper is built.
  /// </summary>
  public override CObjectInterface getObject(CWeltavexObjectName name) {
    CObjectInterface ret = COPASIPINVOKE.DowncastCObjectInterface(COPASIPINVOKE.CWeltavexObjectVector_getObject(swigCPtr, CWeltavexObjectName.getCPtr(name)), false);
    if (COPASIPINVOKE.SWIGPendingException.Pending) throw COPASIPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public virtual uint size() {
    uint ret = COPASIPINVOKE.CWeltavexObjectVector_size(swigCPtr);
    return ret;
  }

  public virtual void clear() {
    COPASIPINVOKE.CWeltavexObjectVector_clear(swigCPtr);
  }

  /// <summary>
  /// Looks up the object by its native pointer, so two wrappers of the same native object give the
  /// same index. A null object is sent as a zero handle.
  /// </summary>
  public virtual uint getIndex(CWeltavexObject pObject) {
    uint ret = COPASIPINVOKE.CWeltavexObjectVector_getIndex(swigCPtr, CWeltavexObject.getCPtr(pObject));
    return ret;
  }

  public virtual void remove(uint index) {
    COPASIPINVOKE.CWeltavexObjectVector_remove(swigCPtr, index);
  }

  /// <summary>
  /// InstantiateConcrete_CWeltavexObject picks the wrapper class for the returned pointer.
  /// Ownership false means disposing the result leaves the element inside the vector.
  /// </summary>
  public virtual CWeltavexObject get(uint index) {
    global::System.IntPtr cPtr = COPASIPINVOKE.CWeltavexObjectVector_get(swigCPtr, index);
    CWeltavexObject ret = COPASIPINVOKE.InstantiateConcrete_CWeltavexObject(cPtr, false);
    return ret;
  }

  /// <summary>
  /// Differs from add only in passing the argument through CWeltavexObject.swigRelease instead of
  /// getCPtr.
  /// </summary>
  public virtual bool addAndOwn(CWeltavexObject DISOWN) {
    bool ret = COPASIPINVOKE.CWeltavexObjectVector_addAndOwn(swigCPtr, CWeltavexObject.swigRelease(DISOWN));
    return ret;
  }

}
/// <summary>
/// Almost every member is static and calls native functions with no handle, so it needs no
/// instance. getDatamodel is the only method here that uses this instance's swigCPtr. Every getter
/// wraps its result with ownership false, so disposing those wrappers never deletes the native
/// objects.
/// </summary>
public class CWeltavexRootContainer : CWeltavexContainer {
  private System.Runtime.InteropServices.HandleRef swigCPtr;

  internal CWeltavexRootContainer(global::System.IntPtr cPtr, bool cMemoryOwn) : base(COPASIPINVOKE.CWeltavexRootContainer_SWIGUpcast(cPtr), cMemoryOwn) {
    swigCPtr = new System.Runtime.InteropServices.HandleRef(this, cPtr);
  }

  internal static System.Runtime.InteropServices.HandleRef getCPtr(CWeltavexRootContainer obj) {
    return (obj == null) ? new System.Runtime.InteropServices.HandleRef(null, System.IntPtr.Zero) : obj.swigCPtr;
  }

  ~CWeltavexRootContainer() {
    Dispose();
  }

  /// <summary>
  /// Follows the same order as the vector's Dispose: delete through the derived pointer, clear the
  /// shared flag, zero the handle, then call base.Dispose inside the lock.
  /// </summary>
  public override void Dispose() {
    lock(this) {
      if(swigCPtr.Handle != System.IntPtr.Zero) {
        if (swigCMemOwn) {
          swigCMemOwn = false;
          COPASIPINVOKE.delete_CWeltavexRootContainer(swigCPtr);
        }
        swigCPtr = new System.Runtime.InteropServices.HandleRef(null, System.IntPtr.Zero);
      }
      global::System.GC.SuppressFinalize(this);
      base.Dispose();
    }
  }

  public static void destroy() {
    COPASIPINVOKE.CWeltavexRootContainer_destroy();
  }

  /// <summary>
  /// InstantiateConcrete_CWeltavexContainer chooses the wrapper type for the returned pointer, and
  /// the result is never owned.
  /// </summary>
  public static CWeltavexContainer getRoot() {
    global::System.IntPtr cPtr = COPASIPINVOKE.CWeltavexRootContainer_getRoot();
    CWeltavexContainer ret = COPASIPINVOKE.InstantiateConcrete_CWeltavexContainer(cPtr, false);
    return ret;
  }

  /// <summary>
  /// A zero pointer becomes null instead of a wrapper, so callers must check for null. The same
  /// mapping is used by the other static getters below, except getUnknownMiriamResource and
  /// getRoot.
  /// </summary>
  public static CFunctionDB getFunctionList() {
    global::System.IntPtr cPtr = COPASIPINVOKE.CWeltavexRootContainer_getFunctionList();
    CFunctionDB ret = (cPtr == global::System.IntPtr.Zero) ? null : new CFunctionDB(cPtr, false);
    return ret;
  }

  public static DataModelVector getDatamodelList() {
    global::System.IntPtr cPtr = COPASIPINVOKE.CWeltavexRootContainer_getDatamodelList();
    DataModelVector ret = (cPtr == global::System.IntPtr.Zero) ? null : new DataModelVector(cPtr, false);
    return ret;
  }

  public static SWIGTYPE_p_CUnitDefinitionDB getUnitList() {
    global::System.IntPtr cPtr = COPASIPINVOKE.CWeltavexRootContainer_getUnitList();
    SWIGTYPE_p_CUnitDefinitionDB ret = (cPtr == global::System.IntPtr.Zero) ? null : new SWIGTYPE_p_CUnitDefinitionDB(cPtr, false);
    return ret;
  }

  /// <summary>
  /// Returns an opaque pointer wrapper, or null when the native call gives a zero pointer. The
  /// exception check comes after the wrapper is built, so a native error throws and discards that
  /// wrapper.
  /// </summary>
  public static SWIGTYPE_p_CUnitDefinition getUnitDefFromSymbol(string symbol) {
    global::System.IntPtr cPtr = COPASIPINVOKE.CWeltavexRootContainer_getUnitDefFromSymbol(symbol);
    SWIGTYPE_p_CUnitDefinition ret = (cPtr == global::System.IntPtr.Zero) ? null : new SWIGTYPE_p_CUnitDefinition(cPtr, false);
    if (COPASIPINVOKE.SWIGPendingException.Pending) throw COPASIPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public static string quoteUnitDefSymbol(string symbol) {
    string ret = COPASIPINVOKE.CWeltavexRootContainer_quoteUnitDefSymbol(symbol);
    if (COPASIPINVOKE.SWIGPendingException.Pending) throw COPASIPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Returns nothing, so the only failure signal is the exception rethrown after the native call.
  /// </summary>
  public static void replaceSymbol(string oldSymbol, string newSymbol) {
    COPASIPINVOKE.CWeltavexRootContainer_replaceSymbol(oldSymbol, newSymbol);
    if (COPASIPINVOKE.SWIGPendingException.Pending) throw COPASIPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// The new data model is wrapped with ownership false, so disposing the returned wrapper does not
  /// delete it.
  /// </summary>
  public static CWeltavexDataModel addDatamodel() {
    global::System.IntPtr cPtr = COPASIPINVOKE.CWeltavexRootContainer_addDatamodel();
    CWeltavexDataModel ret = (cPtr == global::System.IntPtr.Zero) ? null : new CWeltavexDataModel(cPtr, false);
    return ret;
  }

  public static CFunction getUndefinedFunction() {
    global::System.IntPtr cPtr = COPASIPINVOKE.CWeltavexRootContainer_getUndefinedFunction();
    CFunction ret = (cPtr == global::System.IntPtr.Zero) ? null : new CFunction(cPtr, false);
    return ret;
  }

  public static CKeyFactory getKeyFactory() {
    global::System.IntPtr cPtr = COPASIPINVOKE.CWeltavexRootContainer_getKeyFactory();
    CKeyFactory ret = (cPtr == global::System.IntPtr.Zero) ? null : new CKeyFactory(cPtr, false);
    return ret;
  }

  /// <summary>
  /// Unlike the neighbouring getters, this one wraps the pointer without a zero check, so it never
  /// returns null even when the native side returns no object.
  /// </summary>
  public static CMIRIAMResource getUnknownMiriamResource() {
    CMIRIAMResource ret = new CMIRIAMResource(COPASIPINVOKE.CWeltavexRootContainer_getUnknownMiriamResource(), false);
    return ret;
  }

  /// <summary>
  /// Passes the model by handle. The managed wrapper passed in is neither disposed nor zeroed,
  /// whatever bool comes back.
  /// </summary>
  public static bool removeDatamodel(CWeltavexDataModel pDatamodel) {
    bool ret = COPASIPINVOKE.CWeltavexRootContainer_removeDatamodel(CWeltavexDataModel.getCPtr(pDatamodel));
    return ret;
  }

  public static bool removeDatamodelWithIndex(uint index) {
    bool ret = COPASIPINVOKE.CWeltavexRootContainer_removeDatamodelWithIndex(index);
    return ret;
  }

  public static string getLicenseTxt() {
    string ret = COPASIPINVOKE.CWeltavexRootContainer_getLicenseTxt();
    return ret;
  }

  public static string getLicenseHTML() {
    string ret = COPASIPINVOKE.CWeltavexRootContainer_getLicenseHTML();
    return ret;
  }

  /// <summary>
  /// Static and handle-free, whereas getDatamodel below passes this instance's handle. Both map a
  /// zero pointer to null and never own the result.
  /// </summary>
  public static CWeltavexDataModel get(uint index) {
    global::System.IntPtr cPtr = COPASIPINVOKE.CWeltavexRootContainer_get(index);
    CWeltavexDataModel ret = (cPtr == global::System.IntPtr.Zero) ? null : new CWeltavexDataModel(cPtr, false);
    return ret;
  }

  public CWeltavexDataModel getDatamodel(uint index) {
    global::System.IntPtr cPtr = COPASIPINVOKE.CWeltavexRootContainer_getDatamodel(swigCPtr, index);
    CWeltavexDataModel ret = (cPtr == global::System.IntPtr.Zero) ? null : new CWeltavexDataModel(cPtr, false);
    return ret;
  }

  public static void init() {
    COPASIPINVOKE.CWeltavexRootContainer_init();
  }

}
/// <summary>
/// Keeps its own derived handle while the base holds the pointer converted by
/// CWeltavexStaticString_SWIGUpcast. Dispose deletes through the derived handle before chaining to
/// the base.
/// </summary>
public class CWeltavexStaticString : CWeltavexObject {
  private System.Runtime.InteropServices.HandleRef swigCPtr;

  internal CWeltavexStaticString(global::System.IntPtr cPtr, bool cMemoryOwn) : base(COPASIPINVOKE.CWeltavexStaticString_SWIGUpcast(cPtr), cMemoryOwn) {
    swigCPtr = new System.Runtime.InteropServices.HandleRef(this, cPtr);
  }

  /// <summary>
  /// The overloads drop trailing arguments from the right: flag, then type, then parent. Each
  /// omitted value is supplied by the native constructor that is called, not by this code.
  /// </summary>
  public CWeltavexStaticString(string name, CWeltavexContainer pParent, string type, uint flag) : this(COPASIPINVOKE.new_CWeltavexStaticString__SWIG_1(name, CWeltavexContainer.getCPtr(pParent), type, flag), true) {
    if (COPASIPINVOKE.SWIGPendingException.Pending) throw COPASIPINVOKE.SWIGPendingException.Retrieve();
  }

  public CWeltavexStaticString(string name, CWeltavexContainer pParent, string type) : this(COPASIPINVOKE.new_CWeltavexStaticString__SWIG_2(name, CWeltavexContainer.getCPtr(pParent), type), true) {
    if (COPASIPINVOKE.SWIGPendingException.Pending) throw COPASIPINVOKE.SWIGPendingException.Retrieve();
  }

  public CWeltavexStaticString(string name, CWeltavexContainer pParent) : this(COPASIPINVOKE.new_CWeltavexStaticString__SWIG_3(name, CWeltavexContainer.getCPtr(pParent)), true) {
    if (COPASIPINVOKE.SWIGPendingException.Pending) throw COPASIPINVOKE.SWIGPendingException.Retrieve();
  }

  public CWeltavexStaticString(string name) : this(COPASIPINVOKE.new_CWeltavexStaticString__SWIG_4(name), true) {
    if (COPASIPINVOKE.SWIGPendingException.Pending) throw COPASIPINVOKE.SWIGPendingException.Retrieve();
  }

/// <summary>
/// Like the other default constructors in this file, it skips the pending-exception check.
/// </summary>
public CWeltavexStaticString() : this(COPASIPINVOKE.new_CWeltavexStaticString__SWIG_5(), true) {
}

/// <summary>
/// Copies src under pParent in one native call. Either argument may be null and is then sent as a
/// zero handle.
/// </summary>
public CWeltavexStaticString(CWeltavexStaticString src, CWeltavexContainer pParent) : this(COPASIPINVOKE.new_CWeltavexStaticString__SWIG_6(CWeltavexStaticString.getCPtr(src), CWeltavexContainer.getCPtr(pParent)), true) {
  if (COPASIPINVOKE.SWIGPendingException.Pending) throw COPASIPINVOKE.SWIGPendingException.Retrieve();
}

  internal static System.Runtime.InteropServices.HandleRef getCPtr(CWeltavexStaticString obj) {
    return (obj == null) ? new System.Runtime.InteropServices.HandleRef(null, System.IntPtr.Zero) : obj.swigCPtr;
  }

  ~CWeltavexStaticString() {
    Dispose();
  }

  public override void Dispose() {
    lock(this) {
      if(swigCPtr.Handle != System.IntPtr.Zero) {
        if (swigCMemOwn) {
          swigCMemOwn = false;
          COPASIPINVOKE.delete_CWeltavexStaticString(swigCPtr);
        }
        swigCPtr = new System.Runtime.InteropServices.HandleRef(null, System.IntPtr.Zero);
      }
      global::System.GC.SuppressFinalize(this);
      base.Dispose();
    }
  }

  public override string getObjectDisplayName() {
    string ret = COPASIPINVOKE.CWeltavexStaticString_getObjectDisplayName(swigCPtr);
    return ret;
  }

  public string getStaticString() {
    string ret = COPASIPINVOKE.CWeltavexStaticString_getStaticString(swigCPtr);
    return ret;
  }

}
/// <summary>
/// Adds nothing beyond lifetime handling. Its behaviour comes from FloatReference, and this class
/// only deletes through its own pointer before base.Dispose runs.
/// </summary>
public class CParticleReference : FloatReference {
  private System.Runtime.InteropServices.HandleRef swigCPtr;

  internal CParticleReference(global::System.IntPtr cPtr, bool cMemoryOwn) : base(COPASIPINVOKE.CParticleReference_SWIGUpcast(cPtr), cMemoryOwn) {
    swigCPtr = new System.Runtime.InteropServices.HandleRef(this, cPtr);
  }

  internal static System.Runtime.InteropServices.HandleRef getCPtr(CParticleReference obj) {
    return (obj == null) ? new System.Runtime.InteropServices.HandleRef(null, System.IntPtr.Zero) : obj.swigCPtr;
  }

  ~CParticleReference() {
    Dispose();
  }

  public override void Dispose() {
    lock(this) {
      if(swigCPtr.Handle != System.IntPtr.Zero) {
        if (swigCMemOwn) {
          swigCMemOwn = false;
          COPASIPINVOKE.delete_CParticleReference(swigCPtr);
        }
        swigCPtr = new System.Runtime.InteropServices.HandleRef(null, System.IntPtr.Zero);
      }
      global::System.GC.SuppressFinalize(this);
      base.Dispose();
    }
  }

}
/// <summary>
/// An object name variant with its own native type. Dispose deletes through this pointer, and the
/// base CWeltavexObjectName.Dispose then sees swigCMemOwn false, so it only zeroes its handle.
/// </summary>
public class CRegisteredObjectName : CWeltavexObjectName {
  /// <summary>
  /// The base class's swigCPtr is private, so this is a second handle. It holds the unconverted
  /// pointer, while the base holds the one returned by CRegisteredObjectName_SWIGUpcast.
  /// </summary>
  private System.Runtime.InteropServices.HandleRef swigCPtr;

  internal CRegisteredObjectName(global::System.IntPtr cPtr, bool cMemoryOwn) : base(COPASIPINVOKE.CRegisteredObjectName_SWIGUpcast(cPtr), cMemoryOwn) {
    swigCPtr = new System.Runtime.InteropServices.HandleRef(this, cPtr);
  }

public CRegisteredObjectName() : this(COPASIPINVOKE.new_CRegisteredObjectName__SWIG_0(), true) {
}

public CRegisteredObjectName(string name) : this(COPASIPINVOKE.new_CRegisteredObjectName__SWIG_1(name), true) {
  if (COPASIPINVOKE.SWIGPendingException.Pending) throw COPASIPINVOKE.SWIGPendingException.Retrieve();
}

/// <summary>
/// Accepts only a CRegisteredObjectName and uses this class's getCPtr, so the derived pointer is
/// sent rather than the base one.
/// </summary>
public CRegisteredObjectName(CRegisteredObjectName src) : this(COPASIPINVOKE.new_CRegisteredObjectName__SWIG_2(CRegisteredObjectName.getCPtr(src)), true) {
  if (COPASIPINVOKE.SWIGPendingException.Pending) throw COPASIPINVOKE.SWIGPendingException.Retrieve();
}

  internal static System.Runtime.InteropServices.HandleRef getCPtr(CRegisteredObjectName obj) {
    return (obj == null) ? new System.Runtime.InteropServices.HandleRef(null, System.IntPtr.Zero) : obj.swigCPtr;
  }

  ~CRegisteredObjectName() {
    Dispose();
  }

  public override void Dispose() {
    lock(this) {
      if(swigCPtr.Handle != System.IntPtr.Zero) {
        if (swigCMemOwn) {
          swigCMemOwn = false;
          COPASIPINVOKE.delete_CRegisteredObjectName(swigCPtr);
        }
        swigCPtr = new System.Runtime.InteropServices.HandleRef(null, System.IntPtr.Zero);
      }
      global::System.GC.SuppressFinalize(this);
      base.Dispose();
    }
  }

}
/// <summary>
/// Has the same standalone ownership pattern as CWeltavexObjectName. No public constructor exists
/// here, so instances come only from the internal constructor.
/// </summary>
public class CRenameHandler : System.IDisposable {
  private System.Runtime.InteropServices.HandleRef swigCPtr;
  protected bool swigCMemOwn;

  internal CRenameHandler(global::System.IntPtr cPtr, bool cMemoryOwn) {
    swigCMemOwn = cMemoryOwn;
    swigCPtr = new System.Runtime.InteropServices.HandleRef(this, cPtr);
  }

  internal static System.Runtime.InteropServices.HandleRef getCPtr(CRenameHandler obj) {
    return (obj == null) ? new System.Runtime.InteropServices.HandleRef(null, System.IntPtr.Zero) : obj.swigCPtr;
  }

  ~CRenameHandler() {
    Dispose();
  }

  public virtual void Dispose() {
    lock(this) {
      if(swigCPtr.Handle != System.IntPtr.Zero) {
        if (swigCMemOwn) {
          swigCMemOwn = false;
          COPASIPINVOKE.delete_CRenameHandler(swigCPtr);
        }
        swigCPtr = new System.Runtime.InteropServices.HandleRef(null, System.IntPtr.Zero);
      }
      global::System.GC.SuppressFinalize(this);
    }
  }

  /// <summary>
  /// Forwards both names to the native handler and rethrows a stored native error once the call
  /// returns.
  /// </summary>
  public virtual void handle(string oldCN, string newCN) {
    COPASIPINVOKE.CRenameHandler_handle(swigCPtr, oldCN, newCN);
    if (COPASIPINVOKE.SWIGPendingException.Pending) throw COPASIPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// The enabled flag lives in the native object. Nothing is cached here, so isEnabled reads the
  /// current native value on every call.
  /// </summary>
  public virtual void setEnabled(bool enabled) {
    COPASIPINVOKE.CRenameHandler_setEnabled(swigCPtr, enabled);
  }

  public virtual bool isEnabled() {
    bool ret = COPASIPINVOKE.CRenameHandler_isEnabled(swigCPtr);
    return ret;
  }

}
public class FloatCVector : FloatVectorCore {
  private System.Runtime.InteropServices.HandleRef swigCPtr;

  internal FloatCVector(global::System.IntPtr cPtr, bool cMemoryOwn) : base(COPASIPINVOKE.FloatCVector_SWIGUpcast(cPtr), cMemoryOwn) {
    swigCPtr = new System.Runtime.InteropServices.HandleRef(this, cPtr);
  }

/// <summary>
/// size is passed unchanged. Neither this overload nor the parameterless one checks for a pending
/// exception.
/// </summary>
public FloatCVector(uint size) : this(COPASIPINVOKE.new_FloatCVector__SWIG_0(size), true) {
}

public FloatCVector() : this(COPASIPINVOKE.new_FloatCVector__SWIG_1(), true) {
}

/// <summary>
/// FloatVectorCore and FloatVector sources use distinct native entry points. A null source reaches
/// native code as a zero handle, and a native error is rethrown.
/// </summary>
public FloatCVector(FloatVectorCore src) : this(COPASIPINVOKE.new_FloatCVector__SWIG_2(FloatVectorCore.getCPtr(src)), true) {
  if (COPASIPINVOKE.SWIGPendingException.Pending) throw COPASIPINVOKE.SWIGPendingException.Retrieve();
}

public FloatCVector(FloatVector src) : this(COPASIPINVOKE.new_FloatCVector__SWIG_3(FloatVector.getCPtr(src)), true) {
  if (COPASIPINVOKE.SWIGPendingException.Pending) throw COPASIPINVOKE.SWIGPendingException.Retrieve();
}

  internal static System.Runtime.InteropServices.HandleRef getCPtr(FloatCVector obj) {
    return (obj == null) ? new System.Runtime.InteropServices.HandleRef(null, System.IntPtr.Zero) : obj.swigCPtr;
  }

  ~FloatCVector() {
    Dispose();
  }

  /// <summary>
  /// Deletes through its own pointer when it is owned, then lets FloatVectorCore.Dispose run with
  /// the shared flag already cleared.
  /// </summary>
  public override void Dispose() {
    lock(this) {
      if(swigCPtr.Handle != System.IntPtr.Zero) {
        if (swigCMemOwn) {
          swigCMemOwn = false;
          COPASIPINVOKE.delete_FloatCVector(swigCPtr);
        }
        swigCPtr = new System.Runtime.InteropServices.HandleRef(null, System.IntPtr.Zero);
      }
      global::System.GC.SuppressFinalize(this);
      base.Dispose();
    }
  }

}
/// <summary>
/// An opaque handle with no Dispose and no finalizer. It only carries a pointer between calls and
/// never deletes it, and the futureUse argument is ignored.
/// </summary>
public class SWIGTYPE_p_CLinkMatrix {
  private System.Runtime.InteropServices.HandleRef swigCPtr;

  internal SWIGTYPE_p_CLinkMatrix(global::System.IntPtr cPtr, bool futureUse) {
    swigCPtr = new System.Runtime.InteropServices.HandleRef(this, cPtr);
  }

  /// <summary>
  /// The protected parameterless constructor gives subclasses a zero handle.
  /// </summary>
  protected SWIGTYPE_p_CLinkMatrix() {
    swigCPtr = new System.Runtime.InteropServices.HandleRef(null, global::System.IntPtr.Zero);
  }

  internal static System.Runtime.InteropServices.HandleRef getCPtr(SWIGTYPE_p_CLinkMatrix obj) {
    return (obj == null) ? new System.Runtime.InteropServices.HandleRef(null, global::System.IntPtr.Zero) : obj.swigCPtr;
  }
}
/// <summary>
/// Uses the same opaque pattern as SWIGTYPE_p_CLinkMatrix: it holds a pointer, has no delete path,
/// and ignores futureUse.
/// </summary>
public class SWIGTYPE_p_CMath__EntityT_CWeltavexObject_t {
  private System.Runtime.InteropServices.HandleRef swigCPtr;

  internal SWIGTYPE_p_CMath__EntityT_CWeltavexObject_t(global::System.IntPtr cPtr, bool futureUse) {
    swigCPtr = new System.Runtime.InteropServices.HandleRef(this, cPtr);
  }

  protected SWIGTYPE_p_CMath__EntityT_CWeltavexObject_t() {
    swigCPtr = new System.Runtime.InteropServices.HandleRef(null, global::System.IntPtr.Zero);
  }

  internal static System.Runtime.InteropServices.HandleRef getCPtr(SWIGTYPE_p_CMath__EntityT_CWeltavexObject_t obj) {
    return (obj == null) ? new System.Runtime.InteropServices.HandleRef(null, global::System.IntPtr.Zero) : obj.swigCPtr;
  }
}
/// <summary>
/// Another pointer-only holder of the same kind, with no cleanup of its own.
/// </summary>
public class SWIGTYPE_p_CMath__SimulationContextFlag {
  private System.Runtime.InteropServices.HandleRef swigCPtr;

  internal SWIGTYPE_p_CMath__SimulationContextFlag(global::System.IntPtr cPtr, bool futureUse) {
    swigCPtr = new System.Runtime.InteropServices.HandleRef(this, cPtr);
  }

  protected SWIGTYPE_p_CMath__SimulationContextFlag() {
    swigCPtr = new System.Runtime.InteropServices.HandleRef(null, global::System.IntPtr.Zero);
  }

  internal static System.Runtime.InteropServices.HandleRef getCPtr(SWIGTYPE_p_CMath__SimulationContextFlag obj) {
    return (obj == null) ? new System.Runtime.InteropServices.HandleRef(null, global::System.IntPtr.Zero) : obj.swigCPtr;
  }
}
/// <summary>
/// A pointer-only holder of the same kind, so the object it points to is freed, if ever, by native
/// code alone.
/// </summary>
public class SWIGTYPE_p_CMatrixT_int_t {
  private System.Runtime.InteropServices.HandleRef swigCPtr;

  internal SWIGTYPE_p_CMatrixT_int_t(global::System.IntPtr cPtr, bool futureUse) {
    swigCPtr = new System.Runtime.InteropServices.HandleRef(this, cPtr);
  }

  protected SWIGTYPE_p_CMatrixT_int_t() {
    swigCPtr = new System.Runtime.InteropServices.HandleRef(null, global::System.IntPtr.Zero);
  }

  internal static System.Runtime.InteropServices.HandleRef getCPtr(SWIGTYPE_p_CMatrixT_int_t obj) {
    return (obj == null) ? new System.Runtime.InteropServices.HandleRef(null, global::System.IntPtr.Zero) : obj.swigCPtr;
  }
}
/// <summary>
/// A pointer-only holder of the same kind. getCPtr maps null to a zero handle here as well.
/// </summary>
public class SWIGTYPE_p_CProcessReport {
  private System.Runtime.InteropServices.HandleRef swigCPtr;

  internal SWIGTYPE_p_CProcessReport(global::System.IntPtr cPtr, bool futureUse) {
    swigCPtr = new System.Runtime.InteropServices.HandleRef(this, cPtr);
  }

  protected SWIGTYPE_p_CProcessReport() {
    swigCPtr = new System.Runtime.InteropServices.HandleRef(null, global::System.IntPtr.Zero);
  }

  internal static System.Runtime.InteropServices.HandleRef getCPtr(SWIGTYPE_p_CProcessReport obj) {
    return (obj == null) ? new System.Runtime.InteropServices.HandleRef(null, global::System.IntPtr.Zero) : obj.swigCPtr;
  }
}
/// <summary>
/// getUnitDefFromSymbol returns this type wrapping the native pointer, or null when the pointer is
/// zero.
/// </summary>
public class SWIGTYPE_p_CUnitDefinition {
  private System.Runtime.InteropServices.HandleRef swigCPtr;

  internal SWIGTYPE_p_CUnitDefinition(global::System.IntPtr cPtr, bool futureUse) {
    swigCPtr = new System.Runtime.InteropServices.HandleRef(this, cPtr);
  }

  protected SWIGTYPE_p_CUnitDefinition() {
    swigCPtr = new System.Runtime.InteropServices.HandleRef(null, global::System.IntPtr.Zero);
  }

  internal static System.Runtime.InteropServices.HandleRef getCPtr(SWIGTYPE_p_CUnitDefinition obj) {
    return (obj == null) ? new System.Runtime.InteropServices.HandleRef(null, global::System.IntPtr.Zero) : obj.swigCPtr;
  }
}
/// <summary>
/// getUnitList returns this type wrapping the native pointer, or null when the pointer is zero.
/// Nothing here frees it.
/// </summary>
public class SWIGTYPE_p_CUnitDefinitionDB {
  private System.Runtime.InteropServices.HandleRef swigCPtr;

  internal SWIGTYPE_p_CUnitDefinitionDB(global::System.IntPtr cPtr, bool futureUse) {
    swigCPtr = new System.Runtime.InteropServices.HandleRef(this, cPtr);
  }

  protected SWIGTYPE_p_CUnitDefinitionDB() {
    swigCPtr = new System.Runtime.InteropServices.HandleRef(null, global::System.IntPtr.Zero);
  }

  internal static System.Runtime.InteropServices.HandleRef getCPtr(SWIGTYPE_p_CUnitDefinitionDB obj) {
    return (obj == null) ? new System.Runtime.InteropServices.HandleRef(null, global::System.IntPtr.Zero) : obj.swigCPtr;
  }
}
/// <summary>
/// A pointer-only holder of the same kind, with a protected zero-handle constructor for subclasses.
/// </summary>
public class SWIGTYPE_p_CVectorCoreT_double_const_t {
  private System.Runtime.InteropServices.HandleRef swigCPtr;

  internal SWIGTYPE_p_CVectorCoreT_double_const_t(global::System.IntPtr cPtr, bool futureUse) {
    swigCPtr = new System.Runtime.InteropServices.HandleRef(this, cPtr);
  }

  protected SWIGTYPE_p_CVectorCoreT_double_const_t() {
    swigCPtr = new System.Runtime.InteropServices.HandleRef(null, global::System.IntPtr.Zero);
  }

  internal static System.Runtime.InteropServices.HandleRef getCPtr(SWIGTYPE_p_CVectorCoreT_double_const_t obj) {
    return (obj == null) ? new System.Runtime.InteropServices.HandleRef(null, global::System.IntPtr.Zero) : obj.swigCPtr;
  }
}
/// <summary>
/// A pointer-only holder of the same kind. It never owns or deletes what it points to.
/// </summary>
public class SWIGTYPE_p_CVectorT_CWeltavexObject_const_p_t {
  private System.Runtime.InteropServices.HandleRef swigCPtr;

  internal SWIGTYPE_p_CVectorT_CWeltavexObject_const_p_t(global::System.IntPtr cPtr, bool futureUse) {
    swigCPtr = new System.Runtime.InteropServices.HandleRef(this, cPtr);
  }

  protected SWIGTYPE_p_CVectorT_CWeltavexObject_const_p_t() {
    swigCPtr = new System.Runtime.InteropServices.HandleRef(null, global::System.IntPtr.Zero);
  }

  internal static System.Runtime.InteropServices.HandleRef getCPtr(SWIGTYPE_p_CVectorT_CWeltavexObject_const_p_t obj) {
    return (obj == null) ? new System.Runtime.InteropServices.HandleRef(null, global::System.IntPtr.Zero) : obj.swigCPtr;
  }
}

}
