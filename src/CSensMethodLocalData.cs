/*
 * Wraps a native block of working data: two arrays, an initial state vector, an update sequence
 * and an index. Each property reads or writes the native field directly on every access, with no
 * managed cache. Objects built by the public constructor are owned and deleted by this wrapper.
 * The finalizer covers wrappers that are never disposed.
 */
namespace org.WELTAVEX {

public class CSensMethodLocalData : System.IDisposable {
  private System.Runtime.InteropServices.HandleRef swigCPtr;
  /// <summary>
  /// True only while this wrapper is responsible for deleting the native block.
  /// </summary>
  protected bool swigCMemOwn;

  internal CSensMethodLocalData(nint cPtr, bool cMemoryOwn) {
    swigCMemOwn = cMemoryOwn;
    swigCPtr = new System.Runtime.InteropServices.HandleRef(this, cPtr);
  }

  internal static System.Runtime.InteropServices.HandleRef getCPtr(CSensMethodLocalData obj) {
    return (obj == null) ? new System.Runtime.InteropServices.HandleRef(null, System.IntPtr.Zero) : obj.swigCPtr;
  }

  internal static System.Runtime.InteropServices.HandleRef swigRelease(CSensMethodLocalData obj) {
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

  /// <summary>
  /// The finalizer passes false. Cleanup here only touches the native handle, so it behaves the
  /// same either way.
  /// </summary>
  ~CSensMethodLocalData() {
    Dispose(false);
  }

  public void Dispose() {
    Dispose(true);
    // Suppressing finalization avoids a second, no-op Dispose(false) after an explicit dispose.
    System.GC.SuppressFinalize(this);
  }

  protected virtual void Dispose(bool disposing) {
    // Locking on this makes concurrent Dispose calls run one at a time, so the native delete
    // happens at most once.
    lock(this) {
      if (swigCPtr.Handle != System.IntPtr.Zero) {
        if (swigCMemOwn) {
          swigCMemOwn = false;
          COPASIPINVOKE.delete_CSensMethodLocalData(swigCPtr);
        }
        swigCPtr = new System.Runtime.InteropServices.HandleRef(null, System.IntPtr.Zero);
      }
    }
  }

  public CArray tmp1 {
    set {
      // A null value is sent as a zero handle. The value wrapper keeps its own ownership flag.
      COPASIPINVOKE.CSensMethodLocalData_tmp1_set(swigCPtr, CArray.getCPtr(value));
    } 
    get {
      // Each read builds a new borrowed wrapper, so two reads give distinct wrapper objects.
      nint cPtr = COPASIPINVOKE.CSensMethodLocalData_tmp1_get(swigCPtr);
      CArray ret = (cPtr == System.IntPtr.Zero) ? null : new CArray(cPtr, false);
      return ret;
    } 
  }

  public CArray tmp2 {
    set {
      COPASIPINVOKE.CSensMethodLocalData_tmp2_set(swigCPtr, CArray.getCPtr(value));
    } 
    get {
      nint cPtr = COPASIPINVOKE.CSensMethodLocalData_tmp2_get(swigCPtr);
      CArray ret = (cPtr == System.IntPtr.Zero) ? null : new CArray(cPtr, false);
      return ret;
    } 
  }

  public SWIGTYPE_p_CVectorT_double_p_t mInitialStateVariables {
    set {
      COPASIPINVOKE.CSensMethodLocalData_mInitialStateVariables_set(swigCPtr, SWIGTYPE_p_CVectorT_double_p_t.getCPtr(value));
    } 
    get {
      nint cPtr = COPASIPINVOKE.CSensMethodLocalData_mInitialStateVariables_get(swigCPtr);
      // The pointer-type wrapper is also borrowed; a zero pointer gives null.
      SWIGTYPE_p_CVectorT_double_p_t ret = (cPtr == System.IntPtr.Zero) ? null : new SWIGTYPE_p_CVectorT_double_p_t(cPtr, false);
      return ret;
    } 
  }

  public SWIGTYPE_p_CMathUpdateSequence mInitialSequences {
    set {
      COPASIPINVOKE.CSensMethodLocalData_mInitialSequences_set(swigCPtr, SWIGTYPE_p_CMathUpdateSequence.getCPtr(value));
    } 
    get {
      nint cPtr = COPASIPINVOKE.CSensMethodLocalData_mInitialSequences_get(swigCPtr);
      SWIGTYPE_p_CMathUpdateSequence ret = (cPtr == System.IntPtr.Zero) ? null : new SWIGTYPE_p_CMathUpdateSequence(cPtr, false);
      return ret;
    } 
  }

  public uint index {
    set {
      // The uint is written straight into the native field.
      COPASIPINVOKE.CSensMethodLocalData_index_set(swigCPtr, value);
    } 
    get {
      uint ret = COPASIPINVOKE.CSensMethodLocalData_index_get(swigCPtr);
      return ret;
    } 
  }

  /// <summary>
  /// Passes true, so this wrapper deletes the native block when disposed or finalized.
  /// </summary>
  public CSensMethodLocalData() : this(COPASIPINVOKE.new_CSensMethodLocalData(), true) {
  }

}

}
