/*
 * Wraps a native description that holds a predicate, a resource, an id and a URI as strings, and
 * that exposes an underlying CRDFTriplet and CMIRIAMResourceObject. It can be created from a name
 * with an optional parent, from a CRDFTriplet, as a copy, or recovered from CData through
 * fromData. Getters return strings or wrappers built with ownership false, and setters pass
 * strings on and rethrow native errors.
 */
namespace org.WELTAVEX {

using System;
using System.Runtime.InteropServices;

public class CBiologicalDescription : CDataContainer {
  /// <summary>
  /// The derived pointer; the CDataContainer base stores the one from
  /// CBiologicalDescription_SWIGUpcast.
  /// </summary>
  private HandleRef swigCPtr;

  internal CBiologicalDescription(IntPtr cPtr, bool cMemoryOwn) : base(COPASIPINVOKE.CBiologicalDescription_SWIGUpcast(cPtr), cMemoryOwn) {
    swigCPtr = new HandleRef(this, cPtr);
  }

  internal static HandleRef getCPtr(CBiologicalDescription obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  internal static new HandleRef swigRelease(CBiologicalDescription obj) {
    if (obj != null) {
      if (!obj.swigCMemOwn)
        throw new System.ApplicationException("Cannot release ownership as memory is not owned");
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
          // Runs before base.Dispose and clears the shared flag first, so the native object is
          // deleted once, through this type's delete call.
          COPASIPINVOKE.delete_CBiologicalDescription(swigCPtr);
        }
        swigCPtr = new HandleRef(null, IntPtr.Zero);
      }
      base.Dispose(disposing);
    }
  }

  public static CBiologicalDescription fromData(CData data, CUndoObjectInterface pParent) {
    // A zero pointer gives null. The wrapper has ownership false, and the pending-exception check
    // comes after it is built, so a native error still surfaces as an exception.
    IntPtr cPtr = COPASIPINVOKE.CBiologicalDescription_fromData(CData.getCPtr(data), CUndoObjectInterface.getCPtr(pParent));
    CBiologicalDescription ret = (cPtr == IntPtr.Zero) ? null : new CBiologicalDescription(cPtr, false);
    if (COPASIPINVOKE.SWIGPendingException.Pending) throw COPASIPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Each constructor overload calls its own native entry point, takes ownership of the new object
  /// and rethrows any pending native error. A null pParent, triplet or src is passed as a zero
  /// handle.
  /// </summary>
  public CBiologicalDescription(string objectName, CDataContainer pParent) : this(COPASIPINVOKE.new_CBiologicalDescription__SWIG_0(objectName, CDataContainer.getCPtr(pParent)), true) {
    if (COPASIPINVOKE.SWIGPendingException.Pending) throw COPASIPINVOKE.SWIGPendingException.Retrieve();
  }

  public CBiologicalDescription(string objectName) : this(COPASIPINVOKE.new_CBiologicalDescription__SWIG_1(objectName), true) {
    if (COPASIPINVOKE.SWIGPendingException.Pending) throw COPASIPINVOKE.SWIGPendingException.Retrieve();
  }

  public CBiologicalDescription(CRDFTriplet triplet, string objectName, CDataContainer pParent) : this(COPASIPINVOKE.new_CBiologicalDescription__SWIG_2(CRDFTriplet.getCPtr(triplet), objectName, CDataContainer.getCPtr(pParent)), true) {
    if (COPASIPINVOKE.SWIGPendingException.Pending) throw COPASIPINVOKE.SWIGPendingException.Retrieve();
  }

  public CBiologicalDescription(CRDFTriplet triplet, string objectName) : this(COPASIPINVOKE.new_CBiologicalDescription__SWIG_3(CRDFTriplet.getCPtr(triplet), objectName), true) {
    if (COPASIPINVOKE.SWIGPendingException.Pending) throw COPASIPINVOKE.SWIGPendingException.Retrieve();
  }

  public CBiologicalDescription(CRDFTriplet triplet) : this(COPASIPINVOKE.new_CBiologicalDescription__SWIG_4(CRDFTriplet.getCPtr(triplet)), true) {
    if (COPASIPINVOKE.SWIGPendingException.Pending) throw COPASIPINVOKE.SWIGPendingException.Retrieve();
  }

  public CBiologicalDescription(CBiologicalDescription src, CDataContainer pParent) : this(COPASIPINVOKE.new_CBiologicalDescription__SWIG_5(getCPtr(src), CDataContainer.getCPtr(pParent)), true) {
    if (COPASIPINVOKE.SWIGPendingException.Pending) throw COPASIPINVOKE.SWIGPendingException.Retrieve();
  }

  public CMIRIAMResourceObject getMIRIAMResourceObject() {
    // Both accessors wrap the native result with ownership false instead of copying it into
    // managed memory.
    CMIRIAMResourceObject ret = new CMIRIAMResourceObject(COPASIPINVOKE.CBiologicalDescription_getMIRIAMResourceObject(swigCPtr), false);
    return ret;
  }

  public CRDFTriplet getTriplet() {
    CRDFTriplet ret = new CRDFTriplet(COPASIPINVOKE.CBiologicalDescription_getTriplet(swigCPtr), false);
    return ret;
  }

  /// <summary>
  /// Overrides the key getter inherited from the base chain and calls the CBiologicalDescription
  /// entry point instead of the base one.
  /// </summary>
  public override string getKey() {
    string ret = COPASIPINVOKE.CBiologicalDescription_getKey(swigCPtr);
    return ret;
  }

  public string getPredicate() {
    string ret = COPASIPINVOKE.CBiologicalDescription_getPredicate(swigCPtr);
    return ret;
  }

  public string getResource() {
    string ret = COPASIPINVOKE.CBiologicalDescription_getResource(swigCPtr);
    return ret;
  }

  public string getId() {
    string ret = COPASIPINVOKE.CBiologicalDescription_getId(swigCPtr);
    return ret;
  }

  public string getURI() {
    string ret = COPASIPINVOKE.CBiologicalDescription_getURI(swigCPtr);
    return ret;
  }

  /// <summary>
  /// Setters rethrow native errors; clearInvalidEntries and the getters do not check for them.
  /// </summary>
  public void setPredicate(string predicate) {
    COPASIPINVOKE.CBiologicalDescription_setPredicate(swigCPtr, predicate);
    if (COPASIPINVOKE.SWIGPendingException.Pending) throw COPASIPINVOKE.SWIGPendingException.Retrieve();
  }

  public void setResource(string resource) {
    COPASIPINVOKE.CBiologicalDescription_setResource(swigCPtr, resource);
    if (COPASIPINVOKE.SWIGPendingException.Pending) throw COPASIPINVOKE.SWIGPendingException.Retrieve();
  }

  public void setId(string id) {
    COPASIPINVOKE.CBiologicalDescription_setId(swigCPtr, id);
    if (COPASIPINVOKE.SWIGPendingException.Pending) throw COPASIPINVOKE.SWIGPendingException.Retrieve();
  }

  public void clearInvalidEntries() {
    COPASIPINVOKE.CBiologicalDescription_clearInvalidEntries(swigCPtr);
  }

}

}
