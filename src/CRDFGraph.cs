/*
 * Wraps a native RDF graph in a HandleRef, using the same ownership scheme as the other wrappers:
 * the swigCMemOwn flag decides whether Dispose or the finalizer deletes the native object. The
 * public constructor creates an owned graph. fromString returns a wrapper that does not own the
 * parsed graph, so disposing it never deletes that graph. Instance methods forward the handle to
 * COPASIPINVOKE, and those taking strings rethrow any pending native exception.
 */
namespace org.WELTAVEX {

using System;
using System.Runtime.InteropServices;

public class CRDFGraph : IDisposable {
  private HandleRef swigCPtr;
  protected bool swigCMemOwn;

  internal CRDFGraph(IntPtr cPtr, bool cMemoryOwn) {
    swigCMemOwn = cMemoryOwn;
    swigCPtr = new HandleRef(this, cPtr);
  }

  internal static HandleRef getCPtr(CRDFGraph obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  internal static HandleRef swigRelease(CRDFGraph obj) {
    // Throws if this wrapper does not own its pointer; otherwise it clears ownership before
    // Dispose, so the returned pointer survives for the caller to manage.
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

  ~CRDFGraph() {
    Dispose(false);
  }

  public void Dispose() {
    Dispose(true);
    GC.SuppressFinalize(this);
  }

  protected virtual void Dispose(bool disposing) {
    // Locked and guarded by the zero-handle check, so repeated Dispose calls or a finalizer run
    // after Dispose do nothing.
    lock(this) {
      if(swigCPtr.Handle != IntPtr.Zero) {
        if (swigCMemOwn) {
          swigCMemOwn = false;
          COPASIPINVOKE.delete_CRDFGraph(swigCPtr);
        }
        swigCPtr = new HandleRef(null, IntPtr.Zero);
      }
    }
  }

  public CRDFGraph() : this(COPASIPINVOKE.new_CRDFGraph(), true) {
  }

  public static CRDFGraph fromString(string miriam) {
    IntPtr cPtr = COPASIPINVOKE.CRDFGraph_fromString(miriam);
    // A zero pointer yields null. The exception check comes after wrapping, so if it throws, the
    // wrapper just created is discarded.
    CRDFGraph ret = (cPtr == IntPtr.Zero) ? null : new CRDFGraph(cPtr, false);
    if (COPASIPINVOKE.SWIGPendingException.Pending) throw COPASIPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public string toXmlString() {
    string ret = COPASIPINVOKE.CRDFGraph_toXmlString(swigCPtr);
    return ret;
  }

  public SWIGTYPE_p_XMLNode toXmlNode() {
    // The returned node owns its native memory.
    SWIGTYPE_p_XMLNode ret = new SWIGTYPE_p_XMLNode(COPASIPINVOKE.CRDFGraph_toXmlNode(swigCPtr), true);
    return ret;
  }

  public bool guessGraphRoot(string about) {
    bool ret = COPASIPINVOKE.CRDFGraph_guessGraphRoot__SWIG_0(swigCPtr, about);
    if (COPASIPINVOKE.SWIGPendingException.Pending) throw COPASIPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Unlike the overload taking about, this one makes no pending-exception check.
  /// </summary>
  public bool guessGraphRoot() {
    bool ret = COPASIPINVOKE.CRDFGraph_guessGraphRoot__SWIG_1(swigCPtr);
    return ret;
  }

  public bool addNameSpace(string prefix, string uri) {
    bool ret = COPASIPINVOKE.CRDFGraph_addNameSpace(swigCPtr, prefix, uri);
    if (COPASIPINVOKE.SWIGPendingException.Pending) throw COPASIPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public string generatedNodeId(string existingId) {
    string ret = COPASIPINVOKE.CRDFGraph_generatedNodeId__SWIG_0(swigCPtr, existingId);
    if (COPASIPINVOKE.SWIGPendingException.Pending) throw COPASIPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public string generatedNodeId() {
    string ret = COPASIPINVOKE.CRDFGraph_generatedNodeId__SWIG_1(swigCPtr);
    return ret;
  }

  public void clean() {
    COPASIPINVOKE.CRDFGraph_clean(swigCPtr);
  }

  public void updateNamespaces() {
    COPASIPINVOKE.CRDFGraph_updateNamespaces(swigCPtr);
  }

  public bool empty() {
    bool ret = COPASIPINVOKE.CRDFGraph_empty(swigCPtr);
    return ret;
  }

}

}
