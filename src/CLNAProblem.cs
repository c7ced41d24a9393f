/*
 * Wraps the native linear noise approximation problem. Each of its three native constructors
 * yields an owning wrapper, and the copy constructor rethrows any pending native error. The
 * steady-state flag is stored natively and read back through isSteadyStateRequested. getSubTask
 * exposes a native task that the problem keeps owning.
 */
namespace org.WELTAVEX {

using System;
using System.Runtime.InteropServices;

/// <summary>
/// Wraps the native problem for the linear noise approximation. Ownership and disposal follow the
/// same rules as the method wrapper.
/// </summary>
public class CLNAProblem : CWeltavexProblem {
  private HandleRef swigCPtr;

  internal CLNAProblem(IntPtr cPtr, bool cMemoryOwn) : base(COPASIPINVOKE.CLNAProblem_SWIGUpcast(cPtr), cMemoryOwn) {
    swigCPtr = new HandleRef(this, cPtr);
  }

  internal static HandleRef getCPtr(CLNAProblem obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  internal static HandleRef swigRelease(CLNAProblem obj) {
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
      if (swigCPtr.Handle != IntPtr.Zero) {
        if (swigCMemOwn) {
          swigCMemOwn = false;
          COPASIPINVOKE.delete_CLNAProblem(swigCPtr);
        }
        swigCPtr = new HandleRef(null, IntPtr.Zero);
      }
      base.Dispose(disposing);
    }
  }

  public CLNAProblem(CDataContainer pParent) : this(COPASIPINVOKE.new_CLNAProblem__SWIG_0(CDataContainer.getCPtr(pParent)), true) {
  }

  /// <summary>
  /// This constructor passes no parent container to native code.
  /// </summary>
  public CLNAProblem() : this(COPASIPINVOKE.new_CLNAProblem__SWIG_1(), true) {
  }

  /// <summary>
  /// src and pParent are passed by handle only, so src keeps its own ownership. A null src becomes
  /// a null pointer, and a native error is raised after this wrapper already exists.
  /// </summary>
  public CLNAProblem(CLNAProblem src, CDataContainer pParent) : this(COPASIPINVOKE.new_CLNAProblem__SWIG_2(CLNAProblem.getCPtr(src), CDataContainer.getCPtr(pParent)), true) {
    if (COPASIPINVOKE.SWIGPendingException.Pending) throw COPASIPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// The flag is written straight to the native problem and nothing is cached on this wrapper, so
  /// isSteadyStateRequested always reads the native value.
  /// </summary>
  public void setSteadyStateRequested(bool steadyStateRequested) {
    COPASIPINVOKE.CLNAProblem_setSteadyStateRequested(swigCPtr, steadyStateRequested);
  }

  public bool isSteadyStateRequested() {
    bool ret = COPASIPINVOKE.CLNAProblem_isSteadyStateRequested(swigCPtr);
    return ret;
  }

  public override CWeltavexTask getSubTask() {
    IntPtr cPtr = COPASIPINVOKE.CLNAProblem_getSubTask(swigCPtr);
    // The task is wrapped with ownership false. It stays owned on the native side, so disposing
    // the returned wrapper does not free it.
    CWeltavexTask ret = COPASIPINVOKE.InstantiateConcrete_CWeltavexTask(cPtr, false);
    return ret;
  }

}

}
