/*
 * Wraps a native dependency graph over CObjectInterface objects, using the same ownership scheme
 * as the other wrappers. Each public constructor creates a native graph that this wrapper owns,
 * and Dispose, the finalizer or swigRelease ends that ownership. Objects are added, queried and
 * removed one at a time, while the set-based methods take native sets of objects passed as
 * handles. Many calls are followed by a pending-exception check that rethrows in managed code, so
 * a recorded failure surfaces as an exception before any bool result is returned.
 */
namespace org.WELTAVEX {

using System;
using System.Runtime.InteropServices;

public class CMathDependencyGraph : IDisposable {
  /// <summary>
  /// Keeps the wrapper reachable during native calls; it is reset to a zero handle once the wrapper
  /// is disposed.
  /// </summary>
  private HandleRef swigCPtr;
  /// <summary>
  /// True when this wrapper must delete the native graph. The public constructors set it, the
  /// internal constructor takes it from the caller, and it is cleared before deletion or transfer.
  /// </summary>
  protected bool swigCMemOwn;

  internal CMathDependencyGraph(IntPtr cPtr, bool cMemoryOwn) {
    swigCMemOwn = cMemoryOwn;
    swigCPtr = new HandleRef(this, cPtr);
  }

  /// <summary>
  /// A null wrapper maps to a zero handle, so passing null as a graph argument reaches the native
  /// side as a null pointer.
  /// </summary>
  internal static HandleRef getCPtr(CMathDependencyGraph obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  /// <summary>
  /// Returns the raw handle and leaves deletion to the receiver. Clearing ownership first means the
  /// Dispose call only detaches the handle. Throws when this wrapper does not own the native
  /// object.
  /// </summary>
  internal static HandleRef swigRelease(CMathDependencyGraph obj) {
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
  /// Runs only when Dispose was not called, since Dispose suppresses finalization; it frees an
  /// owned native graph on the finalizer thread.
  /// </summary>
  ~CMathDependencyGraph() {
    Dispose(false);
  }

  public void Dispose() {
    Dispose(true);
    GC.SuppressFinalize(this);
  }

  /// <summary>
  /// Deletes the native graph only when owned, then zeroes the handle either way; the lock and the
  /// zero check let repeated or concurrent calls delete it at most once.
  /// </summary>
  protected virtual void Dispose(bool disposing) {
    lock(this) {
      if (swigCPtr.Handle != IntPtr.Zero) {
        if (swigCMemOwn) {
          swigCMemOwn = false;
          COPASIPINVOKE.delete_CMathDependencyGraph(swigCPtr);
        }
        swigCPtr = new HandleRef(null, IntPtr.Zero);
      }
    }
  }

  /// <summary>
  /// Creates a graph bound to pContainer and owned by this wrapper; the parameterless constructor
  /// below passes no container.
  /// </summary>
  public CMathDependencyGraph(CMathContainer pContainer) : this(COPASIPINVOKE.new_CMathDependencyGraph__SWIG_0(CMathContainer.getCPtr(pContainer)), true) {
  }

  public CMathDependencyGraph() : this(COPASIPINVOKE.new_CMathDependencyGraph__SWIG_1(), true) {
  }

  /// <summary>
  /// Copies src against pContainer; an error recorded by the native copy is rethrown here.
  /// </summary>
  public CMathDependencyGraph(CMathDependencyGraph src, CMathContainer pContainer) : this(COPASIPINVOKE.new_CMathDependencyGraph__SWIG_2(CMathDependencyGraph.getCPtr(src), CMathContainer.getCPtr(pContainer)), true) {
    if (COPASIPINVOKE.SWIGPendingException.Pending) throw COPASIPINVOKE.SWIGPendingException.Retrieve();
  }

  public CMathDependencyGraph(CMathDependencyGraph src) : this(COPASIPINVOKE.new_CMathDependencyGraph__SWIG_3(CMathDependencyGraph.getCPtr(src)), true) {
    if (COPASIPINVOKE.SWIGPendingException.Pending) throw COPASIPINVOKE.SWIGPendingException.Retrieve();
  }

  public void clear() {
    COPASIPINVOKE.CMathDependencyGraph_clear(swigCPtr);
  }

  public SWIGTYPE_p_std__mapT_CObjectInterface_const_p_CMathDependencyNode_p_std__lessT_CObjectInterface_const_p_t_t__iterator addObject(CObjectInterface pObject) {
    // The returned iterator wrapper is created as owner of its native iterator.
    SWIGTYPE_p_std__mapT_CObjectInterface_const_p_CMathDependencyNode_p_std__lessT_CObjectInterface_const_p_t_t__iterator ret = new SWIGTYPE_p_std__mapT_CObjectInterface_const_p_CMathDependencyNode_p_std__lessT_CObjectInterface_const_p_t_t__iterator(COPASIPINVOKE.CMathDependencyGraph_addObject(swigCPtr, CObjectInterface.getCPtr(pObject)), true);
    return ret;
  }

  public void removeObject(CObjectInterface pObject) {
    COPASIPINVOKE.CMathDependencyGraph_removeObject(swigCPtr, CObjectInterface.getCPtr(pObject));
  }

  public bool contains(CObjectInterface pObject) {
    bool ret = COPASIPINVOKE.CMathDependencyGraph_contains(swigCPtr, CObjectInterface.getCPtr(pObject));
    return ret;
  }

  public void removePrerequisite(CObjectInterface pObject, CObjectInterface pPrerequisite) {
    COPASIPINVOKE.CMathDependencyGraph_removePrerequisite(swigCPtr, CObjectInterface.getCPtr(pObject), CObjectInterface.getCPtr(pPrerequisite));
  }

  /// <summary>
  /// All arguments are passed as native handles, so the sets and the sequence are shared with the
  /// native call rather than copied, and null arguments arrive as null pointers.
  /// </summary>
  public bool getUpdateSequence(SWIGTYPE_p_CMathUpdateSequence updateSequence, SWIGTYPE_p_CFlagsT_CCore__SimulationContext_t context, SWIGTYPE_p_std__setT_CObjectInterface_const_p_t changedObjects, SWIGTYPE_p_std__setT_CObjectInterface_const_p_t requestedObjects, SWIGTYPE_p_std__setT_CObjectInterface_const_p_t calculatedObjects) {
    bool ret = COPASIPINVOKE.CMathDependencyGraph_getUpdateSequence__SWIG_0(swigCPtr, SWIGTYPE_p_CMathUpdateSequence.getCPtr(updateSequence), SWIGTYPE_p_CFlagsT_CCore__SimulationContext_t.getCPtr(context), SWIGTYPE_p_std__setT_CObjectInterface_const_p_t.getCPtr(changedObjects), SWIGTYPE_p_std__setT_CObjectInterface_const_p_t.getCPtr(requestedObjects), SWIGTYPE_p_std__setT_CObjectInterface_const_p_t.getCPtr(calculatedObjects));
    if (COPASIPINVOKE.SWIGPendingException.Pending) throw COPASIPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Same call without calculatedObjects, routed to a separate native overload.
  /// </summary>
  public bool getUpdateSequence(SWIGTYPE_p_CMathUpdateSequence updateSequence, SWIGTYPE_p_CFlagsT_CCore__SimulationContext_t context, SWIGTYPE_p_std__setT_CObjectInterface_const_p_t changedObjects, SWIGTYPE_p_std__setT_CObjectInterface_const_p_t requestedObjects) {
    bool ret = COPASIPINVOKE.CMathDependencyGraph_getUpdateSequence__SWIG_1(swigCPtr, SWIGTYPE_p_CMathUpdateSequence.getCPtr(updateSequence), SWIGTYPE_p_CFlagsT_CCore__SimulationContext_t.getCPtr(context), SWIGTYPE_p_std__setT_CObjectInterface_const_p_t.getCPtr(changedObjects), SWIGTYPE_p_std__setT_CObjectInterface_const_p_t.getCPtr(requestedObjects));
    if (COPASIPINVOKE.SWIGPendingException.Pending) throw COPASIPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Tests against a single changed object; the overload below takes a set of changed objects
  /// instead.
  /// </summary>
  public bool dependsOn(CObjectInterface pObject, SWIGTYPE_p_CFlagsT_CCore__SimulationContext_t context, CObjectInterface pChangedObject) {
    bool ret = COPASIPINVOKE.CMathDependencyGraph_dependsOn__SWIG_0(swigCPtr, CObjectInterface.getCPtr(pObject), SWIGTYPE_p_CFlagsT_CCore__SimulationContext_t.getCPtr(context), CObjectInterface.getCPtr(pChangedObject));
    if (COPASIPINVOKE.SWIGPendingException.Pending) throw COPASIPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public bool dependsOn(CObjectInterface pObject, SWIGTYPE_p_CFlagsT_CCore__SimulationContext_t context, SWIGTYPE_p_std__setT_CObjectInterface_const_p_t changedObjects) {
    bool ret = COPASIPINVOKE.CMathDependencyGraph_dependsOn__SWIG_1(swigCPtr, CObjectInterface.getCPtr(pObject), SWIGTYPE_p_CFlagsT_CCore__SimulationContext_t.getCPtr(context), SWIGTYPE_p_std__setT_CObjectInterface_const_p_t.getCPtr(changedObjects));
    if (COPASIPINVOKE.SWIGPendingException.Pending) throw COPASIPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public bool hasCircularDependencies(CObjectInterface pObject, SWIGTYPE_p_CFlagsT_CCore__SimulationContext_t context, CObjectInterface pChangedObject) {
    bool ret = COPASIPINVOKE.CMathDependencyGraph_hasCircularDependencies(swigCPtr, CObjectInterface.getCPtr(pObject), SWIGTYPE_p_CFlagsT_CCore__SimulationContext_t.getCPtr(context), CObjectInterface.getCPtr(pChangedObject));
    if (COPASIPINVOKE.SWIGPendingException.Pending) throw COPASIPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public bool appendDirectDependents(SWIGTYPE_p_std__setT_CObjectInterface_const_p_t changedObjects, SWIGTYPE_p_std__setT_CObjectInterface_const_p_t dependentObjects) {
    bool ret = COPASIPINVOKE.CMathDependencyGraph_appendDirectDependents(swigCPtr, SWIGTYPE_p_std__setT_CObjectInterface_const_p_t.getCPtr(changedObjects), SWIGTYPE_p_std__setT_CObjectInterface_const_p_t.getCPtr(dependentObjects));
    if (COPASIPINVOKE.SWIGPendingException.Pending) throw COPASIPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// The three-set overload also passes ignoredObjects; the two-set overload below omits it and
  /// calls a different native entry point.
  /// </summary>
  public bool appendAllDependents(SWIGTYPE_p_std__setT_CObjectInterface_const_p_t changedObjects, SWIGTYPE_p_std__setT_CObjectInterface_const_p_t dependentObjects, SWIGTYPE_p_std__setT_CObjectInterface_const_p_t ignoredObjects) {
    bool ret = COPASIPINVOKE.CMathDependencyGraph_appendAllDependents__SWIG_0(swigCPtr, SWIGTYPE_p_std__setT_CObjectInterface_const_p_t.getCPtr(changedObjects), SWIGTYPE_p_std__setT_CObjectInterface_const_p_t.getCPtr(dependentObjects), SWIGTYPE_p_std__setT_CObjectInterface_const_p_t.getCPtr(ignoredObjects));
    if (COPASIPINVOKE.SWIGPendingException.Pending) throw COPASIPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public bool appendAllDependents(SWIGTYPE_p_std__setT_CObjectInterface_const_p_t changedObjects, SWIGTYPE_p_std__setT_CObjectInterface_const_p_t dependentObjects) {
    bool ret = COPASIPINVOKE.CMathDependencyGraph_appendAllDependents__SWIG_1(swigCPtr, SWIGTYPE_p_std__setT_CObjectInterface_const_p_t.getCPtr(changedObjects), SWIGTYPE_p_std__setT_CObjectInterface_const_p_t.getCPtr(dependentObjects));
    if (COPASIPINVOKE.SWIGPendingException.Pending) throw COPASIPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Passes the target container and the native relocation list by handle; an error recorded during
  /// relocation is rethrown.
  /// </summary>
  public void relocate(CMathContainer pContainer, SWIGTYPE_p_std__vectorT_CMath__sRelocate_t relocations) {
    COPASIPINVOKE.CMathDependencyGraph_relocate(swigCPtr, CMathContainer.getCPtr(pContainer), SWIGTYPE_p_std__vectorT_CMath__sRelocate_t.getCPtr(relocations));
    if (COPASIPINVOKE.SWIGPendingException.Pending) throw COPASIPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// os is passed as a native stream handle and name is marshalled as a native string.
  /// </summary>
  public void exportDOTFormat(SWIGTYPE_p_std__ostream os, string name) {
    COPASIPINVOKE.CMathDependencyGraph_exportDOTFormat(swigCPtr, SWIGTYPE_p_std__ostream.getCPtr(os), name);
    if (COPASIPINVOKE.SWIGPendingException.Pending) throw COPASIPINVOKE.SWIGPendingException.Retrieve();
  }

}

}
