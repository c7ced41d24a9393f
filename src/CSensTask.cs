/*
 * Exposes a native task object through the base task wrapper, using the same two-pointer scheme as
 * the other derived wrappers. The derived pointer lives here and the upcast one in the base.
 * Dispose(bool) deletes once through the derived pointer before the base clears its own.
 */
namespace org.WELTAVEX {

public class CSensTask : CWeltavexTask {
  private System.Runtime.InteropServices.HandleRef swigCPtr;

  internal CSensTask(nint cPtr, bool cMemoryOwn) : base(COPASIPINVOKE.CSensTask_SWIGUpcast(cPtr), cMemoryOwn) {
    swigCPtr = new System.Runtime.InteropServices.HandleRef(this, cPtr);
  }

  internal static System.Runtime.InteropServices.HandleRef getCPtr(CSensTask obj) {
    return (obj == null) ? new System.Runtime.InteropServices.HandleRef(null, System.IntPtr.Zero) : obj.swigCPtr;
  }

  internal static new System.Runtime.InteropServices.HandleRef swigRelease(CSensTask obj) {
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
          COPASIPINVOKE.delete_CSensTask(swigCPtr);
        }
        swigCPtr = new System.Runtime.InteropServices.HandleRef(null, System.IntPtr.Zero);
      }
      // Runs even when this handle is already zero, so the base pointer is always cleared. The
      // owner flag is false by then, so nothing is deleted twice.
      base.Dispose(disposing);
    }
  }

  /// <summary>
  /// type is an int passed to native code unchecked. The one-argument overload uses a separate
  /// native constructor.
  /// </summary>
  public CSensTask(CDataContainer pParent, int type) : this(COPASIPINVOKE.new_CSensTask__SWIG_0(CDataContainer.getCPtr(pParent), type), true) {
  }

  public CSensTask(CDataContainer pParent) : this(COPASIPINVOKE.new_CSensTask__SWIG_1(CDataContainer.getCPtr(pParent)), true) {
  }

  public CSensTask(CSensTask src, CDataContainer pParent) : this(COPASIPINVOKE.new_CSensTask__SWIG_2(CSensTask.getCPtr(src), CDataContainer.getCPtr(pParent)), true) {
    if (COPASIPINVOKE.SWIGPendingException.Pending) throw COPASIPINVOKE.SWIGPendingException.Retrieve();
  }


  public override bool updateMatrices() {
    bool ret = COPASIPINVOKE.CSensTask_updateMatrices(swigCPtr);
    return ret;
  }

  /// <summary>
  /// The vector wrapper is created as owner and frees its native vector when disposed or finalized.
  /// </summary>
  public IntStdVector getValidMethods() {
    IntStdVector ret = new IntStdVector(COPASIPINVOKE.CSensTask_getValidMethods(swigCPtr), true);
    return ret;
  }

}

}
