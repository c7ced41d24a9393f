namespace org.WELTAVEX {

using System;
using System.Runtime.InteropServices;

public class CModelParameterReactionParameter : CModelParameter {
  private HandleRef swigCPtr;

  /// <summary>
  /// As in the sibling wrappers, the base gets the upcast pointer while swigCPtr keeps the original
  /// for the calls made here.
  /// </summary>
  internal CModelParameterReactionParameter(IntPtr cPtr, bool cMemoryOwn) : base(COPASIPINVOKE.CModelParameterReactionParameter_SWIGUpcast(cPtr), cMemoryOwn) {
    swigCPtr = new HandleRef(this, cPtr);
  }

  internal static HandleRef getCPtr(CModelParameterReactionParameter obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  internal static HandleRef swigRelease(CModelParameterReactionParameter obj) {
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
          COPASIPINVOKE.delete_CModelParameterReactionParameter(swigCPtr);
        }
        swigCPtr = new HandleRef(null, IntPtr.Zero);
      }
      base.Dispose(disposing);
    }
  }

  public static CCommonName getReactionCN(CCommonName reactionParameterCN) {
    // The returned name is created with ownership true, so each call yields a native object the
    // caller should dispose. A pending native error is thrown only after that wrapper exists.
    CCommonName ret = new CCommonName(COPASIPINVOKE.CModelParameterReactionParameter_getReactionCN(CCommonName.getCPtr(reactionParameterCN)), true);
    if (COPASIPINVOKE.SWIGPendingException.Pending) throw COPASIPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public CModelParameterReactionParameter(CModelParameterGroup pParent, int type) : this(COPASIPINVOKE.new_CModelParameterReactionParameter__SWIG_0(CModelParameterGroup.getCPtr(pParent), type), true) {
  }

  public CModelParameterReactionParameter(CModelParameterGroup pParent) : this(COPASIPINVOKE.new_CModelParameterReactionParameter__SWIG_1(CModelParameterGroup.getCPtr(pParent)), true) {
  }

  public CModelParameterReactionParameter(CModelParameterReactionParameter src, CModelParameterGroup pParent) : this(COPASIPINVOKE.new_CModelParameterReactionParameter__SWIG_2(CModelParameterReactionParameter.getCPtr(src), CModelParameterGroup.getCPtr(pParent)), true) {
    if (COPASIPINVOKE.SWIGPendingException.Pending) throw COPASIPINVOKE.SWIGPendingException.Retrieve();
  }

  public override void compile() {
    COPASIPINVOKE.CModelParameterReactionParameter_compile(swigCPtr);
  }

  public CReaction getReaction() {
    IntPtr cPtr = COPASIPINVOKE.CModelParameterReactionParameter_getReaction(swigCPtr);
    // A zero pointer becomes null; otherwise the wrapper does not own the reaction, so disposing
    // it leaves the native reaction in place.
    CReaction ret = (cPtr == IntPtr.Zero) ? null : new CReaction(cPtr, false);
    return ret;
  }

  public void setGlobalQuantityCN(string globalQuantityCN) {
    COPASIPINVOKE.CModelParameterReactionParameter_setGlobalQuantityCN(swigCPtr, globalQuantityCN);
    // The CN is marshalled as a string to native code, which may record an error that is rethrown
    // here.
    if (COPASIPINVOKE.SWIGPendingException.Pending) throw COPASIPINVOKE.SWIGPendingException.Retrieve();
  }

  public CRegisteredCommonName getGlobalQuantityCN() {
    // The result is built with ownership false and without a zero check, so disposing it never
    // deletes the native name.
    CRegisteredCommonName ret = new CRegisteredCommonName(COPASIPINVOKE.CModelParameterReactionParameter_getGlobalQuantityCN(swigCPtr), false);
    return ret;
  }

}

}
