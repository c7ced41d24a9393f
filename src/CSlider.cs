/*
 * Exposes a native slider, a data container whose wrapped calls cover a target object, a value, a
 * minimum and maximum, tick settings, a scale kind and a sync state. The target can be set by
 * object pointer or by common name. Value kinds and scale kinds are plain int constants passed
 * unchecked to native code. fromData returns a borrowed slider, while the public constructors
 * build owning ones. Disposal follows the same two-pointer scheme as the other derived wrappers,
 * with the container base holding the upcast pointer.
 */
namespace org.WELTAVEX {

public class CSlider : CDataContainer {
  private System.Runtime.InteropServices.HandleRef swigCPtr;

  /// <summary>
  /// Stores the derived pointer for the slider's own native calls and hands the upcast pointer to
  /// the container base.
  /// </summary>
  internal CSlider(nint cPtr, bool cMemoryOwn) : base(COPASIPINVOKE.CSlider_SWIGUpcast(cPtr), cMemoryOwn) {
    swigCPtr = new System.Runtime.InteropServices.HandleRef(this, cPtr);
  }

  internal static System.Runtime.InteropServices.HandleRef getCPtr(CSlider obj) {
    return (obj == null) ? new System.Runtime.InteropServices.HandleRef(null, System.IntPtr.Zero) : obj.swigCPtr;
  }

  /// <summary>
  /// Hides the base version so callers receive the slider pointer. A borrowed wrapper, such as one
  /// from fromData, throws here.
  /// </summary>
  internal static new System.Runtime.InteropServices.HandleRef swigRelease(CSlider obj) {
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

  protected override void Dispose(bool disposing) {
    lock(this) {
      if (swigCPtr.Handle != System.IntPtr.Zero) {
        if (swigCMemOwn) {
          swigCMemOwn = false;
          COPASIPINVOKE.delete_CSlider(swigCPtr);
        }
        swigCPtr = new System.Runtime.InteropServices.HandleRef(null, System.IntPtr.Zero);
      }
      // Called after the owner flag is cleared, so the container base drops its pointer without a
      // second delete.
      base.Dispose(disposing);
    }
  }

  /// <summary>
  /// Static, so no slider instance is needed. ScaleName below works the same way.
  /// </summary>
  public static SWIGTYPE_p_p_char TypeName {
    get {
      nint cPtr = COPASIPINVOKE.CSlider_TypeName_get();
      // A borrowed pointer that is null when native returns zero. Each read creates a new wrapper.
      SWIGTYPE_p_p_char ret = (cPtr == System.IntPtr.Zero) ? null : new SWIGTYPE_p_p_char(cPtr, false);
      return ret;
    } 
  }

  public static SWIGTYPE_p_p_char ScaleName {
    get {
      nint cPtr = COPASIPINVOKE.CSlider_ScaleName_get();
      SWIGTYPE_p_p_char ret = (cPtr == System.IntPtr.Zero) ? null : new SWIGTYPE_p_p_char(cPtr, false);
      return ret;
    } 
  }

  public static CSlider fromData(CData data, CUndoObjectInterface pParent) {
    nint cPtr = COPASIPINVOKE.CSlider_fromData(CData.getCPtr(data), CUndoObjectInterface.getCPtr(pParent));
    // Null when no slider is produced. Otherwise the wrapper is borrowed, so disposing it does not
    // free the slider.
    CSlider ret = (cPtr == System.IntPtr.Zero) ? null : new CSlider(cPtr, false);
    // The pending-exception check runs after the wrapper is built. On a native error the exception
    // is thrown and the wrapper is simply dropped.
    if (COPASIPINVOKE.SWIGPendingException.Pending) throw COPASIPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// A native error raised while constructing is rethrown here, after the owning wrapper is already
  /// set up.
  /// </summary>
  public CSlider(string name, CDataContainer pParent) : this(COPASIPINVOKE.new_CSlider__SWIG_0(name, CDataContainer.getCPtr(pParent)), true) {
    if (COPASIPINVOKE.SWIGPendingException.Pending) throw COPASIPINVOKE.SWIGPendingException.Retrieve();
  }

  public CSlider(string name) : this(COPASIPINVOKE.new_CSlider__SWIG_1(name), true) {
    if (COPASIPINVOKE.SWIGPendingException.Pending) throw COPASIPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Unlike the other constructors, it has no pending-exception check.
  /// </summary>
  public CSlider() : this(COPASIPINVOKE.new_CSlider__SWIG_2(), true) {
  }

  /// <summary>
  /// src and pParent are passed as handles. Either may be null, which reaches native code as a zero
  /// pointer.
  /// </summary>
  public CSlider(CSlider src, CDataContainer pParent) : this(COPASIPINVOKE.new_CSlider__SWIG_3(CSlider.getCPtr(src), CDataContainer.getCPtr(pParent)), true) {
    if (COPASIPINVOKE.SWIGPendingException.Pending) throw COPASIPINVOKE.SWIGPendingException.Retrieve();
  }


  /// <summary>
  /// Value kinds for setSliderType and getSliderType. Undefined is the last value, 4.
  /// </summary>
  public const int Float = 0;

  public const int UnsignedFloat = 1;

  public const int Integer = 2;

  public const int UnsignedInteger = 3;

  public const int Undefined = 4;

  /// <summary>
  /// Scale kinds for setScaling and getScaling. These share numbers with the value kinds above, so
  /// a type constant passed as a scale is not rejected by the compiler.
  /// </summary>
  public const int linear = 0;

  public const int logarithmic = 1;

  public const int undefinedScale = 2;

  /// <summary>
  /// Only the handle of listOfContainer is passed. The returned flag is the native result, and a
  /// native error is rethrown instead of being returned.
  /// </summary>
  public bool compile(ContainerList listOfContainer) {
    bool ret = COPASIPINVOKE.CSlider_compile(swigCPtr, ContainerList.getCPtr(listOfContainer));
    if (COPASIPINVOKE.SWIGPendingException.Pending) throw COPASIPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Overrides the base key getter with the slider's own native call.
  /// </summary>
  public override string getKey() {
    string ret = COPASIPINVOKE.CSlider_getKey(swigCPtr);
    return ret;
  }

  public bool setAssociatedEntityKey(string associatedEntityKey) {
    bool ret = COPASIPINVOKE.CSlider_setAssociatedEntityKey(swigCPtr, associatedEntityKey);
    if (COPASIPINVOKE.SWIGPendingException.Pending) throw COPASIPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public string getAssociatedEntityKey() {
    string ret = COPASIPINVOKE.CSlider_getAssociatedEntityKey(swigCPtr);
    return ret;
  }

  /// <summary>
  /// The pointer overload has no pending-exception check, while the common-name overload below has
  /// one, so only the latter can throw a native error.
  /// </summary>
  public bool setSliderObject(CDataObject pObject) {
    bool ret = COPASIPINVOKE.CSlider_setSliderObject__SWIG_0(swigCPtr, CDataObject.getCPtr(pObject));
    return ret;
  }

  public bool setSliderObject(CRegisteredCommonName objectCN) {
    bool ret = COPASIPINVOKE.CSlider_setSliderObject__SWIG_1(swigCPtr, CRegisteredCommonName.getCPtr(objectCN));
    if (COPASIPINVOKE.SWIGPendingException.Pending) throw COPASIPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public CDataObject getSliderObject() {
    nint cPtr = COPASIPINVOKE.CSlider_getSliderObject(swigCPtr);
    // Most-derived borrowed wrapper. Disposing it does not free the model object.
    CDataObject ret = COPASIPINVOKE.InstantiateConcrete_CDataObject(cPtr, false);
    return ret;
  }

  /// <summary>
  /// Returns a plain string, not a common-name object, even though one setter overload takes one.
  /// </summary>
  public string getSliderObjectCN() {
    string ret = COPASIPINVOKE.CSlider_getSliderObjectCN(swigCPtr);
    return ret;
  }

  /// <summary>
  /// type should be one of Float to Undefined. No check is made here, and the native result is
  /// returned as given.
  /// </summary>
  public bool setSliderType(int type) {
    bool ret = COPASIPINVOKE.CSlider_setSliderType(swigCPtr, type);
    return ret;
  }

  public int getSliderType() {
    int ret = COPASIPINVOKE.CSlider_getSliderType(swigCPtr);
    return ret;
  }

  public bool setOriginalValue(double value) {
    bool ret = COPASIPINVOKE.CSlider_setOriginalValue(swigCPtr, value);
    return ret;
  }

  public double getOriginalValue() {
    double ret = COPASIPINVOKE.CSlider_getOriginalValue(swigCPtr);
    return ret;
  }

  /// <summary>
  /// Both overloads return the native success flag. A false result means the value was not accepted
  /// as given.
  /// </summary>
  public bool setSliderValue(double value, bool writeToObject) {
    bool ret = COPASIPINVOKE.CSlider_setSliderValue__SWIG_0(swigCPtr, value, writeToObject);
    return ret;
  }

  /// <summary>
  /// Calls a separate native entry and has no writeToObject argument, so what happens about writing
  /// is decided natively.
  /// </summary>
  public bool setSliderValue(double value) {
    bool ret = COPASIPINVOKE.CSlider_setSliderValue__SWIG_1(swigCPtr, value);
    return ret;
  }

  public void resetValue() {
    COPASIPINVOKE.CSlider_resetValue(swigCPtr);
  }

  public double getSliderValue() {
    double ret = COPASIPINVOKE.CSlider_getSliderValue(swigCPtr);
    return ret;
  }

  /// <summary>
  /// Min and max are set by separate calls, each returning its own native flag, so a range change
  /// needs both results checked.
  /// </summary>
  public bool setMinValue(double minValue) {
    bool ret = COPASIPINVOKE.CSlider_setMinValue(swigCPtr, minValue);
    return ret;
  }

  public double getMinValue() {
    double ret = COPASIPINVOKE.CSlider_getMinValue(swigCPtr);
    return ret;
  }

  public bool setMaxValue(double maxValue) {
    bool ret = COPASIPINVOKE.CSlider_setMaxValue(swigCPtr, maxValue);
    return ret;
  }

  public double getMaxValue() {
    double ret = COPASIPINVOKE.CSlider_getMaxValue(swigCPtr);
    return ret;
  }

  /// <summary>
  /// Tick number and factor are uint, so negative values cannot be passed from C#.
  /// </summary>
  public bool setTickNumber(uint tickNumber) {
    bool ret = COPASIPINVOKE.CSlider_setTickNumber(swigCPtr, tickNumber);
    return ret;
  }

  public uint getTickNumber() {
    uint ret = COPASIPINVOKE.CSlider_getTickNumber(swigCPtr);
    return ret;
  }

  public bool setTickFactor(uint tickFactor) {
    bool ret = COPASIPINVOKE.CSlider_setTickFactor(swigCPtr, tickFactor);
    return ret;
  }

  public uint getTickFactor() {
    uint ret = COPASIPINVOKE.CSlider_getTickFactor(swigCPtr);
    return ret;
  }

  /// <summary>
  /// Takes one of linear, logarithmic or undefinedScale as a plain int. Nothing on this side checks
  /// the range.
  /// </summary>
  public bool setScaling(int scaling) {
    bool ret = COPASIPINVOKE.CSlider_setScaling(swigCPtr, scaling);
    return ret;
  }

  /// <summary>
  /// Compare the result with linear, logarithmic and undefinedScale, not with the value-kind
  /// constants that reuse the same numbers.
  /// </summary>
  public int getScaling() {
    int ret = COPASIPINVOKE.CSlider_getScaling(swigCPtr);
    return ret;
  }

  public void resetRange() {
    COPASIPINVOKE.CSlider_resetRange(swigCPtr);
  }

  /// <summary>
  /// setSynced, sync and writeToObject each make one native call and return nothing, so no failure
  /// is reported on this side.
  /// </summary>
  public void setSynced(bool synced) {
    COPASIPINVOKE.CSlider_setSynced(swigCPtr, synced);
  }

  public bool getSynced() {
    bool ret = COPASIPINVOKE.CSlider_getSynced(swigCPtr);
    return ret;
  }

  public void sync() {
    COPASIPINVOKE.CSlider_sync(swigCPtr);
  }

  public void writeToObject() {
    COPASIPINVOKE.CSlider_writeToObject(swigCPtr);
  }

  /// <summary>
  /// An instance method even though it takes only the name. Its int result lines up with the scale
  /// constants above, and convertScaleToScaleName maps the other way.
  /// </summary>
  public int convertScaleNameToScale(string scaleName) {
    int ret = COPASIPINVOKE.CSlider_convertScaleNameToScale(swigCPtr, scaleName);
    return ret;
  }

  public string convertScaleToScaleName(int scale) {
    string ret = COPASIPINVOKE.CSlider_convertScaleToScaleName(swigCPtr, scale);
    return ret;
  }

  public bool isValid() {
    bool ret = COPASIPINVOKE.CSlider_isValid(swigCPtr);
    return ret;
  }

}

}
