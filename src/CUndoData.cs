/*
 * Wraps a native undo record and two nested native types, ChangeInfo and CChangeSet, each holding
 * a HandleRef plus an ownership flag. Every member forwards to COPASIPINVOKE, and calls that can
 * raise a native error check the pending-exception slot afterwards and rethrow it as a managed
 * exception. Getters such as getOldData, getNewData, getMetaData and the pre- and post-process
 * lists wrap the returned pointer without ownership, while public constructors own what they
 * create. addProperty, appendData and the dependency methods modify the record, and apply and undo
 * pass it to the native side together with a data model and a CChangeSet.
 */
namespace org.WELTAVEX {

using System;
using System.Runtime.InteropServices;

public class CUndoData : IDisposable {
  private HandleRef swigCPtr;
  /// <summary>
  /// When true, Dispose deletes the native record; both swigRelease and Dispose clear it before
  /// that point is reached.
  /// </summary>
  protected bool swigCMemOwn;

  /// <summary>
  /// Adopts an existing pointer; the caller decides through cMemoryOwn whether this wrapper will
  /// delete it.
  /// </summary>
  internal CUndoData(IntPtr cPtr, bool cMemoryOwn) {
    swigCMemOwn = cMemoryOwn;
    swigCPtr = new HandleRef(this, cPtr);
  }

  /// <summary>
  /// Null maps to a zero handle, so passing a null wrapper to a native call sends a null pointer
  /// instead of failing in managed code.
  /// </summary>
  internal static HandleRef getCPtr(CUndoData obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  /// <summary>
  /// Transfers ownership out of the wrapper. It throws unless owned, clears the flag so Dispose
  /// only zeroes the handle without deleting, and returns the handle captured beforehand. A null
  /// argument returns a zero handle.
  /// </summary>
  internal static HandleRef swigRelease(CUndoData obj) {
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
  /// Runs only when Dispose was never called, because Dispose suppresses finalization.
  /// </summary>
  ~CUndoData() {
    Dispose(false);
  }

  public void Dispose() {
    Dispose(true);
    GC.SuppressFinalize(this);
  }

  /// <summary>
  /// The lock serializes disposal: the first call clears ownership before deleting and zeroes the
  /// handle, so any later call finds a zero handle and does nothing. Disposing a non-owning wrapper
  /// only zeroes the handle.
  /// </summary>
  protected virtual void Dispose(bool disposing) {
    lock(this) {
      if(swigCPtr.Handle != IntPtr.Zero) {
        if (swigCMemOwn) {
          swigCMemOwn = false;
          COPASIPINVOKE.delete_CUndoData(swigCPtr);
        }
        swigCPtr = new HandleRef(null, IntPtr.Zero);
      }
    }
  }

  /// <summary>
  /// Each read makes a new wrapper, so repeated reads allocate repeatedly.
  /// </summary>
  public static SWIGTYPE_p_CEnumAnnotationT_std__string_CUndoData__Type_t TypeName { get {
      // Unlike the other getters, this wrapper is created with ownership set to true.
      SWIGTYPE_p_CEnumAnnotationT_std__string_CUndoData__Type_t ret = new SWIGTYPE_p_CEnumAnnotationT_std__string_CUndoData__Type_t(COPASIPINVOKE.CUndoData_TypeName_get(), true);
      return ret;
    }
  }

  /// <summary>
  /// A zero pointer from the native side becomes null; any other result is wrapped without
  /// ownership before the pending-exception check.
  /// </summary>
  public static CUndoObjectInterface getObject(CDataModel dataModel, CData data) {
    IntPtr cPtr = COPASIPINVOKE.CUndoData_getObject(CDataModel.getCPtr(dataModel), CData.getCPtr(data));
    CUndoObjectInterface ret = (cPtr == IntPtr.Zero) ? null : new CUndoObjectInterface(cPtr, false);
    if (COPASIPINVOKE.SWIGPendingException.Pending) throw COPASIPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Each public constructor creates a native record and marks this wrapper as its owner. The
  /// overloads taking CData or a source record also check for a pending native exception.
  /// </summary>
  public CUndoData() : this(COPASIPINVOKE.new_CUndoData__SWIG_0(), true) {
  }

  public CUndoData(int type, CUndoObjectInterface pObject, uint authorId) : this(COPASIPINVOKE.new_CUndoData__SWIG_1(type, CUndoObjectInterface.getCPtr(pObject), authorId), true) {
  }

  public CUndoData(int type, CUndoObjectInterface pObject) : this(COPASIPINVOKE.new_CUndoData__SWIG_2(type, CUndoObjectInterface.getCPtr(pObject)), true) {
  }

  public CUndoData(int type, CData data, uint authorId) : this(COPASIPINVOKE.new_CUndoData__SWIG_3(type, CData.getCPtr(data), authorId), true) {
    if (COPASIPINVOKE.SWIGPendingException.Pending) throw COPASIPINVOKE.SWIGPendingException.Retrieve();
  }

  public CUndoData(int type, CData data) : this(COPASIPINVOKE.new_CUndoData__SWIG_4(type, CData.getCPtr(data)), true) {
    if (COPASIPINVOKE.SWIGPendingException.Pending) throw COPASIPINVOKE.SWIGPendingException.Retrieve();
  }

  public CUndoData(CUndoData src) : this(COPASIPINVOKE.new_CUndoData__SWIG_5(CUndoData.getCPtr(src)), true) {
    if (COPASIPINVOKE.SWIGPendingException.Pending) throw COPASIPINVOKE.SWIGPendingException.Retrieve();
  }

  public int getType() {
    int ret = COPASIPINVOKE.CUndoData_getType(swigCPtr);
    return ret;
  }

  public bool addProperty(int property, CDataValue value) {
    bool ret = COPASIPINVOKE.CUndoData_addProperty__SWIG_0(swigCPtr, property, CDataValue.getCPtr(value));
    if (COPASIPINVOKE.SWIGPendingException.Pending) throw COPASIPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Takes both an old and a new value, where the overload above takes a single value.
  /// </summary>
  public bool addProperty(int property, CDataValue oldValue, CDataValue newValue) {
    bool ret = COPASIPINVOKE.CUndoData_addProperty__SWIG_1(swigCPtr, property, CDataValue.getCPtr(oldValue), CDataValue.getCPtr(newValue));
    if (COPASIPINVOKE.SWIGPendingException.Pending) throw COPASIPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public bool removeProperty(int property) {
    bool ret = COPASIPINVOKE.CUndoData_removeProperty(swigCPtr, property);
    return ret;
  }

  public bool isSetProperty(int property) {
    bool ret = COPASIPINVOKE.CUndoData_isSetProperty(swigCPtr, property);
    return ret;
  }

  public bool appendData(CData data) {
    bool ret = COPASIPINVOKE.CUndoData_appendData__SWIG_0(swigCPtr, CData.getCPtr(data));
    if (COPASIPINVOKE.SWIGPendingException.Pending) throw COPASIPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public bool appendData(CData oldData, CData newData) {
    bool ret = COPASIPINVOKE.CUndoData_appendData__SWIG_1(swigCPtr, CData.getCPtr(oldData), CData.getCPtr(newData));
    if (COPASIPINVOKE.SWIGPendingException.Pending) throw COPASIPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public bool addPreProcessData(CUndoData dependentData) {
    bool ret = COPASIPINVOKE.CUndoData_addPreProcessData__SWIG_0(swigCPtr, CUndoData.getCPtr(dependentData));
    if (COPASIPINVOKE.SWIGPendingException.Pending) throw COPASIPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Takes a wrapped native vector of records instead of a single record; addPostProcessData has
  /// the same split.
  /// </summary>
  public bool addPreProcessData(SWIGTYPE_p_std__vectorT_CUndoData_t dependentData) {
    bool ret = COPASIPINVOKE.CUndoData_addPreProcessData__SWIG_1(swigCPtr, SWIGTYPE_p_std__vectorT_CUndoData_t.getCPtr(dependentData));
    if (COPASIPINVOKE.SWIGPendingException.Pending) throw COPASIPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public bool addPostProcessData(CUndoData dependentData) {
    bool ret = COPASIPINVOKE.CUndoData_addPostProcessData__SWIG_0(swigCPtr, CUndoData.getCPtr(dependentData));
    if (COPASIPINVOKE.SWIGPendingException.Pending) throw COPASIPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public bool addPostProcessData(SWIGTYPE_p_std__vectorT_CUndoData_t dependentData) {
    bool ret = COPASIPINVOKE.CUndoData_addPostProcessData__SWIG_1(swigCPtr, SWIGTYPE_p_std__vectorT_CUndoData_t.getCPtr(dependentData));
    if (COPASIPINVOKE.SWIGPendingException.Pending) throw COPASIPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public CData getOldData() {
    // Passes false, so the returned CData wrapper is not marked as owner; getNewData and
    // getMetaData do the same.
    CData ret = new CData(COPASIPINVOKE.CUndoData_getOldData(swigCPtr), false);
    return ret;
  }

  public CData getNewData() {
    CData ret = new CData(COPASIPINVOKE.CUndoData_getNewData(swigCPtr), false);
    return ret;
  }

  public SWIGTYPE_p_std__vectorT_CUndoData_t getPreProcessData() {
    // The returned list wrapper is not an owner, unlike the one from TypeName.
    SWIGTYPE_p_std__vectorT_CUndoData_t ret = new SWIGTYPE_p_std__vectorT_CUndoData_t(COPASIPINVOKE.CUndoData_getPreProcessData__SWIG_0(swigCPtr), false);
    return ret;
  }

  public SWIGTYPE_p_std__vectorT_CUndoData_t getPostProcessData() {
    SWIGTYPE_p_std__vectorT_CUndoData_t ret = new SWIGTYPE_p_std__vectorT_CUndoData_t(COPASIPINVOKE.CUndoData_getPostProcessData__SWIG_0(swigCPtr), false);
    return ret;
  }

  public StringSet getChangedProperties() {
    StringSet ret = new StringSet(COPASIPINVOKE.CUndoData_getChangedProperties(swigCPtr), false);
    return ret;
  }

  public bool isChangedProperty(int property) {
    bool ret = COPASIPINVOKE.CUndoData_isChangedProperty(swigCPtr, property);
    return ret;
  }

  /// <summary>
  /// A null changes argument reaches the native side as a zero handle through getCPtr; undo below
  /// uses the same signature and checks.
  /// </summary>
  public bool apply(CDataModel dataModel, CUndoData.CChangeSet changes, bool execute) {
    bool ret = COPASIPINVOKE.CUndoData_apply(swigCPtr, CDataModel.getCPtr(dataModel), CUndoData.CChangeSet.getCPtr(changes), execute);
    if (COPASIPINVOKE.SWIGPendingException.Pending) throw COPASIPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public bool undo(CDataModel dataModel, CUndoData.CChangeSet changes, bool execute) {
    bool ret = COPASIPINVOKE.CUndoData_undo(swigCPtr, CDataModel.getCPtr(dataModel), CUndoData.CChangeSet.getCPtr(changes), execute);
    if (COPASIPINVOKE.SWIGPendingException.Pending) throw COPASIPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public bool addMetaDataProperty(string property, CDataValue value) {
    bool ret = COPASIPINVOKE.CUndoData_addMetaDataProperty(swigCPtr, property, CDataValue.getCPtr(value));
    if (COPASIPINVOKE.SWIGPendingException.Pending) throw COPASIPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public bool appendMetaData(CData data) {
    bool ret = COPASIPINVOKE.CUndoData_appendMetaData(swigCPtr, CData.getCPtr(data));
    if (COPASIPINVOKE.SWIGPendingException.Pending) throw COPASIPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public bool removeMetaDataProperty(string property) {
    bool ret = COPASIPINVOKE.CUndoData_removeMetaDataProperty(swigCPtr, property);
    if (COPASIPINVOKE.SWIGPendingException.Pending) throw COPASIPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public bool isSetMetaDataProperty(string property) {
    bool ret = COPASIPINVOKE.CUndoData_isSetMetaDataProperty(swigCPtr, property);
    if (COPASIPINVOKE.SWIGPendingException.Pending) throw COPASIPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public CDataValue getMetaDataProperty(string property) {
    // The pending-exception check runs only after the non-owning wrapper is built, so a failed
    // lookup throws instead of returning that wrapper.
    CDataValue ret = new CDataValue(COPASIPINVOKE.CUndoData_getMetaDataProperty(swigCPtr, property), false);
    if (COPASIPINVOKE.SWIGPendingException.Pending) throw COPASIPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public CData getMetaData() {
    CData ret = new CData(COPASIPINVOKE.CUndoData_getMetaData(swigCPtr), false);
    return ret;
  }

  public SWIGTYPE_p_std__time_t getTime() {
    // Returns a non-owning wrapper directly, without the null check that getLocalTime and
    // getUTCTime apply.
    SWIGTYPE_p_std__time_t ret = new SWIGTYPE_p_std__time_t(COPASIPINVOKE.CUndoData_getTime(swigCPtr), false);
    return ret;
  }

  public SWIGTYPE_p_std__tm getLocalTime() {
    IntPtr cPtr = COPASIPINVOKE.CUndoData_getLocalTime(swigCPtr);
    // A zero native pointer becomes null; getUTCTime below does the same.
    SWIGTYPE_p_std__tm ret = (cPtr == IntPtr.Zero) ? null : new SWIGTYPE_p_std__tm(cPtr, false);
    return ret;
  }

  public SWIGTYPE_p_std__tm getUTCTime() {
    IntPtr cPtr = COPASIPINVOKE.CUndoData_getUTCTime(swigCPtr);
    SWIGTYPE_p_std__tm ret = (cPtr == IntPtr.Zero) ? null : new SWIGTYPE_p_std__tm(cPtr, false);
    return ret;
  }

  public uint getAuthorID() {
    uint ret = COPASIPINVOKE.CUndoData_getAuthorID(swigCPtr);
    return ret;
  }

  public string getObjectDisplayName() {
    string ret = COPASIPINVOKE.CUndoData_getObjectDisplayName(swigCPtr);
    return ret;
  }

  public string getObjectCN(bool apply) {
    string ret = COPASIPINVOKE.CUndoData_getObjectCN(swigCPtr, apply);
    return ret;
  }

  public string getObjectType() {
    string ret = COPASIPINVOKE.CUndoData_getObjectType(swigCPtr);
    return ret;
  }

  public bool empty() {
    bool ret = COPASIPINVOKE.CUndoData_empty(swigCPtr);
    return ret;
  }

  public void clear() {
    COPASIPINVOKE.CUndoData_clear(swigCPtr);
  }

  /// <summary>
  /// Holds one native change description whose four fields are exposed as properties. Each get and
  /// set goes straight to the native object, so no value is kept in managed memory.
  /// </summary>
  public class ChangeInfo : IDisposable {
    private HandleRef swigCPtr;
    protected bool swigCMemOwn;

    internal ChangeInfo(IntPtr cPtr, bool cMemoryOwn) {
      swigCMemOwn = cMemoryOwn;
      swigCPtr = new HandleRef(this, cPtr);
    }

    internal static HandleRef getCPtr(CUndoData.ChangeInfo obj) {
      return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
    }

    internal static HandleRef swigRelease(CUndoData.ChangeInfo obj) {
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

    ~ChangeInfo() {
      Dispose(false);
    }

    public void Dispose() {
      Dispose(true);
      GC.SuppressFinalize(this);
    }

    protected virtual void Dispose(bool disposing) {
      lock(this) {
        if(swigCPtr.Handle != IntPtr.Zero) {
          if (swigCMemOwn) {
            swigCMemOwn = false;
            COPASIPINVOKE.delete_CUndoData_ChangeInfo(swigCPtr);
          }
          swigCPtr = new HandleRef(null, IntPtr.Zero);
        }
      }
    }

    public int type {
      set {
        COPASIPINVOKE.CUndoData_ChangeInfo_type_set(swigCPtr, value);
      } 
      get {
        int ret = COPASIPINVOKE.CUndoData_ChangeInfo_type_get(swigCPtr);
        return ret;
      } 
    }

    /// <summary>
    /// String fields check for a pending exception on both get and set, unlike the int type field.
    /// </summary>
    public string objectType {
      set {
        COPASIPINVOKE.CUndoData_ChangeInfo_objectType_set(swigCPtr, value);
        if (COPASIPINVOKE.SWIGPendingException.Pending) throw COPASIPINVOKE.SWIGPendingException.Retrieve();
      } 
      get {
        string ret = COPASIPINVOKE.CUndoData_ChangeInfo_objectType_get(swigCPtr);
        if (COPASIPINVOKE.SWIGPendingException.Pending) throw COPASIPINVOKE.SWIGPendingException.Retrieve();
        return ret;
      } 
    }

    public string objectBefore {
      set {
        COPASIPINVOKE.CUndoData_ChangeInfo_objectBefore_set(swigCPtr, value);
        if (COPASIPINVOKE.SWIGPendingException.Pending) throw COPASIPINVOKE.SWIGPendingException.Retrieve();
      } 
      get {
        string ret = COPASIPINVOKE.CUndoData_ChangeInfo_objectBefore_get(swigCPtr);
        if (COPASIPINVOKE.SWIGPendingException.Pending) throw COPASIPINVOKE.SWIGPendingException.Retrieve();
        return ret;
      } 
    }

    public string objectAfter {
      set {
        COPASIPINVOKE.CUndoData_ChangeInfo_objectAfter_set(swigCPtr, value);
        if (COPASIPINVOKE.SWIGPendingException.Pending) throw COPASIPINVOKE.SWIGPendingException.Retrieve();
      } 
      get {
        string ret = COPASIPINVOKE.CUndoData_ChangeInfo_objectAfter_get(swigCPtr);
        if (COPASIPINVOKE.SWIGPendingException.Pending) throw COPASIPINVOKE.SWIGPendingException.Retrieve();
        return ret;
      } 
    }

    /// <summary>
    /// Creates a new native ChangeInfo that this wrapper owns.
    /// </summary>
    public ChangeInfo() : this(COPASIPINVOKE.new_CUndoData_ChangeInfo(), true) {
    }

  }

  /// <summary>
  /// Native collection that add fills with ChangeInfo entries, passed to apply and undo; it follows
  /// the same ownership and disposal pattern as the enclosing class.
  /// </summary>
  public class CChangeSet : IDisposable {
    private HandleRef swigCPtr;
    protected bool swigCMemOwn;

    internal CChangeSet(IntPtr cPtr, bool cMemoryOwn) {
      swigCMemOwn = cMemoryOwn;
      swigCPtr = new HandleRef(this, cPtr);
    }

    internal static HandleRef getCPtr(CUndoData.CChangeSet obj) {
      return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
    }

    internal static HandleRef swigRelease(CUndoData.CChangeSet obj) {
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

    ~CChangeSet() {
      Dispose(false);
    }

    public void Dispose() {
      Dispose(true);
      GC.SuppressFinalize(this);
    }

    protected virtual void Dispose(bool disposing) {
      lock(this) {
        if(swigCPtr.Handle != IntPtr.Zero) {
          if (swigCMemOwn) {
            swigCMemOwn = false;
            COPASIPINVOKE.delete_CUndoData_CChangeSet(swigCPtr);
          }
          swigCPtr = new HandleRef(null, IntPtr.Zero);
        }
      }
    }

    public CChangeSet() : this(COPASIPINVOKE.new_CUndoData_CChangeSet__SWIG_0(), true) {
    }

    /// <summary>
    /// Builds a new owned native set from src; a null src becomes a zero handle.
    /// </summary>
    public CChangeSet(CUndoData.CChangeSet src) : this(COPASIPINVOKE.new_CUndoData_CChangeSet__SWIG_1(CUndoData.CChangeSet.getCPtr(src)), true) {
      if (COPASIPINVOKE.SWIGPendingException.Pending) throw COPASIPINVOKE.SWIGPendingException.Retrieve();
    }

    public void add(CUndoData.ChangeInfo info) {
      // Passes info by handle and leaves that wrapper's ownership flag unchanged.
      COPASIPINVOKE.CUndoData_CChangeSet_add(swigCPtr, CUndoData.ChangeInfo.getCPtr(info));
      if (COPASIPINVOKE.SWIGPendingException.Pending) throw COPASIPINVOKE.SWIGPendingException.Retrieve();
    }

    public void clear() {
      COPASIPINVOKE.CUndoData_CChangeSet_clear(swigCPtr);
    }

    public bool empty() {
      bool ret = COPASIPINVOKE.CUndoData_CChangeSet_empty(swigCPtr);
      return ret;
    }

  }

  /// <summary>
  /// Integer codes 0 to 2; Type___SIZE is one past the last of them.
  /// </summary>
  public const int Type_INSERT = 0;
  public const int Type_CHANGE = 1;
  public const int Type_REMOVE = 2;
  public const int Type___SIZE = 3;
}

}
