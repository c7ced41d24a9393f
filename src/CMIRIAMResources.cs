/*
 * Wraps a native resource collection that derives from CWeltavexParameterGroup, so each instance
 * carries two views of one native object. The base receives an upcast pointer, while this class
 * keeps the original pointer for its own calls. Disposal deletes through this class's native
 * delete, then hands control to the base Dispose. Accessors return non-owning wrappers for the
 * collection, single resources and the resource list, so those wrappers never free native memory.
 * Calls that take strings or other wrappers check for a pending native exception and rethrow it.
 */
using System;
using System.Runtime.InteropServices;

namespace org.WELTAVEX {

public class CMIRIAMResources : CWeltavexParameterGroup {
  private HandleRef swigCPtr;

  /// <summary>
  /// The base gets the pointer converted by CMIRIAMResources_SWIGUpcast, and swigCPtr keeps the
  /// unconverted one. The two may differ, so each class must use its own.
  /// </summary>
  internal CMIRIAMResources(IntPtr cPtr, bool cMemoryOwn) : base(COPASIPINVOKE.CMIRIAMResources_SWIGUpcast(cPtr), cMemoryOwn) {
    swigCPtr = new HandleRef(this, cPtr);
  }

  internal static HandleRef getCPtr(CMIRIAMResources obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  /// <summary>
  /// The checked and cleared swigCMemOwn is the flag inherited from the base class. This class
  /// declares no flag of its own.
  /// </summary>
  internal static HandleRef swigRelease(CMIRIAMResources obj) {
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
  /// The delete runs only while the flag is true. The flag is already false when base.Dispose is
  /// reached, and the lock is held across that base call.
  /// </summary>
  protected override void Dispose(bool disposing) {
    lock(this) {
      if (swigCPtr.Handle != IntPtr.Zero) {
        if (swigCMemOwn) {
          swigCMemOwn = false;
          COPASIPINVOKE.delete_CMIRIAMResources(swigCPtr);
        }
        swigCPtr = new HandleRef(null, IntPtr.Zero);
      }
      base.Dispose(disposing);
    }
  }

  /// <summary>
  /// This overload takes opaque pointers and returns nothing, and it has no pending-exception
  /// check.
  /// </summary>
  public static void isCitation(SWIGTYPE_p_void pData, SWIGTYPE_p_void pCallee) {
    COPASIPINVOKE.CMIRIAMResources_isCitation__SWIG_0(SWIGTYPE_p_void.getCPtr(pData), SWIGTYPE_p_void.getCPtr(pCallee));
  }

  public static bool isCitation(string uri) {
    bool ret = COPASIPINVOKE.CMIRIAMResources_isCitation__SWIG_1(uri);
    if (COPASIPINVOKE.SWIGPendingException.Pending) throw COPASIPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public CMIRIAMResources(string name, CDataContainer pParent) : this(COPASIPINVOKE.new_CMIRIAMResources__SWIG_0(name, CDataContainer.getCPtr(pParent)), true) {
    if (COPASIPINVOKE.SWIGPendingException.Pending) throw COPASIPINVOKE.SWIGPendingException.Retrieve();
  }

  public CMIRIAMResources(string name) : this(COPASIPINVOKE.new_CMIRIAMResources__SWIG_1(name), true) {
    if (COPASIPINVOKE.SWIGPendingException.Pending) throw COPASIPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// The only constructor here with no pending-exception check after the native call.
  /// </summary>
  public CMIRIAMResources() : this(COPASIPINVOKE.new_CMIRIAMResources__SWIG_2(), true) {
  }

  /// <summary>
  /// A null src or pParent each become a zero handle before the native copy call.
  /// </summary>
  public CMIRIAMResources(CMIRIAMResources src, CDataContainer pParent) : this(COPASIPINVOKE.new_CMIRIAMResources__SWIG_3(CMIRIAMResources.getCPtr(src), CDataContainer.getCPtr(pParent)), true) {
    if (COPASIPINVOKE.SWIGPendingException.Pending) throw COPASIPINVOKE.SWIGPendingException.Retrieve();
  }

  public CMIRIAMResources(CWeltavexParameterGroup group, CDataContainer pParent) : this(COPASIPINVOKE.new_CMIRIAMResources__SWIG_4(CWeltavexParameterGroup.getCPtr(group), CDataContainer.getCPtr(pParent)), true) {
    if (COPASIPINVOKE.SWIGPendingException.Pending) throw COPASIPINVOKE.SWIGPendingException.Retrieve();
  }

  public override bool elevateChildren() {
    bool ret = COPASIPINVOKE.CMIRIAMResources_elevateChildren(swigCPtr);
    return ret;
  }

  public void addMIRIAMResource(CMIRIAMResource pMIRIAMResource) {
    COPASIPINVOKE.CMIRIAMResources_addMIRIAMResource(swigCPtr, CMIRIAMResource.getCPtr(pMIRIAMResource));
  }

  /// <summary>
  /// The returned wrapper does not own its native object, so disposing it leaves that object alive.
  /// </summary>
  public CMIRIAMResources getMIRIAMResources() {
    CMIRIAMResources ret = new CMIRIAMResources(COPASIPINVOKE.CMIRIAMResources_getMIRIAMResources(swigCPtr), false);
    return ret;
  }

  public uint getMIRIAMLastUpdateDate() {
    uint ret = COPASIPINVOKE.CMIRIAMResources_getMIRIAMLastUpdateDate(swigCPtr);
    return ret;
  }

  public uint getMIRIAMUpdateFrequency() {
    uint ret = COPASIPINVOKE.CMIRIAMResources_getMIRIAMUpdateFrequency(swigCPtr);
    return ret;
  }

  /// <summary>
  /// The value is passed through unchanged, and no range check is made on this side.
  /// </summary>
  public void setMIRIAMUpdateFrequencyInDays(uint days) {
    COPASIPINVOKE.CMIRIAMResources_setMIRIAMUpdateFrequencyInDays(swigCPtr, days);
  }

  /// <summary>
  /// A null pProcessReport becomes a zero handle. A native exception is rethrown here rather than
  /// reported through the bool result.
  /// </summary>
  public bool updateMIRIAMResourcesFromFile(CProcessReport pProcessReport, string filename) {
    bool ret = COPASIPINVOKE.CMIRIAMResources_updateMIRIAMResourcesFromFile(swigCPtr, CProcessReport.getCPtr(pProcessReport), filename);
    if (COPASIPINVOKE.SWIGPendingException.Pending) throw COPASIPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// The index goes to native code unchecked, and the wrapper is non-owning, so it is only valid
  /// while the collection lives.
  /// </summary>
  public CMIRIAMResource getMIRIAMResource(uint index) {
    CMIRIAMResource ret = new CMIRIAMResource(COPASIPINVOKE.CMIRIAMResources_getMIRIAMResource(swigCPtr, index), false);
    return ret;
  }

  public uint getMIRIAMResourceIndex(string URI) {
    uint ret = COPASIPINVOKE.CMIRIAMResources_getMIRIAMResourceIndex(swigCPtr, URI);
    if (COPASIPINVOKE.SWIGPendingException.Pending) throw COPASIPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public uint getResourceIndexFromDisplayName(string displayName) {
    uint ret = COPASIPINVOKE.CMIRIAMResources_getResourceIndexFromDisplayName(swigCPtr, displayName);
    if (COPASIPINVOKE.SWIGPendingException.Pending) throw COPASIPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// InstantiateConcrete_CWeltavexParameterGroup picks the managed wrapper type for the pointer,
  /// and false keeps the result non-owning.
  /// </summary>
  public CWeltavexParameterGroup getResourceList() {
    IntPtr cPtr = COPASIPINVOKE.CMIRIAMResources_getResourceList(swigCPtr);
    CWeltavexParameterGroup ret = COPASIPINVOKE.InstantiateConcrete_CWeltavexParameterGroup(cPtr, false);
    return ret;
  }

  public void initializeParameter() {
    COPASIPINVOKE.CMIRIAMResources_initializeParameter(swigCPtr);
  }

}

}
