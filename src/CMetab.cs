/*
 * Wraps a native species object in a managed class so callers can create, query and change it
 * through P/Invoke calls on COPASIPINVOKE. Each instance holds a native pointer plus an ownership
 * flag kept by CModelEntity. Public constructors create owning wrappers, while wrappers returned
 * by fromData, getCompartment, getMoiety and the reference getters never own what they point at.
 * Static methods, constructors that take arguments and setCompartment check the pending-exception
 * slot after the native call and rethrow it in managed code. Disposal deletes the native object
 * only when it is owned, then hands off to the base class.
 */
namespace org.WELTAVEX {

using System;
using System.Runtime.InteropServices;

public class CMetab : CModelEntity {
  /// <summary>
  /// Pointer to the object as this class sees it; the base class keeps its own copy obtained
  /// through the upcast, so both are kept and each side calls native code with the right address.
  /// </summary>
  private HandleRef swigCPtr;

  /// <summary>
  /// The base receives the pointer converted by CMetab_SWIGUpcast, while this class keeps the
  /// unconverted one for its own native calls; cMemoryOwn decides whether Dispose will delete the
  /// native object.
  /// </summary>
  internal CMetab(IntPtr cPtr, bool cMemoryOwn) : base(COPASIPINVOKE.CMetab_SWIGUpcast(cPtr), cMemoryOwn) {
    swigCPtr = new HandleRef(this, cPtr);
  }

  /// <summary>
  /// A null wrapper maps to a zero handle, so a native call receives a null pointer instead of
  /// failing here with a null reference.
  /// </summary>
  internal static HandleRef getCPtr(CMetab obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  /// <summary>
  /// Hands the native pointer to a new owner. It throws if this wrapper does not own it, and it
  /// clears the flag before Dispose so the native object survives while the wrapper is emptied. A
  /// null argument yields a zero handle.
  /// </summary>
  internal static HandleRef swigRelease(CMetab obj) {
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
  /// The lock makes concurrent Dispose calls run one at a time. Ownership is cleared before
  /// delete_CMetab and the handle is zeroed afterwards, so a second call skips deletion;
  /// base.Dispose then releases the base class's own handle.
  /// </summary>
  protected override void Dispose(bool disposing) {
    lock(this) {
      if (swigCPtr.Handle != IntPtr.Zero) {
        if (swigCMemOwn) {
          swigCMemOwn = false;
          COPASIPINVOKE.delete_CMetab(swigCPtr);
        }
        swigCPtr = new HandleRef(null, IntPtr.Zero);
      }
      base.Dispose(disposing);
    }
  }

  /// <summary>
  /// An error raised in native code is stored as pending during the call and rethrown here before
  /// ret is returned; a null compartment is passed as a zero pointer.
  /// </summary>
  public static double convertToNumber(double concentration, CCompartment compartment) {
    double ret = COPASIPINVOKE.CMetab_convertToNumber(concentration, CCompartment.getCPtr(compartment));
    if (COPASIPINVOKE.SWIGPendingException.Pending) throw COPASIPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public static double convertToConcentration(double number, CCompartment compartment) {
    double ret = COPASIPINVOKE.CMetab_convertToConcentration(number, CCompartment.getCPtr(compartment));
    if (COPASIPINVOKE.SWIGPendingException.Pending) throw COPASIPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// The wrapper is created with ownership false, so disposing it leaves the native object alone,
  /// and a zero pointer yields null. The wrapper is built before the pending-exception check, so on
  /// error it is dropped and the exception is thrown.
  /// </summary>
  public static CMetab fromData(CData data, CUndoObjectInterface pParent) {
    IntPtr cPtr = COPASIPINVOKE.CMetab_fromData(CData.getCPtr(data), CUndoObjectInterface.getCPtr(pParent));
    CMetab ret = (cPtr == IntPtr.Zero) ? null : new CMetab(cPtr, false);
    if (COPASIPINVOKE.SWIGPendingException.Pending) throw COPASIPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Public constructors pass true, so the wrapper owns the new native object and Dispose deletes
  /// it.
  /// </summary>
  public CMetab(string name, CDataContainer pParent) : this(COPASIPINVOKE.new_CMetab__SWIG_1(name, CDataContainer.getCPtr(pParent)), true) {
    if (COPASIPINVOKE.SWIGPendingException.Pending) throw COPASIPINVOKE.SWIGPendingException.Retrieve();
  }

  public CMetab(string name) : this(COPASIPINVOKE.new_CMetab__SWIG_2(name), true) {
    if (COPASIPINVOKE.SWIGPendingException.Pending) throw COPASIPINVOKE.SWIGPendingException.Retrieve();
  }

  public CMetab() : this(COPASIPINVOKE.new_CMetab__SWIG_3(), true) {
  }

  /// <summary>
  /// Builds a new owning native copy of src under pParent; a null src or parent is passed as a zero
  /// pointer.
  /// </summary>
  public CMetab(CMetab src, CDataContainer pParent) : this(COPASIPINVOKE.new_CMetab__SWIG_4(CMetab.getCPtr(src), CDataContainer.getCPtr(pParent)), true) {
    if (COPASIPINVOKE.SWIGPendingException.Pending) throw COPASIPINVOKE.SWIGPendingException.Retrieve();
  }

  public override string getUnits() {
    string ret = COPASIPINVOKE.CMetab_getUnits(swigCPtr);
    return ret;
  }

  public override string getChildObjectUnits(CDataObject pObject) {
    string ret = COPASIPINVOKE.CMetab_getChildObjectUnits(swigCPtr, CDataObject.getCPtr(pObject));
    return ret;
  }

  /// <summary>
  /// InstantiateConcrete_CDataObject picks the wrapper type and is told it does not own the object,
  /// so disposing the result never deletes the value object; the reference getters below follow the
  /// same rule.
  /// </summary>
  public override CDataObject getValueObject() {
    IntPtr cPtr = COPASIPINVOKE.CMetab_getValueObject(swigCPtr);
    CDataObject ret = COPASIPINVOKE.InstantiateConcrete_CDataObject(cPtr, false);
    return ret;
  }

  public override string getObjectDisplayName() {
    string ret = COPASIPINVOKE.CMetab_getObjectDisplayName(swigCPtr);
    return ret;
  }

  public void cleanup() {
    COPASIPINVOKE.CMetab_cleanup(swigCPtr);
  }

  public void initCompartment(CCompartment pCompartment) {
    COPASIPINVOKE.CMetab_initCompartment__SWIG_0(swigCPtr, CCompartment.getCPtr(pCompartment));
  }

  public void initCompartment() {
    COPASIPINVOKE.CMetab_initCompartment__SWIG_1(swigCPtr);
  }

  public override bool setObjectParent(CDataContainer pParent) {
    bool ret = COPASIPINVOKE.CMetab_setObjectParent(swigCPtr, CDataContainer.getCPtr(pParent));
    return ret;
  }

  public bool setCompartment(string compName) {
    bool ret = COPASIPINVOKE.CMetab_setCompartment(swigCPtr, compName);
    if (COPASIPINVOKE.SWIGPendingException.Pending) throw COPASIPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// The issue is wrapped with ownership true, so the returned CIssue frees its native copy when
  /// disposed.
  /// </summary>
  public override CIssue compile() {
    CIssue ret = new CIssue(COPASIPINVOKE.CMetab_compile(swigCPtr), true);
    return ret;
  }

  public void compileIsInitialValueChangeAllowed() {
    COPASIPINVOKE.CMetab_compileIsInitialValueChangeAllowed(swigCPtr);
  }

  public bool isInitialValueChangeAllowed(int framework) {
    bool ret = COPASIPINVOKE.CMetab_isInitialValueChangeAllowed(swigCPtr, framework);
    return ret;
  }

  public override void calculate() {
    COPASIPINVOKE.CMetab_calculate(swigCPtr);
  }

  public void setConcentration(double concentration) {
    COPASIPINVOKE.CMetab_setConcentration(swigCPtr, concentration);
  }

  public double getConcentration() {
    double ret = COPASIPINVOKE.CMetab_getConcentration(swigCPtr);
    return ret;
  }

  public void setInitialConcentration(double initialConcentration) {
    COPASIPINVOKE.CMetab_setInitialConcentration(swigCPtr, initialConcentration);
  }

  public double getInitialConcentration() {
    double ret = COPASIPINVOKE.CMetab_getInitialConcentration(swigCPtr);
    return ret;
  }

  public CDataObject getInitialConcentrationReference() {
    IntPtr cPtr = COPASIPINVOKE.CMetab_getInitialConcentrationReference(swigCPtr);
    CDataObject ret = COPASIPINVOKE.InstantiateConcrete_CDataObject(cPtr, false);
    return ret;
  }

  public CDataObject getConcentrationReference() {
    IntPtr cPtr = COPASIPINVOKE.CMetab_getConcentrationReference(swigCPtr);
    CDataObject ret = COPASIPINVOKE.InstantiateConcrete_CDataObject(cPtr, false);
    return ret;
  }

  public CDataObject getConcentrationRateReference() {
    IntPtr cPtr = COPASIPINVOKE.CMetab_getConcentrationRateReference(swigCPtr);
    CDataObject ret = COPASIPINVOKE.InstantiateConcrete_CDataObject(cPtr, false);
    return ret;
  }

  public CDataObject getIntensiveNoiseReference() {
    IntPtr cPtr = COPASIPINVOKE.CMetab_getIntensiveNoiseReference(swigCPtr);
    CDataObject ret = COPASIPINVOKE.InstantiateConcrete_CDataObject(cPtr, false);
    return ret;
  }

  /// <summary>
  /// Non-owning wrapper; a zero pointer yields null rather than an empty wrapper.
  /// </summary>
  public CCompartment getCompartment() {
    IntPtr cPtr = COPASIPINVOKE.CMetab_getCompartment(swigCPtr);
    CCompartment ret = (cPtr == IntPtr.Zero) ? null : new CCompartment(cPtr, false);
    return ret;
  }

  public void setTransitionTime(double transitionTime) {
    COPASIPINVOKE.CMetab_setTransitionTime(swigCPtr, transitionTime);
  }

  public double getTransitionTime() {
    double ret = COPASIPINVOKE.CMetab_getTransitionTime(swigCPtr);
    return ret;
  }

  public CDataObject getTransitionTimeReference() {
    IntPtr cPtr = COPASIPINVOKE.CMetab_getTransitionTimeReference(swigCPtr);
    CDataObject ret = COPASIPINVOKE.InstantiateConcrete_CDataObject(cPtr, false);
    return ret;
  }

  public double getConcentrationRate() {
    double ret = COPASIPINVOKE.CMetab_getConcentrationRate(swigCPtr);
    return ret;
  }

  /// <summary>
  /// Passes the moiety as a pointer, and a null moiety becomes a zero pointer; the moiety wrapper's
  /// ownership flag is left unchanged.
  /// </summary>
  public void setDependsOnMoiety(CMoiety pMoiety) {
    COPASIPINVOKE.CMetab_setDependsOnMoiety(swigCPtr, CMoiety.getCPtr(pMoiety));
  }

  public bool isDependent() {
    bool ret = COPASIPINVOKE.CMetab_isDependent(swigCPtr);
    return ret;
  }

  /// <summary>
  /// Non-owning wrapper, null on a zero pointer, like getCompartment.
  /// </summary>
  public CMoiety getMoiety() {
    IntPtr cPtr = COPASIPINVOKE.CMetab_getMoiety(swigCPtr);
    CMoiety ret = (cPtr == IntPtr.Zero) ? null : new CMoiety(cPtr, false);
    return ret;
  }

  public uint getCountOfDependentReactions() {
    uint ret = COPASIPINVOKE.CMetab_getCountOfDependentReactions(swigCPtr);
    return ret;
  }

}

}
