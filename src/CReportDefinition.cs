/*
 * Wraps a native report definition: header, body, footer and table item lists, a separator, a
 * title flag, a table flag, a precision and a task type. The item lists are reachable two ways, as
 * unowned vector wrappers from the get…Addr methods or through the count, get, remove and add
 * methods per section. Items read by index come back as owned common-name wrappers, while
 * definitions from fromData and the list vectors are wrapped without ownership. String-taking
 * calls and preCompileTable check for a pending native exception; the plain getters and flag
 * setters do not.
 */
namespace org.WELTAVEX {

using System;
using System.Runtime.InteropServices;

public class CReportDefinition : CDataObject {
  /// <summary>
  /// Pointer typed as this class, separate from the pointer held by CDataObject after the upcast.
  /// </summary>
  private HandleRef swigCPtr;
  
  internal CReportDefinition(IntPtr cPtr, bool cMemoryOwn) : base(COPASIPINVOKE.CReportDefinition_SWIGUpcast(cPtr), cMemoryOwn) {
    swigCPtr = new HandleRef(this, cPtr);
  }
  
  internal static HandleRef getCPtr(CReportDefinition obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }
  
  internal new static HandleRef swigRelease(CReportDefinition obj) {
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
          COPASIPINVOKE.delete_CReportDefinition(swigCPtr);
        }
        swigCPtr = new HandleRef(null, IntPtr.Zero);
      }
      base.Dispose(disposing);
    }
  }
  
  public static CReportDefinition fromData(CData data, CUndoObjectInterface pParent) {
    IntPtr cPtr = COPASIPINVOKE.CReportDefinition_fromData(CData.getCPtr(data), CUndoObjectInterface.getCPtr(pParent));
    // Zero maps to null; the result is not owned, and a pending native error is rethrown after
    // wrapping.
    CReportDefinition ret = (cPtr == IntPtr.Zero) ? null : new CReportDefinition(cPtr, false);
    if (COPASIPINVOKE.SWIGPendingException.Pending) throw COPASIPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public CReportDefinition(string name, CDataContainer pParent) : this(COPASIPINVOKE.new_CReportDefinition__SWIG_1(name, CDataContainer.getCPtr(pParent)), true) {
    if (COPASIPINVOKE.SWIGPendingException.Pending) throw COPASIPINVOKE.SWIGPendingException.Retrieve();
  }

  public CReportDefinition(string name) : this(COPASIPINVOKE.new_CReportDefinition__SWIG_2(name), true) {
    if (COPASIPINVOKE.SWIGPendingException.Pending) throw COPASIPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// No pending-exception check follows the default constructor, unlike the others.
  /// </summary>
  public CReportDefinition() : this(COPASIPINVOKE.new_CReportDefinition__SWIG_3(), true) {
  }

  public CReportDefinition(CReportDefinition src, CDataContainer pParent) : this(COPASIPINVOKE.new_CReportDefinition__SWIG_4(getCPtr(src), CDataContainer.getCPtr(pParent)), true) {
    if (COPASIPINVOKE.SWIGPendingException.Pending) throw COPASIPINVOKE.SWIGPendingException.Retrieve();
  }

  public void cleanup() {
    COPASIPINVOKE.CReportDefinition_cleanup(swigCPtr);
  }

  public bool preCompileTable(ContainerList listOfContainer) {
    // Takes the container list by pointer; the boolean comes from native code and a pending error
    // is rethrown after it is read.
    bool ret = COPASIPINVOKE.CReportDefinition_preCompileTable(swigCPtr, ContainerList.getCPtr(listOfContainer));
    if (COPASIPINVOKE.SWIGPendingException.Pending) throw COPASIPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public string getComment() {
    string ret = COPASIPINVOKE.CReportDefinition_getComment(swigCPtr);
    return ret;
  }

  public void setComment(string comment) {
    COPASIPINVOKE.CReportDefinition_setComment(swigCPtr, comment);
    if (COPASIPINVOKE.SWIGPendingException.Pending) throw COPASIPINVOKE.SWIGPendingException.Retrieve();
  }

  public ReportItemVector getBodyAddr() {
    IntPtr cPtr = COPASIPINVOKE.CReportDefinition_getBodyAddr(swigCPtr);
    // Zero maps to null; the vector is not owned, so disposing it does not delete the definition's
    // body list. The header, footer and table getters below work the same way.
    ReportItemVector ret = (cPtr == IntPtr.Zero) ? null : new ReportItemVector(cPtr, false);
    return ret;
  }

  public ReportItemVector getHeaderAddr() {
    IntPtr cPtr = COPASIPINVOKE.CReportDefinition_getHeaderAddr(swigCPtr);
    ReportItemVector ret = (cPtr == IntPtr.Zero) ? null : new ReportItemVector(cPtr, false);
    return ret;
  }

  public ReportItemVector getFooterAddr() {
    IntPtr cPtr = COPASIPINVOKE.CReportDefinition_getFooterAddr(swigCPtr);
    ReportItemVector ret = (cPtr == IntPtr.Zero) ? null : new ReportItemVector(cPtr, false);
    return ret;
  }

  public ReportItemVector getTableAddr() {
    IntPtr cPtr = COPASIPINVOKE.CReportDefinition_getTableAddr(swigCPtr);
    ReportItemVector ret = (cPtr == IntPtr.Zero) ? null : new ReportItemVector(cPtr, false);
    return ret;
  }

  public bool setTaskType(int taskType) {
    // The task type is passed as a plain int and the native boolean result is returned unchanged.
    bool ret = COPASIPINVOKE.CReportDefinition_setTaskType(swigCPtr, taskType);
    return ret;
  }

  public int getTaskType() {
    int ret = COPASIPINVOKE.CReportDefinition_getTaskType(swigCPtr);
    return ret;
  }

  public void setSeparator(string separator) {
    // String overload of setSeparator; the overload taking a separator object is further down, and
    // both check for a pending error.
    COPASIPINVOKE.CReportDefinition_setSeparator__SWIG_0(swigCPtr, separator);
    if (COPASIPINVOKE.SWIGPendingException.Pending) throw COPASIPINVOKE.SWIGPendingException.Retrieve();
  }

  public CWeltavexReportSeparator getSeparator() {
    // Wrapped without ownership and without mapping a zero pointer to null.
    CWeltavexReportSeparator ret = new CWeltavexReportSeparator(COPASIPINVOKE.CReportDefinition_getSeparator(swigCPtr), false);
    return ret;
  }

  public bool getTitle() {
    bool ret = COPASIPINVOKE.CReportDefinition_getTitle(swigCPtr);
    return ret;
  }

  public void setTitle(bool title) {
    COPASIPINVOKE.CReportDefinition_setTitle(swigCPtr, title);
  }

  public bool isTable() {
    bool ret = COPASIPINVOKE.CReportDefinition_isTable(swigCPtr);
    return ret;
  }

  public void setIsTable(bool table) {
    COPASIPINVOKE.CReportDefinition_setIsTable(swigCPtr, table);
  }

  public void setPrecision(uint precision) {
    // Unsigned, so negative precisions cannot be passed from managed code.
    COPASIPINVOKE.CReportDefinition_setPrecision(swigCPtr, precision);
  }

  public uint getPrecision() {
    uint ret = COPASIPINVOKE.CReportDefinition_getPrecision(swigCPtr);
    return ret;
  }

  public override string getKey() {
    string ret = COPASIPINVOKE.CReportDefinition_getKey(swigCPtr);
    return ret;
  }

  public void setSeparator(CWeltavexReportSeparator separator) {
    COPASIPINVOKE.CReportDefinition_setSeparator__SWIG_1(swigCPtr, CWeltavexReportSeparator.getCPtr(separator));
    if (COPASIPINVOKE.SWIGPendingException.Pending) throw COPASIPINVOKE.SWIGPendingException.Retrieve();
  }

  public int getNumBodyItems() {
    int ret = COPASIPINVOKE.CReportDefinition_getNumBodyItems(swigCPtr);
    return ret;
  }

  public CRegisteredCommonName getNthBodyItem(int index) {
    // Created with ownership set, so disposing the returned name deletes its native object; the
    // index is passed unchanged with no range check here. The header, footer and table variants
    // behave the same way.
    CRegisteredCommonName ret = new CRegisteredCommonName(COPASIPINVOKE.CReportDefinition_getNthBodyItem(swigCPtr, index), true);
    return ret;
  }

  public void removeNthBodyItem(int index) {
    // Removal by index is forwarded without a pending-exception check.
    COPASIPINVOKE.CReportDefinition_removeNthBodyItem(swigCPtr, index);
  }

  public int getNumHeaderItems() {
    int ret = COPASIPINVOKE.CReportDefinition_getNumHeaderItems(swigCPtr);
    return ret;
  }

  public CRegisteredCommonName getNthHeaderItem(int index) {
    CRegisteredCommonName ret = new CRegisteredCommonName(COPASIPINVOKE.CReportDefinition_getNthHeaderItem(swigCPtr, index), true);
    return ret;
  }

  public void removeNthHeaderItem(int index) {
    COPASIPINVOKE.CReportDefinition_removeNthHeaderItem(swigCPtr, index);
  }

  public int getNumFooterItems() {
    int ret = COPASIPINVOKE.CReportDefinition_getNumFooterItems(swigCPtr);
    return ret;
  }

  public CRegisteredCommonName getNthFooterItem(int index) {
    CRegisteredCommonName ret = new CRegisteredCommonName(COPASIPINVOKE.CReportDefinition_getNthFooterItem(swigCPtr, index), true);
    return ret;
  }

  public void removeNthFooterItem(int index) {
    COPASIPINVOKE.CReportDefinition_removeNthFooterItem(swigCPtr, index);
  }

  public int getNumTableItems() {
    int ret = COPASIPINVOKE.CReportDefinition_getNumTableItems(swigCPtr);
    return ret;
  }

  public CRegisteredCommonName getNthTableItem(int index) {
    CRegisteredCommonName ret = new CRegisteredCommonName(COPASIPINVOKE.CReportDefinition_getNthTableItem(swigCPtr, index), true);
    return ret;
  }

  public void removeNthTableItem(int index) {
    COPASIPINVOKE.CReportDefinition_removeNthTableItem(swigCPtr, index);
  }

  public void addHeaderItem(string item) {
    // Items are given as strings; a native error while adding is rethrown. The footer, body and
    // table add methods work the same way.
    COPASIPINVOKE.CReportDefinition_addHeaderItem(swigCPtr, item);
    if (COPASIPINVOKE.SWIGPendingException.Pending) throw COPASIPINVOKE.SWIGPendingException.Retrieve();
  }

  public void addFooterItem(string item) {
    COPASIPINVOKE.CReportDefinition_addFooterItem(swigCPtr, item);
    if (COPASIPINVOKE.SWIGPendingException.Pending) throw COPASIPINVOKE.SWIGPendingException.Retrieve();
  }

  public void addBodyItem(string item) {
    COPASIPINVOKE.CReportDefinition_addBodyItem(swigCPtr, item);
    if (COPASIPINVOKE.SWIGPendingException.Pending) throw COPASIPINVOKE.SWIGPendingException.Retrieve();
  }

  public void addTableItem(string item) {
    COPASIPINVOKE.CReportDefinition_addTableItem(swigCPtr, item);
    if (COPASIPINVOKE.SWIGPendingException.Pending) throw COPASIPINVOKE.SWIGPendingException.Retrieve();
  }

}

}
