namespace org.WELTAVEX {

using System;
using System.Runtime.InteropServices;

public class CModelParameterSpecies : CModelParameter {
  private HandleRef swigCPtr;

  /// <summary>
  /// The upcast pointer goes to CModelParameter while swigCPtr keeps the original, so species calls
  /// and base calls may use different addresses for the same native object.
  /// </summary>
  internal CModelParameterSpecies(IntPtr cPtr, bool cMemoryOwn) : base(COPASIPINVOKE.CModelParameterSpecies_SWIGUpcast(cPtr), cMemoryOwn) {
    swigCPtr = new HandleRef(this, cPtr);
  }

  internal static HandleRef getCPtr(CModelParameterSpecies obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  /// <summary>
  /// An owned species can be handed to native code this way. The flag is cleared first, so the
  /// Dispose that follows only zeroes swigCPtr, and the caller receives the handle captured
  /// beforehand. A wrapper that does not own its object throws instead.
  /// </summary>
  internal static HandleRef swigRelease(CModelParameterSpecies obj) {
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

  protected override void Dispose(bool disposing) {
    lock(this) {
      if(swigCPtr.Handle != IntPtr.Zero) {
        if (swigCMemOwn) {
          swigCMemOwn = false;
          COPASIPINVOKE.delete_CModelParameterSpecies(swigCPtr);
        }
        swigCPtr = new HandleRef(null, IntPtr.Zero);
      }
      base.Dispose(disposing);
    }
  }

  /// <summary>
  /// Each createUndoData overload forwards the arguments it has and throws any error native code
  /// left pending.
  /// </summary>
  public override void createUndoData(CUndoData undoData, int type, CData oldData, int framework) {
    COPASIPINVOKE.CModelParameterSpecies_createUndoData__SWIG_0(swigCPtr, CUndoData.getCPtr(undoData), type, CData.getCPtr(oldData), framework);
    if (COPASIPINVOKE.SWIGPendingException.Pending) throw COPASIPINVOKE.SWIGPendingException.Retrieve();
  }

  public override void createUndoData(CUndoData undoData, int type, CData oldData) {
    COPASIPINVOKE.CModelParameterSpecies_createUndoData__SWIG_1(swigCPtr, CUndoData.getCPtr(undoData), type, CData.getCPtr(oldData));
    if (COPASIPINVOKE.SWIGPendingException.Pending) throw COPASIPINVOKE.SWIGPendingException.Retrieve();
  }

  public override void createUndoData(CUndoData undoData, int type) {
    COPASIPINVOKE.CModelParameterSpecies_createUndoData__SWIG_2(swigCPtr, CUndoData.getCPtr(undoData), type);
    if (COPASIPINVOKE.SWIGPendingException.Pending) throw COPASIPINVOKE.SWIGPendingException.Retrieve();
  }

  public CModelParameterSpecies(CModelParameterGroup pParent, int type) : this(COPASIPINVOKE.new_CModelParameterSpecies__SWIG_0(CModelParameterGroup.getCPtr(pParent), type), true) {
  }

  public CModelParameterSpecies(CModelParameterGroup pParent) : this(COPASIPINVOKE.new_CModelParameterSpecies__SWIG_1(CModelParameterGroup.getCPtr(pParent)), true) {
  }

  public CModelParameterSpecies(CModelParameterSpecies src, CModelParameterGroup pParent) : this(COPASIPINVOKE.new_CModelParameterSpecies__SWIG_2(CModelParameterSpecies.getCPtr(src), CModelParameterGroup.getCPtr(pParent)), true) {
    if (COPASIPINVOKE.SWIGPendingException.Pending) throw COPASIPINVOKE.SWIGPendingException.Retrieve();
  }

  public override string getName() {
    string ret = COPASIPINVOKE.CModelParameterSpecies_getName(swigCPtr);
    return ret;
  }

  public override void compile() {
    COPASIPINVOKE.CModelParameterSpecies_compile(swigCPtr);
  }

  /// <summary>
  /// The CN is passed by its native pointer, so a null cn reaches native code as IntPtr.Zero. A
  /// recorded error is rethrown afterwards.
  /// </summary>
  public override void setCN(CRegisteredCommonName cn) {
    COPASIPINVOKE.CModelParameterSpecies_setCN(swigCPtr, CRegisteredCommonName.getCPtr(cn));
    if (COPASIPINVOKE.SWIGPendingException.Pending) throw COPASIPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// The three-argument form passes updateModelIfActive explicitly, while the two-argument form
  /// leaves that choice to native code.
  /// </summary>
  public virtual void setValue(double value, int framework, bool updateModelIfActive) {
    COPASIPINVOKE.CModelParameterSpecies_setValue__SWIG_0(swigCPtr, value, framework, updateModelIfActive);
  }

  public virtual void setValue(double value, int framework) {
    COPASIPINVOKE.CModelParameterSpecies_setValue__SWIG_1(swigCPtr, value, framework);
  }

  /// <summary>
  /// framework selects which value native code returns, and the double comes back without
  /// conversion.
  /// </summary>
  public virtual double getValue(int framework) {
    double ret = COPASIPINVOKE.CModelParameterSpecies_getValue(swigCPtr, framework);
    return ret;
  }

  public override bool updateModel() {
    bool ret = COPASIPINVOKE.CModelParameterSpecies_updateModel(swigCPtr);
    return ret;
  }

}

}
