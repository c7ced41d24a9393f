/*
 * Wraps a native state template built from a model. It is an ordered set of model entities with
 * separate counts and indexed access for the independent, dependent, variable and fixed groups.
 * add and remove change the set, and getIndex looks up an entity's position. The entity getters
 * return borrowed wrappers created as their concrete subtype. The wrapper follows the owned-handle
 * pattern with a finalizer.
 */
namespace org.WELTAVEX {

public class CStateTemplate : System.IDisposable {
  private System.Runtime.InteropServices.HandleRef swigCPtr;
  protected bool swigCMemOwn;

  internal CStateTemplate(nint cPtr, bool cMemoryOwn) {
    swigCMemOwn = cMemoryOwn;
    swigCPtr = new System.Runtime.InteropServices.HandleRef(this, cPtr);
  }

  internal static System.Runtime.InteropServices.HandleRef getCPtr(CStateTemplate obj) {
    return (obj == null) ? new System.Runtime.InteropServices.HandleRef(null, System.IntPtr.Zero) : obj.swigCPtr;
  }

  /// <summary>
  /// Throws for a borrowed wrapper. Otherwise it clears the flag so Dispose keeps the native
  /// template alive, then returns its pointer.
  /// </summary>
  internal static System.Runtime.InteropServices.HandleRef swigRelease(CStateTemplate obj) {
    if (obj != null) {
      if (!obj.swigCMemOwn)
        throw new System.ApplicationException("Cannot release ownership as memory is not owned");
      System.Runtime.InteropServices.HandleRef ptr = obj.swigCPtr;
      obj.swigCMemOwn = false;
      obj.Dispose();
      return ptr;
    } else {
      return new System.Runtime.InteropServices.HandleRef(null, System.IntPtr.Zero);
    }
  }

  ~CStateTemplate() {
    Dispose(false);
  }

  public void Dispose() {
    Dispose(true);
    System.GC.SuppressFinalize(this);
  }

  /// <summary>
  /// The handle is zeroed after the optional delete, so repeated calls do nothing.
  /// </summary>
  protected virtual void Dispose(bool disposing) {
    lock(this) {
      if (swigCPtr.Handle != System.IntPtr.Zero) {
        if (swigCMemOwn) {
          swigCMemOwn = false;
          COPASIPINVOKE.delete_CStateTemplate(swigCPtr);
        }
        swigCPtr = new System.Runtime.InteropServices.HandleRef(null, System.IntPtr.Zero);
      }
    }
  }

  /// <summary>
  /// Builds from model as an owned object. A native failure is rethrown after the wrapper exists.
  /// </summary>
  public CStateTemplate(CModel model) : this(COPASIPINVOKE.new_CStateTemplate(CModel.getCPtr(model)), true) {
    if (COPASIPINVOKE.SWIGPendingException.Pending) throw COPASIPINVOKE.SWIGPendingException.Retrieve();
  }

  public void add(CModelEntity entity) {
    // A null entity is passed as a zero handle. Neither add nor remove reports success.
    COPASIPINVOKE.CStateTemplate_add(swigCPtr, CModelEntity.getCPtr(entity));
  }

  public void remove(CModelEntity entity) {
    COPASIPINVOKE.CStateTemplate_remove(swigCPtr, CModelEntity.getCPtr(entity));
  }

  public uint getIndex(CModelEntity entity) {
    // The position is returned as native code gives it; nothing is checked here.
    uint ret = COPASIPINVOKE.CStateTemplate_getIndex(swigCPtr, CModelEntity.getCPtr(entity));
    return ret;
  }

  public SizeTVector getUserOrder() {
    // The vector is borrowed and not null-checked, unlike the entity getters, which go through
    // InstantiateConcrete_CModelEntity.
    SizeTVector ret = new SizeTVector(COPASIPINVOKE.CStateTemplate_getUserOrder(swigCPtr), false);
    return ret;
  }

  public uint getNumIndependent() {
    // Each count comes from native code on every call and is never stored.
    uint ret = COPASIPINVOKE.CStateTemplate_getNumIndependent(swigCPtr);
    return ret;
  }

  public uint getNumDependent() {
    uint ret = COPASIPINVOKE.CStateTemplate_getNumDependent(swigCPtr);
    return ret;
  }

  public uint getNumVariable() {
    uint ret = COPASIPINVOKE.CStateTemplate_getNumVariable(swigCPtr);
    return ret;
  }

  public uint getNumFixed() {
    uint ret = COPASIPINVOKE.CStateTemplate_getNumFixed(swigCPtr);
    return ret;
  }

  public uint size() {
    uint ret = COPASIPINVOKE.CStateTemplate_size(swigCPtr);
    return ret;
  }

  public CModelEntity getEntity(uint index) {
    nint cPtr = COPASIPINVOKE.CStateTemplate_getEntity(swigCPtr, index);
    // InstantiateConcrete_CModelEntity picks the wrapper subtype, and false makes it borrowed. The
    // index is not bounds-checked here.
    CModelEntity ret = COPASIPINVOKE.InstantiateConcrete_CModelEntity(cPtr, false);
    return ret;
  }

  public CModelEntity getIndependent(uint index) {
    nint cPtr = COPASIPINVOKE.CStateTemplate_getIndependent(swigCPtr, index);
    CModelEntity ret = COPASIPINVOKE.InstantiateConcrete_CModelEntity(cPtr, false);
    return ret;
  }

  public CModelEntity getDependent(uint index) {
    nint cPtr = COPASIPINVOKE.CStateTemplate_getDependent(swigCPtr, index);
    CModelEntity ret = COPASIPINVOKE.InstantiateConcrete_CModelEntity(cPtr, false);
    return ret;
  }

  public CModelEntity getFixed(uint index) {
    nint cPtr = COPASIPINVOKE.CStateTemplate_getFixed(swigCPtr, index);
    CModelEntity ret = COPASIPINVOKE.InstantiateConcrete_CModelEntity(cPtr, false);
    return ret;
  }

}

}
