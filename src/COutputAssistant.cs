/*
 * Gives static access to native default output descriptions. Callers can list ids for a task, map
 * ids to names and descriptions, find an id by name, and create default output for a task and data
 * model. The id lists come back in owning vectors, while descriptions and created objects come
 * back without ownership. Instances exist only for the standard native-handle disposal.
 */
namespace org.WELTAVEX {

using System;
using System.Runtime.InteropServices;

public class COutputAssistant : IDisposable {
  private HandleRef swigCPtr;
  /// <summary>
  /// Decides whether Dispose deletes the native object.
  /// </summary>
  protected bool swigCMemOwn;

  internal COutputAssistant(IntPtr cPtr, bool cMemoryOwn) {
    swigCMemOwn = cMemoryOwn;
    swigCPtr = new HandleRef(this, cPtr);
  }

  internal static HandleRef getCPtr(COutputAssistant obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  internal static HandleRef swigRelease(COutputAssistant obj) {
    if (obj != null) {
      if (!obj.swigCMemOwn)
        throw new ApplicationException("Cannot release ownership as memory is not owned");
      HandleRef ptr = obj.swigCPtr;
      // Ownership is cleared before Dispose so the native object survives and the saved handle can
      // be returned.
      obj.swigCMemOwn = false;
      obj.Dispose();
      return ptr;
    } else {
      return new HandleRef(null, IntPtr.Zero);
    }
  }

  /// <summary>
  /// The finalizer runs Dispose(false) so an owned native object is freed without an explicit
  /// Dispose.
  /// </summary>
  ~COutputAssistant() {
    Dispose(false);
  }

  public void Dispose() {
    Dispose(true);
    GC.SuppressFinalize(this);
  }

  protected virtual void Dispose(bool disposing) {
    // The lock serializes concurrent Dispose calls, and the zero-handle check makes repeated calls
    // do nothing.
    lock(this) {
      if(swigCPtr.Handle != IntPtr.Zero) {
        if (swigCMemOwn) {
          swigCMemOwn = false;
          COPASIPINVOKE.delete_COutputAssistant(swigCPtr);
        }
        swigCPtr = new HandleRef(null, IntPtr.Zero);
      }
    }
  }

  public static IntStdVector getListOfDefaultOutputDescriptions(CWeltavexTask task) {
    // The id list is wrapped as an owning vector, so the caller's disposal deletes it; a null task
    // becomes a zero handle.
    IntStdVector ret = new IntStdVector(COPASIPINVOKE.COutputAssistant_getListOfDefaultOutputDescriptions__SWIG_0(CWeltavexTask.getCPtr(task)), true);
    return ret;
  }

  public static IntStdVector getListOfDefaultOutputDescriptions() {
    IntStdVector ret = new IntStdVector(COPASIPINVOKE.COutputAssistant_getListOfDefaultOutputDescriptions__SWIG_1(), true);
    return ret;
  }

  public static int getDefaultReportIndex(CWeltavexProblem problem) {
    // A null problem becomes a zero handle before the native lookup.
    int ret = COPASIPINVOKE.COutputAssistant_getDefaultReportIndex(CWeltavexProblem.getCPtr(problem));
    return ret;
  }

  public static string getItemName(int id) {
    string ret = COPASIPINVOKE.COutputAssistant_getItemName(id);
    return ret;
  }

  public static CDefaultOutputDescription getItem(int id) {
    // The description wrapper does not own its native object, so disposing it deletes nothing.
    CDefaultOutputDescription ret = new CDefaultOutputDescription(COPASIPINVOKE.COutputAssistant_getItem(id), false);
    return ret;
  }

  public static int findItemByName(string name, bool isPlot) {
    // Both findItemByName overloads marshal the name and rethrow a pending native error; the
    // shorter one omits isPlot and uses its own entry point.
    int ret = COPASIPINVOKE.COutputAssistant_findItemByName__SWIG_0(name, isPlot);
    if (COPASIPINVOKE.SWIGPendingException.Pending) throw COPASIPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public static int findItemByName(string name) {
    int ret = COPASIPINVOKE.COutputAssistant_findItemByName__SWIG_1(name);
    if (COPASIPINVOKE.SWIGPendingException.Pending) throw COPASIPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// The three createDefaultOutput overloads differ in how many trailing arguments they pass
  /// (activate, pOptions); each wraps the resulting native object without ownership via
  /// InstantiateConcrete_CDataObject.
  /// </summary>
  public static CDataObject createDefaultOutput(int id, CWeltavexTask task, CDataModel pDataModel, bool activate, SWIGTYPE_p_std__vectorT_COutputOption_t pOptions) {
    IntPtr cPtr = COPASIPINVOKE.COutputAssistant_createDefaultOutput__SWIG_0(id, CWeltavexTask.getCPtr(task), CDataModel.getCPtr(pDataModel), activate, SWIGTYPE_p_std__vectorT_COutputOption_t.getCPtr(pOptions));
    CDataObject ret = COPASIPINVOKE.InstantiateConcrete_CDataObject(cPtr, false);
    return ret;
  }

  public static CDataObject createDefaultOutput(int id, CWeltavexTask task, CDataModel pDataModel, bool activate) {
    IntPtr cPtr = COPASIPINVOKE.COutputAssistant_createDefaultOutput__SWIG_1(id, CWeltavexTask.getCPtr(task), CDataModel.getCPtr(pDataModel), activate);
    CDataObject ret = COPASIPINVOKE.InstantiateConcrete_CDataObject(cPtr, false);
    return ret;
  }

  public static CDataObject createDefaultOutput(int id, CWeltavexTask task, CDataModel pDataModel) {
    IntPtr cPtr = COPASIPINVOKE.COutputAssistant_createDefaultOutput__SWIG_2(id, CWeltavexTask.getCPtr(task), CDataModel.getCPtr(pDataModel));
    CDataObject ret = COPASIPINVOKE.InstantiateConcrete_CDataObject(cPtr, false);
    return ret;
  }

  /// <summary>
  /// Creates a native instance owned by this wrapper.
  /// </summary>
  public COutputAssistant() : this(COPASIPINVOKE.new_COutputAssistant(), true) {
  }

}

}
