/*
 * Exposes a native report separator string through four constructors and a display-name getter.
 * Each public constructor creates a native object and wraps it with ownership set to true. Those
 * that take a name or a source then rethrow any native error recorded as pending. Disposal deletes
 * through this class's own destructor entry first and then passes down the CDataString chain.
 */
namespace org.WELTAVEX {
    using System;
    using System.Runtime.InteropServices;

/// <summary>
/// Wraps a native separator string for reports. It follows the same split-handle, release and
/// dispose rules as CWeltavexProblem.
/// </summary>
public class CWeltavexReportSeparator : CDataString {
  private HandleRef swigCPtr;

  /// <summary>
  /// The separator's own pointer stays here, while CDataString gets the upcast address for its
  /// calls.
  /// </summary>
  internal CWeltavexReportSeparator(IntPtr cPtr, bool cMemoryOwn) : base(COPASIPINVOKE.CWeltavexReportSeparator_SWIGUpcast(cPtr), cMemoryOwn) {
    swigCPtr = new HandleRef(this, cPtr);
  }

  internal static HandleRef getCPtr(CWeltavexReportSeparator obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  internal static HandleRef swigRelease(CWeltavexReportSeparator obj) {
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
      // Zeroing the handle after the first pass makes later Dispose calls skip the native delete
      // at this level.
      if(swigCPtr.Handle != IntPtr.Zero) {
        if(swigCMemOwn) {
          swigCMemOwn = false;
          COPASIPINVOKE.delete_CWeltavexReportSeparator(swigCPtr);
        }
        swigCPtr = new HandleRef(null, IntPtr.Zero);
      }
      base.Dispose(disposing);
    }
  }

  /// <summary>
  /// A null parent is passed as a zero pointer. The pending check runs only after the chained
  /// constructor has wrapped the returned pointer with ownership.
  /// </summary>
  public CWeltavexReportSeparator(string name, CDataContainer pParent) : this(COPASIPINVOKE.new_CWeltavexReportSeparator__SWIG_1(name, CDataContainer.getCPtr(pParent)), true) {
    if (COPASIPINVOKE.SWIGPendingException.Pending) throw COPASIPINVOKE.SWIGPendingException.Retrieve();
  }

  public CWeltavexReportSeparator(string name) : this(COPASIPINVOKE.new_CWeltavexReportSeparator__SWIG_2(name), true) {
    if (COPASIPINVOKE.SWIGPendingException.Pending) throw COPASIPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// This is the only constructor here with no pending-exception check after the native call.
  /// </summary>
  public CWeltavexReportSeparator() : this(COPASIPINVOKE.new_CWeltavexReportSeparator__SWIG_3(), true) {
  }

  public CWeltavexReportSeparator(CDataString src, CDataContainer pParent) : this(COPASIPINVOKE.new_CWeltavexReportSeparator__SWIG_4(CDataString.getCPtr(src), CDataContainer.getCPtr(pParent)), true) {
    if (COPASIPINVOKE.SWIGPendingException.Pending) throw COPASIPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// The name is read from the native separator on each call. This replaces the base version for
  /// this type.
  /// </summary>
  public override string getObjectDisplayName() {
    string ret = COPASIPINVOKE.CWeltavexReportSeparator_getObjectDisplayName(swigCPtr);
    return ret;
  }
}

}
