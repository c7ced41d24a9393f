/*
 * Wraps a native record that describes one variable through a name, symbol, xpath, SBML id and
 * term, taken from a data object at construction. Getters return strings straight from the native
 * side; setters and the data-generator call also forward to it, and only the setters check for a
 * pending native exception. Ownership and disposal follow the usual pattern: an owning wrapper
 * deletes the native record once, from Dispose or from the finalizer.
 */
using System;
using System.Runtime.InteropServices;

namespace org.WELTAVEX {

public class VariableInfo : IDisposable {
  private HandleRef swigCPtr;
  /// <summary>
  /// True when this wrapper must delete the native record; swigRelease clears it to hand the record
  /// off.
  /// </summary>
  protected bool swigCMemOwn;

  internal VariableInfo(IntPtr cPtr, bool cMemoryOwn) {
    swigCMemOwn = cMemoryOwn;
    swigCPtr = new HandleRef(this, cPtr);
  }

  internal static HandleRef getCPtr(VariableInfo obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  internal static HandleRef swigRelease(VariableInfo obj) {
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
  /// Finalizer path; it does nothing if Dispose already zeroed the handle.
  /// </summary>
  ~VariableInfo() {
    Dispose(false);
  }

  public void Dispose() {
    Dispose(true);
    GC.SuppressFinalize(this);
  }

  protected virtual void Dispose(bool disposing) {
    lock(this) {
      if (swigCPtr.Handle != IntPtr.Zero) {
        if (swigCMemOwn) {
          swigCMemOwn = false;
          COPASIPINVOKE.delete_VariableInfo(swigCPtr);
        }
        swigCPtr = new HandleRef(null, IntPtr.Zero);
      }
    }
  }

  /// <summary>
  /// Creates an owned native record from pObject; no pending-exception check follows construction.
  /// </summary>
  public VariableInfo(CDataObject pObject) : this(COPASIPINVOKE.new_VariableInfo(CDataObject.getCPtr(pObject)), true) {
  }

  public SWIGTYPE_p_SedVariable addToDataGenerator(SWIGTYPE_p_SedDataGenerator pGenerator) {
    IntPtr cPtr = COPASIPINVOKE.VariableInfo_addToDataGenerator(swigCPtr, SWIGTYPE_p_SedDataGenerator.getCPtr(pGenerator));
    // A zero pointer becomes null; otherwise the result is a non-owning wrapper, so disposing it
    // never deletes the native variable.
    SWIGTYPE_p_SedVariable ret = (cPtr == IntPtr.Zero) ? null : new SWIGTYPE_p_SedVariable(cPtr, false);
    return ret;
  }

  public string getName() {
    string ret = COPASIPINVOKE.VariableInfo_getName(swigCPtr);
    return ret;
  }

  public void setName(string name) {
    COPASIPINVOKE.VariableInfo_setName(swigCPtr, name);
    // Setters rethrow errors queued by the native side; getters do not check.
    if (COPASIPINVOKE.SWIGPendingException.Pending) throw COPASIPINVOKE.SWIGPendingException.Retrieve();
  }

  public string getSymbol() {
    string ret = COPASIPINVOKE.VariableInfo_getSymbol(swigCPtr);
    return ret;
  }

  public void setSymbol(string symbol) {
    COPASIPINVOKE.VariableInfo_setSymbol(swigCPtr, symbol);
    if (COPASIPINVOKE.SWIGPendingException.Pending) throw COPASIPINVOKE.SWIGPendingException.Retrieve();
  }

  public string getXpath() {
    string ret = COPASIPINVOKE.VariableInfo_getXpath(swigCPtr);
    return ret;
  }

  public void setXpath(string xpath) {
    COPASIPINVOKE.VariableInfo_setXpath(swigCPtr, xpath);
    if (COPASIPINVOKE.SWIGPendingException.Pending) throw COPASIPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Read-only: no matching setter is exposed.
  /// </summary>
  public string getSbmlId() {
    string ret = COPASIPINVOKE.VariableInfo_getSbmlId(swigCPtr);
    return ret;
  }

  public string getTerm() {
    string ret = COPASIPINVOKE.VariableInfo_getTerm(swigCPtr);
    return ret;
  }

  public void setTerm(string term) {
    COPASIPINVOKE.VariableInfo_setTerm(swigCPtr, term);
    if (COPASIPINVOKE.SWIGPendingException.Pending) throw COPASIPINVOKE.SWIGPendingException.Retrieve();
  }

  public bool isValid() {
    bool ret = COPASIPINVOKE.VariableInfo_isValid(swigCPtr);
    return ret;
  }

}

}
