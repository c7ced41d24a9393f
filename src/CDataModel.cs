/*
 * Wraps a native data-model object so .NET code can create it, load and save it, import and export
 * it in several formats, and query its parts through COPASIPINVOKE calls. Each wrapper holds a
 * HandleRef to the native object and a flag that says whether disposing the wrapper deletes that
 * object. Public constructors set the flag, while the getters hand back wrappers that do not own
 * what they point to. Most methods pass swigCPtr and marshalled arguments to one native entry
 * point, then rethrow any exception the native side left pending. The nested CContent type wraps a
 * separate native structure whose fields are read and written one property at a time.
 */
namespace org.WELTAVEX {
using System;
using System.Runtime.InteropServices;

/// <summary>
/// The base receives the upcast pointer, while this class keeps the pointer exactly as the native
/// side returned it, so Dispose here must clear this handle and then hand on to the base.
/// </summary>
public class CDataModel : CDataContainer {
  /// <summary>
  /// Handle to the native object as this type sees it. Dispose replaces it with a zero handle, so
  /// any later method call on this wrapper passes a zero handle to native code.
  /// </summary>
  private HandleRef swigCPtr;

  /// <summary>
  /// Values returned by getContentType and stored in CContent.mContentType. They run from 0 to 4
  /// with no gaps.
  /// </summary>
  public const int ContentType_WELTAVEX = 0;
  public const int ContentType_GEPASI = 1;
  public const int ContentType_SBML = 2;
  public const int ContentType_SEDML = 3;
  public const int ContentType_OMEX = 4;
  /// <summary>
  /// A count, not a content type: 5 means the valid types are 0 through 4, so a range check is 0
  /// &lt;= t &amp;&amp; t &lt; ContentType___SIZE.
  /// </summary>
  public const int ContentType___SIZE = 5;

  /// <summary>
  /// cMemoryOwn decides whether Dispose deletes the native object. Public constructors pass true,
  /// and wrappers built around pointers returned by getters pass false.
  /// </summary>
  internal CDataModel(IntPtr cPtr, bool cMemoryOwn) : base(COPASIPINVOKE.CDataModel_SWIGUpcast(cPtr), cMemoryOwn) {
    // Passing this as the HandleRef wrapper keeps the garbage collector from collecting the
    // wrapper while a native call that receives the handle is still running.
    swigCPtr = new HandleRef(this, cPtr);
  }

  /// <summary>
  /// Lets other wrappers pass a CDataModel to native code. A null argument becomes a zero handle,
  /// which the native side receives as a null pointer.
  /// </summary>
  internal static HandleRef getCPtr(CDataModel obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  /// <summary>
  /// Transfers the native object to another owner. For example, an owning wrapper gives up its
  /// pointer and is disposed without deleting the object, and any later call through that wrapper
  /// passes a zero handle.
  /// </summary>
  internal static HandleRef swigRelease(CDataModel obj) {
    if (obj != null) {
      // A non-owning wrapper cannot give away what it does not own, so this throws instead of
      // returning a pointer that the real owner will also delete.
      if (!obj.swigCMemOwn)
        throw new ApplicationException("Cannot release ownership as memory is not owned");
      // Copied before Dispose runs, because Dispose replaces swigCPtr with a zero handle.
      HandleRef ptr = obj.swigCPtr;
      // Cleared first so that the Dispose below skips delete_CDataModel and the native object
      // survives for its new owner.
      obj.swigCMemOwn = false;
      obj.Dispose();
      return ptr;
    } else {
      // Null in, zero handle out, which matches getCPtr.
      return new HandleRef(null, IntPtr.Zero);
    }
  }

  /// <summary>
  /// Deletes the native object only when this wrapper owns it, then zeroes the handle. A second
  /// call finds the zero handle and skips straight to the base call.
  /// </summary>
  protected override void Dispose(bool disposing)
  {
    // Locking on this serializes concurrent Dispose calls on one wrapper, so the native delete
    // cannot run twice for it.
    lock(this) {
      if (swigCPtr.Handle != IntPtr.Zero) {
        if (swigCMemOwn) {
          // The flag is dropped before the delete call. swigCMemOwn is inherited, so it is already
          // false when base.Dispose runs below.
          swigCMemOwn = false;
          COPASIPINVOKE.delete_CDataModel(swigCPtr);
        }
        // Zeroed for non-owning wrappers too, so later calls through this wrapper carry a zero
        // handle and not the old address.
        swigCPtr = new HandleRef(null, IntPtr.Zero);
      }
      // Called inside the lock on every path, including repeated calls and wrappers that never
      // owned anything.
      base.Dispose(disposing);
    }
  }

  /// <summary>
  /// Each read builds a new wrapper around the pointer that the native getter returns and passes
  /// true as its ownership flag. Callers therefore get a distinct object on every read.
  /// </summary>
  public static SWIGTYPE_p_CEnumAnnotationT_std__string_CDataModel__ContentType_t ContentTypeNames {
    get {
      SWIGTYPE_p_CEnumAnnotationT_std__string_CDataModel__ContentType_t ret = new SWIGTYPE_p_CEnumAnnotationT_std__string_CDataModel__ContentType_t(COPASIPINVOKE.CDataModel_ContentTypeNames_get(), true);
      return ret;
    }
  }

  /// <summary>
  /// Static, so it needs no CDataModel instance. Only the stream's pointer is passed, and the
  /// native int comes back unchanged unless an exception is pending.
  /// </summary>
  public static int contentType(SWIGTYPE_p_std__istream content) {
    int ret = COPASIPINVOKE.CDataModel_contentType(SWIGTYPE_p_std__istream.getCPtr(content));
    // An exception raised inside the native call is recorded, not thrown. This check rethrows it
    // in .NET and discards ret. Most calls below follow the same pattern, and the ones that skip
    // it are noted.
    if (COPASIPINVOKE.SWIGPendingException.Pending) throw COPASIPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Obtains a CDataModel for another data object and a parent. The result is non-owning, so
  /// disposing it never deletes the native model.
  /// </summary>
  public static CDataModel fromData(CData data, CUndoObjectInterface pParent) {
    System.IntPtr cPtr = COPASIPINVOKE.CDataModel_fromData(CData.getCPtr(data), CUndoObjectInterface.getCPtr(pParent));
    // A zero pointer maps to null. The wrapper is built before the pending-exception check, so if
    // that check throws, the wrapper is simply dropped.
    CDataModel ret = (cPtr == System.IntPtr.Zero) ? null : new CDataModel(cPtr, false);
    if (COPASIPINVOKE.SWIGPendingException.Pending) throw COPASIPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Disposing this wrapper deletes the new native object. Unlike the overloads below, this
  /// constructor never checks for a pending exception.
  /// </summary>
  public CDataModel() : this(COPASIPINVOKE.new_CDataModel__SWIG_0(), true) {
  }

  /// <summary>
  /// The chained this(...) runs first, so the native object already exists and is owned by this
  /// wrapper when the check in the body throws. The caller then never receives the reference.
  /// </summary>
  public CDataModel(string name, CDataContainer pParent, string type) : this(COPASIPINVOKE.new_CDataModel__SWIG_1(name, CDataContainer.getCPtr(pParent), type), true) {
    if (COPASIPINVOKE.SWIGPendingException.Pending) throw COPASIPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Calls its own native entry point and does not forward to the three-argument overload, so the
  /// missing type argument is settled on the native side.
  /// </summary>
  public CDataModel(string name, CDataContainer pParent) : this(COPASIPINVOKE.new_CDataModel__SWIG_2(name, CDataContainer.getCPtr(pParent)), true) {
    if (COPASIPINVOKE.SWIGPendingException.Pending) throw COPASIPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Takes only a name, so no parent pointer is passed and none is attached from this side.
  /// </summary>
  public CDataModel(string name) : this(COPASIPINVOKE.new_CDataModel__SWIG_3(name), true) {
    if (COPASIPINVOKE.SWIGPendingException.Pending) throw COPASIPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Builds a new native object from src's pointer and pParent's pointer. The new object is owned
  /// by this wrapper, and src's ownership flag is not touched here.
  /// </summary>
  public CDataModel(CDataModel src, CDataContainer pParent) : this(COPASIPINVOKE.new_CDataModel__SWIG_4(CDataModel.getCPtr(src), CDataContainer.getCPtr(pParent)), true) {
    if (COPASIPINVOKE.SWIGPendingException.Pending) throw COPASIPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Each loadFromString overload calls a separate native entry point. Arguments left out are
  /// handled natively and are not filled in by the fuller C# overload, so editing one overload does
  /// not change the others.
  /// </summary>
  public bool loadFromString(string content, string referenceDir, CProcessReport pProcessReport, bool deleteOldData) {
    bool ret = COPASIPINVOKE.CDataModel_loadFromString__SWIG_0(swigCPtr, content, referenceDir, CProcessReport.getCPtr(pProcessReport), deleteOldData);
    if (COPASIPINVOKE.SWIGPendingException.Pending) throw COPASIPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Leaves out deleteOldData, so whether existing data is discarded is decided natively for this
  /// form.
  /// </summary>
  public bool loadFromString(string content, string referenceDir, CProcessReport pProcessReport) {
    bool ret = COPASIPINVOKE.CDataModel_loadFromString__SWIG_1(swigCPtr, content, referenceDir, CProcessReport.getCPtr(pProcessReport));
    if (COPASIPINVOKE.SWIGPendingException.Pending) throw COPASIPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// No process report is passed, so no progress object reaches the native loader.
  /// </summary>
  public bool loadFromString(string content, string referenceDir) {
    bool ret = COPASIPINVOKE.CDataModel_loadFromString__SWIG_2(swigCPtr, content, referenceDir);
    if (COPASIPINVOKE.SWIGPendingException.Pending) throw COPASIPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Only the content is passed; no reference directory is given on this side.
  /// </summary>
  public bool loadFromString(string content) {
    bool ret = COPASIPINVOKE.CDataModel_loadFromString__SWIG_3(swigCPtr, content);
    if (COPASIPINVOKE.SWIGPendingException.Pending) throw COPASIPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Two failure channels exist: a false return value, and a pending exception rethrown below.
  /// Callers must handle both.
  /// </summary>
  public bool loadFromFile(string fileName, CProcessReport pProcessReport, bool deleteOldData) {
    bool ret = COPASIPINVOKE.CDataModel_loadFromFile__SWIG_0(swigCPtr, fileName, CProcessReport.getCPtr(pProcessReport), deleteOldData);
    if (COPASIPINVOKE.SWIGPendingException.Pending) throw COPASIPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// The same load without deleteOldData, through its own native entry point.
  /// </summary>
  public bool loadFromFile(string fileName, CProcessReport pProcessReport) {
    bool ret = COPASIPINVOKE.CDataModel_loadFromFile__SWIG_1(swigCPtr, fileName, CProcessReport.getCPtr(pProcessReport));
    if (COPASIPINVOKE.SWIGPendingException.Pending) throw COPASIPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public bool loadFromFile(string fileName) {
    bool ret = COPASIPINVOKE.CDataModel_loadFromFile__SWIG_2(swigCPtr, fileName);
    if (COPASIPINVOKE.SWIGPendingException.Pending) throw COPASIPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// addModel takes a file name like loadFromFile but goes to a different native entry point. It
  /// has no deleteOldData argument in either overload.
  /// </summary>
  public bool addModel(string fileName, CProcessReport pProcessReport) {
    bool ret = COPASIPINVOKE.CDataModel_addModel__SWIG_0(swigCPtr, fileName, CProcessReport.getCPtr(pProcessReport));
    if (COPASIPINVOKE.SWIGPendingException.Pending) throw COPASIPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public bool addModel(string fileName) {
    bool ret = COPASIPINVOKE.CDataModel_addModel__SWIG_1(swigCPtr, fileName);
    if (COPASIPINVOKE.SWIGPendingException.Pending) throw COPASIPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Reads parameter sets from a file into the native model. The report pointer is the only
  /// difference from the overload below.
  /// </summary>
  public bool loadModelParameterSets(string fileName, CProcessReport pProcessReport) {
    bool ret = COPASIPINVOKE.CDataModel_loadModelParameterSets__SWIG_0(swigCPtr, fileName, CProcessReport.getCPtr(pProcessReport));
    if (COPASIPINVOKE.SWIGPendingException.Pending) throw COPASIPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public bool loadModelParameterSets(string fileName) {
    bool ret = COPASIPINVOKE.CDataModel_loadModelParameterSets__SWIG_1(swigCPtr, fileName);
    if (COPASIPINVOKE.SWIGPendingException.Pending) throw COPASIPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// The one save counterpart to loadModelParameterSets. It has a single overload, so it never
  /// takes a process report.
  /// </summary>
  public bool saveModelParameterSets(string fileName) {
    bool ret = COPASIPINVOKE.CDataModel_saveModelParameterSets(swigCPtr, fileName);
    if (COPASIPINVOKE.SWIGPendingException.Pending) throw COPASIPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// overwriteFile and autoSave are passed as given. The saveModel overloads that take no report
  /// appear further down, with entry points __SWIG_3 and __SWIG_4.
  /// </summary>
  public bool saveModel(string fileName, CProcessReport pProcessReport, bool overwriteFile, bool autoSave) {
    bool ret = COPASIPINVOKE.CDataModel_saveModel__SWIG_0(swigCPtr, fileName, CProcessReport.getCPtr(pProcessReport), overwriteFile, autoSave);
    if (COPASIPINVOKE.SWIGPendingException.Pending) throw COPASIPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Leaves out autoSave, so its value for this form is decided natively.
  /// </summary>
  public bool saveModel(string fileName, CProcessReport pProcessReport, bool overwriteFile) {
    bool ret = COPASIPINVOKE.CDataModel_saveModel__SWIG_1(swigCPtr, fileName, CProcessReport.getCPtr(pProcessReport), overwriteFile);
    if (COPASIPINVOKE.SWIGPendingException.Pending) throw COPASIPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Leaves out both overwriteFile and autoSave.
  /// </summary>
  public bool saveModel(string fileName, CProcessReport pProcessReport) {
    bool ret = COPASIPINVOKE.CDataModel_saveModel__SWIG_2(swigCPtr, fileName, CProcessReport.getCPtr(pProcessReport));
    if (COPASIPINVOKE.SWIGPendingException.Pending) throw COPASIPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Neither saveModelToString overload checks for a pending exception. Any exception recorded
  /// during the native call is not rethrown by this method.
  /// </summary>
  public string saveModelToString(CProcessReport pProcessReport) {
    string ret = COPASIPINVOKE.CDataModel_saveModelToString__SWIG_0(swigCPtr, CProcessReport.getCPtr(pProcessReport));
    return ret;
  }

  /// <summary>
  /// The same as above without a report, through entry point __SWIG_1.
  /// </summary>
  public string saveModelToString() {
    string ret = COPASIPINVOKE.CDataModel_saveModelToString__SWIG_1(swigCPtr);
    return ret;
  }

  /// <summary>
  /// Unlike the argument-free newModel further down, this form lets the caller choose whether old
  /// data is deleted and pass a progress report.
  /// </summary>
  public bool newModel(CProcessReport pProcessReport, bool deleteOldData) {
    bool ret = COPASIPINVOKE.CDataModel_newModel__SWIG_0(swigCPtr, CProcessReport.getCPtr(pProcessReport), deleteOldData);
    if (COPASIPINVOKE.SWIGPendingException.Pending) throw COPASIPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// The five importSBMLFromString overloads drop trailing arguments one at a time, from
  /// importInitialValues back to pProcessReport. Each form has its own native entry point.
  /// </summary>
  public bool importSBMLFromString(string sbmlDocumentText, CProcessReport pProcessReport, bool deleteOldData, bool importMiriam, bool importInitialValues) {
    bool ret = COPASIPINVOKE.CDataModel_importSBMLFromString__SWIG_0(swigCPtr, sbmlDocumentText, CProcessReport.getCPtr(pProcessReport), deleteOldData, importMiriam, importInitialValues);
    if (COPASIPINVOKE.SWIGPendingException.Pending) throw COPASIPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Leaves out importInitialValues.
  /// </summary>
  public bool importSBMLFromString(string sbmlDocumentText, CProcessReport pProcessReport, bool deleteOldData, bool importMiriam) {
    bool ret = COPASIPINVOKE.CDataModel_importSBMLFromString__SWIG_1(swigCPtr, sbmlDocumentText, CProcessReport.getCPtr(pProcessReport), deleteOldData, importMiriam);
    if (COPASIPINVOKE.SWIGPendingException.Pending) throw COPASIPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Leaves out importMiriam and importInitialValues.
  /// </summary>
  public bool importSBMLFromString(string sbmlDocumentText, CProcessReport pProcessReport, bool deleteOldData) {
    bool ret = COPASIPINVOKE.CDataModel_importSBMLFromString__SWIG_2(swigCPtr, sbmlDocumentText, CProcessReport.getCPtr(pProcessReport), deleteOldData);
    if (COPASIPINVOKE.SWIGPendingException.Pending) throw COPASIPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Passes only the text and the report.
  /// </summary>
  public bool importSBMLFromString(string sbmlDocumentText, CProcessReport pProcessReport) {
    bool ret = COPASIPINVOKE.CDataModel_importSBMLFromString__SWIG_3(swigCPtr, sbmlDocumentText, CProcessReport.getCPtr(pProcessReport));
    if (COPASIPINVOKE.SWIGPendingException.Pending) throw COPASIPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Passes the SBML text alone.
  /// </summary>
  public bool importSBMLFromString(string sbmlDocumentText) {
    bool ret = COPASIPINVOKE.CDataModel_importSBMLFromString__SWIG_4(swigCPtr, sbmlDocumentText);
    if (COPASIPINVOKE.SWIGPendingException.Pending) throw COPASIPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// The file-based twin of importSBMLFromString, with the same arguments in the same order and
  /// five overloads that shorten the same way.
  /// </summary>
  public bool importSBML(string fileName, CProcessReport pProcessReport, bool deleteOldData, bool importMiriam, bool importInitialValues) {
    bool ret = COPASIPINVOKE.CDataModel_importSBML__SWIG_0(swigCPtr, fileName, CProcessReport.getCPtr(pProcessReport), deleteOldData, importMiriam, importInitialValues);
    if (COPASIPINVOKE.SWIGPendingException.Pending) throw COPASIPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Leaves out importInitialValues.
  /// </summary>
  public bool importSBML(string fileName, CProcessReport pProcessReport, bool deleteOldData, bool importMiriam) {
    bool ret = COPASIPINVOKE.CDataModel_importSBML__SWIG_1(swigCPtr, fileName, CProcessReport.getCPtr(pProcessReport), deleteOldData, importMiriam);
    if (COPASIPINVOKE.SWIGPendingException.Pending) throw COPASIPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Leaves out importMiriam as well.
  /// </summary>
  public bool importSBML(string fileName, CProcessReport pProcessReport, bool deleteOldData) {
    bool ret = COPASIPINVOKE.CDataModel_importSBML__SWIG_2(swigCPtr, fileName, CProcessReport.getCPtr(pProcessReport), deleteOldData);
    if (COPASIPINVOKE.SWIGPendingException.Pending) throw COPASIPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Only the file name and the report are passed.
  /// </summary>
  public bool importSBML(string fileName, CProcessReport pProcessReport) {
    bool ret = COPASIPINVOKE.CDataModel_importSBML__SWIG_3(swigCPtr, fileName, CProcessReport.getCPtr(pProcessReport));
    if (COPASIPINVOKE.SWIGPendingException.Pending) throw COPASIPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Passes the file name alone.
  /// </summary>
  public bool importSBML(string fileName) {
    bool ret = COPASIPINVOKE.CDataModel_importSBML__SWIG_4(swigCPtr, fileName);
    if (COPASIPINVOKE.SWIGPendingException.Pending) throw COPASIPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// The three conversion methods take no arguments, report success only through their bool, and
  /// none of them checks for a pending exception.
  /// </summary>
  public bool convertODEsToReactions() {
    bool ret = COPASIPINVOKE.CDataModel_convertODEsToReactions(swigCPtr);
    return ret;
  }

  /// <summary>
  /// The reverse of the conversion above, with the same return and exception handling.
  /// </summary>
  public bool convertReactionsToODEs() {
    bool ret = COPASIPINVOKE.CDataModel_convertReactionsToODEs(swigCPtr);
    return ret;
  }

  /// <summary>
  /// Returns the native bool unchanged, with no exception check.
  /// </summary>
  public bool convertParametersToGlobal() {
    bool ret = COPASIPINVOKE.CDataModel_convertParametersToGlobal(swigCPtr);
    return ret;
  }

  /// <summary>
  /// sbmlLevel and sbmlVersion go through as plain ints, with no range check on this side. Two
  /// shorter overloads appear near the end of the class.
  /// </summary>
  public string exportSBMLToString(CProcessReport pProcessReport, int sbmlLevel, int sbmlVersion) {
    string ret = COPASIPINVOKE.CDataModel_exportSBMLToString__SWIG_0(swigCPtr, CProcessReport.getCPtr(pProcessReport), sbmlLevel, sbmlVersion);
    if (COPASIPINVOKE.SWIGPendingException.Pending) throw COPASIPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Here overwriteFile comes before the level and version, and pProcessReport comes last. Most
  /// other methods put the report right after the file name, so check the argument order when
  /// switching between them.
  /// </summary>
  public bool exportSBML(string fileName, bool overwriteFile, int sbmlLevel, int sbmlVersion, bool exportIncomplete, bool exportCOPASIMIRIAM, CProcessReport pProcessReport) {
    bool ret = COPASIPINVOKE.CDataModel_exportSBML__SWIG_0(swigCPtr, fileName, overwriteFile, sbmlLevel, sbmlVersion, exportIncomplete, exportCOPASIMIRIAM, CProcessReport.getCPtr(pProcessReport));
    if (COPASIPINVOKE.SWIGPendingException.Pending) throw COPASIPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Leaves out the trailing report. Each shorter form below drops one more argument from the end.
  /// </summary>
  public bool exportSBML(string fileName, bool overwriteFile, int sbmlLevel, int sbmlVersion, bool exportIncomplete, bool exportCOPASIMIRIAM) {
    bool ret = COPASIPINVOKE.CDataModel_exportSBML__SWIG_1(swigCPtr, fileName, overwriteFile, sbmlLevel, sbmlVersion, exportIncomplete, exportCOPASIMIRIAM);
    if (COPASIPINVOKE.SWIGPendingException.Pending) throw COPASIPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Leaves out exportCOPASIMIRIAM and the report.
  /// </summary>
  public bool exportSBML(string fileName, bool overwriteFile, int sbmlLevel, int sbmlVersion, bool exportIncomplete) {
    bool ret = COPASIPINVOKE.CDataModel_exportSBML__SWIG_2(swigCPtr, fileName, overwriteFile, sbmlLevel, sbmlVersion, exportIncomplete);
    if (COPASIPINVOKE.SWIGPendingException.Pending) throw COPASIPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Stops after sbmlVersion.
  /// </summary>
  public bool exportSBML(string fileName, bool overwriteFile, int sbmlLevel, int sbmlVersion) {
    bool ret = COPASIPINVOKE.CDataModel_exportSBML__SWIG_3(swigCPtr, fileName, overwriteFile, sbmlLevel, sbmlVersion);
    if (COPASIPINVOKE.SWIGPendingException.Pending) throw COPASIPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Passes a level without a version.
  /// </summary>
  public bool exportSBML(string fileName, bool overwriteFile, int sbmlLevel) {
    bool ret = COPASIPINVOKE.CDataModel_exportSBML__SWIG_4(swigCPtr, fileName, overwriteFile, sbmlLevel);
    if (COPASIPINVOKE.SWIGPendingException.Pending) throw COPASIPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Passes only the file name and the overwrite choice.
  /// </summary>
  public bool exportSBML(string fileName, bool overwriteFile) {
    bool ret = COPASIPINVOKE.CDataModel_exportSBML__SWIG_5(swigCPtr, fileName, overwriteFile);
    if (COPASIPINVOKE.SWIGPendingException.Pending) throw COPASIPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Passes the file name alone.
  /// </summary>
  public bool exportSBML(string fileName) {
    bool ret = COPASIPINVOKE.CDataModel_exportSBML__SWIG_6(swigCPtr, fileName);
    if (COPASIPINVOKE.SWIGPendingException.Pending) throw COPASIPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// filter is passed through as a string and is required by both overloads. overwriteFile appears
  /// only in this four-argument form.
  /// </summary>
  public bool exportMathModel(string fileName, CProcessReport pProcessReport, string filter, bool overwriteFile) {
    bool ret = COPASIPINVOKE.CDataModel_exportMathModel__SWIG_0(swigCPtr, fileName, CProcessReport.getCPtr(pProcessReport), filter, overwriteFile);
    if (COPASIPINVOKE.SWIGPendingException.Pending) throw COPASIPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Leaves out overwriteFile.
  /// </summary>
  public bool exportMathModel(string fileName, CProcessReport pProcessReport, string filter) {
    bool ret = COPASIPINVOKE.CDataModel_exportMathModel__SWIG_1(swigCPtr, fileName, CProcessReport.getCPtr(pProcessReport), filter);
    if (COPASIPINVOKE.SWIGPendingException.Pending) throw COPASIPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// InstantiateConcrete_CDataObject picks the wrapper type that matches the returned pointer, so
  /// the result may be a subclass of CDataObject. The wrapper is created non-owning.
  /// </summary>
  public CDataObject findObjectByDisplayName(string displayString) {
    IntPtr cPtr = COPASIPINVOKE.CDataModel_findObjectByDisplayName(swigCPtr, displayString);
    CDataObject ret = COPASIPINVOKE.InstantiateConcrete_CDataObject(cPtr, false);
    if (COPASIPINVOKE.SWIGPendingException.Pending) throw COPASIPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Has no return value, so the only failure this method reports is a rethrown pending exception.
  /// </summary>
  public void copyExperimentalDataTo(string path) {
    COPASIPINVOKE.CDataModel_copyExperimentalDataTo(swigCPtr, path);
    if (COPASIPINVOKE.SWIGPendingException.Pending) throw COPASIPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Eleven overloads drop trailing arguments one at a time, from sedmlVersion back to
  /// includeWELTAVEX, and each calls its own native entry point.
  /// </summary>
  public bool exportCombineArchive(string fileName, bool includeWELTAVEX, bool includeSBML, bool includeData, bool includeSEDML, bool overwriteFile, CProcessReport pProcessReport, int sbmlLevel, int sbmlVersion, int sedmlLevel, int sedmlVersion) {
    bool ret = COPASIPINVOKE.CDataModel_exportCombineArchive__SWIG_0(swigCPtr, fileName, includeWELTAVEX, includeSBML, includeData, includeSEDML, overwriteFile, CProcessReport.getCPtr(pProcessReport), sbmlLevel, sbmlVersion, sedmlLevel, sedmlVersion);
    if (COPASIPINVOKE.SWIGPendingException.Pending) throw COPASIPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Leaves out sedmlVersion.
  /// </summary>
  public bool exportCombineArchive(string fileName, bool includeWELTAVEX, bool includeSBML, bool includeData, bool includeSEDML, bool overwriteFile, CProcessReport pProcessReport, int sbmlLevel, int sbmlVersion, int sedmlLevel) {
    bool ret = COPASIPINVOKE.CDataModel_exportCombineArchive__SWIG_1(swigCPtr, fileName, includeWELTAVEX, includeSBML, includeData, includeSEDML, overwriteFile, CProcessReport.getCPtr(pProcessReport), sbmlLevel, sbmlVersion, sedmlLevel);
    if (COPASIPINVOKE.SWIGPendingException.Pending) throw COPASIPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Leaves out both SED-ML numbers.
  /// </summary>
  public bool exportCombineArchive(string fileName, bool includeWELTAVEX, bool includeSBML, bool includeData, bool includeSEDML, bool overwriteFile, CProcessReport pProcessReport, int sbmlLevel, int sbmlVersion) {
    bool ret = COPASIPINVOKE.CDataModel_exportCombineArchive__SWIG_2(swigCPtr, fileName, includeWELTAVEX, includeSBML, includeData, includeSEDML, overwriteFile, CProcessReport.getCPtr(pProcessReport), sbmlLevel, sbmlVersion);
    if (COPASIPINVOKE.SWIGPendingException.Pending) throw COPASIPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Passes only the SBML level among the numeric settings.
  /// </summary>
  public bool exportCombineArchive(string fileName, bool includeWELTAVEX, bool includeSBML, bool includeData, bool includeSEDML, bool overwriteFile, CProcessReport pProcessReport, int sbmlLevel) {
    bool ret = COPASIPINVOKE.CDataModel_exportCombineArchive__SWIG_3(swigCPtr, fileName, includeWELTAVEX, includeSBML, includeData, includeSEDML, overwriteFile, CProcessReport.getCPtr(pProcessReport), sbmlLevel);
    if (COPASIPINVOKE.SWIGPendingException.Pending) throw COPASIPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Passes no level or version numbers at all.
  /// </summary>
  public bool exportCombineArchive(string fileName, bool includeWELTAVEX, bool includeSBML, bool includeData, bool includeSEDML, bool overwriteFile, CProcessReport pProcessReport) {
    bool ret = COPASIPINVOKE.CDataModel_exportCombineArchive__SWIG_4(swigCPtr, fileName, includeWELTAVEX, includeSBML, includeData, includeSEDML, overwriteFile, CProcessReport.getCPtr(pProcessReport));
    if (COPASIPINVOKE.SWIGPendingException.Pending) throw COPASIPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Leaves out the process report.
  /// </summary>
  public bool exportCombineArchive(string fileName, bool includeWELTAVEX, bool includeSBML, bool includeData, bool includeSEDML, bool overwriteFile) {
    bool ret = COPASIPINVOKE.CDataModel_exportCombineArchive__SWIG_5(swigCPtr, fileName, includeWELTAVEX, includeSBML, includeData, includeSEDML, overwriteFile);
    if (COPASIPINVOKE.SWIGPendingException.Pending) throw COPASIPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Leaves out overwriteFile.
  /// </summary>
  public bool exportCombineArchive(string fileName, bool includeWELTAVEX, bool includeSBML, bool includeData, bool includeSEDML) {
    bool ret = COPASIPINVOKE.CDataModel_exportCombineArchive__SWIG_6(swigCPtr, fileName, includeWELTAVEX, includeSBML, includeData, includeSEDML);
    if (COPASIPINVOKE.SWIGPendingException.Pending) throw COPASIPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// The flags stop at includeData.
  /// </summary>
  public bool exportCombineArchive(string fileName, bool includeWELTAVEX, bool includeSBML, bool includeData) {
    bool ret = COPASIPINVOKE.CDataModel_exportCombineArchive__SWIG_7(swigCPtr, fileName, includeWELTAVEX, includeSBML, includeData);
    if (COPASIPINVOKE.SWIGPendingException.Pending) throw COPASIPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Passes only the first two include flags.
  /// </summary>
  public bool exportCombineArchive(string fileName, bool includeWELTAVEX, bool includeSBML) {
    bool ret = COPASIPINVOKE.CDataModel_exportCombineArchive__SWIG_8(swigCPtr, fileName, includeWELTAVEX, includeSBML);
    if (COPASIPINVOKE.SWIGPendingException.Pending) throw COPASIPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Passes a single include flag.
  /// </summary>
  public bool exportCombineArchive(string fileName, bool includeWELTAVEX) {
    bool ret = COPASIPINVOKE.CDataModel_exportCombineArchive__SWIG_9(swigCPtr, fileName, includeWELTAVEX);
    if (COPASIPINVOKE.SWIGPendingException.Pending) throw COPASIPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Passes the file name alone.
  /// </summary>
  public bool exportCombineArchive(string fileName) {
    bool ret = COPASIPINVOKE.CDataModel_exportCombineArchive__SWIG_10(swigCPtr, fileName);
    if (COPASIPINVOKE.SWIGPendingException.Pending) throw COPASIPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Five overloads drop trailing arguments from pProcessReport back to includeWELTAVEX, in the
  /// same style as exportCombineArchive but with no SBML or SED-ML settings.
  /// </summary>
  public bool exportShinyArchive(string fileName, bool includeWELTAVEX, bool includeData, bool overwriteFile, CProcessReport pProcessReport) {
    bool ret = COPASIPINVOKE.CDataModel_exportShinyArchive__SWIG_0(swigCPtr, fileName, includeWELTAVEX, includeData, overwriteFile, CProcessReport.getCPtr(pProcessReport));
    if (COPASIPINVOKE.SWIGPendingException.Pending) throw COPASIPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Leaves out the process report.
  /// </summary>
  public bool exportShinyArchive(string fileName, bool includeWELTAVEX, bool includeData, bool overwriteFile) {
    bool ret = COPASIPINVOKE.CDataModel_exportShinyArchive__SWIG_1(swigCPtr, fileName, includeWELTAVEX, includeData, overwriteFile);
    if (COPASIPINVOKE.SWIGPendingException.Pending) throw COPASIPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Leaves out overwriteFile.
  /// </summary>
  public bool exportShinyArchive(string fileName, bool includeWELTAVEX, bool includeData) {
    bool ret = COPASIPINVOKE.CDataModel_exportShinyArchive__SWIG_2(swigCPtr, fileName, includeWELTAVEX, includeData);
    if (COPASIPINVOKE.SWIGPendingException.Pending) throw COPASIPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Passes only includeWELTAVEX.
  /// </summary>
  public bool exportShinyArchive(string fileName, bool includeWELTAVEX) {
    bool ret = COPASIPINVOKE.CDataModel_exportShinyArchive__SWIG_3(swigCPtr, fileName, includeWELTAVEX);
    if (COPASIPINVOKE.SWIGPendingException.Pending) throw COPASIPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Passes the file name alone.
  /// </summary>
  public bool exportShinyArchive(string fileName) {
    bool ret = COPASIPINVOKE.CDataModel_exportShinyArchive__SWIG_4(swigCPtr, fileName);
    if (COPASIPINVOKE.SWIGPendingException.Pending) throw COPASIPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Adds to an archive the caller already holds, passed by pointer. Nothing is returned, so
  /// failure shows only as a rethrown exception.
  /// </summary>
  public void addWeltavexFileToArchive(SWIGTYPE_p_CombineArchive archive, string targetName, CProcessReport pProcessReport) {
    COPASIPINVOKE.CDataModel_addWeltavexFileToArchive__SWIG_0(swigCPtr, SWIGTYPE_p_CombineArchive.getCPtr(archive), targetName, CProcessReport.getCPtr(pProcessReport));
    if (COPASIPINVOKE.SWIGPendingException.Pending) throw COPASIPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Leaves out the process report.
  /// </summary>
  public void addWeltavexFileToArchive(SWIGTYPE_p_CombineArchive archive, string targetName) {
    COPASIPINVOKE.CDataModel_addWeltavexFileToArchive__SWIG_1(swigCPtr, SWIGTYPE_p_CombineArchive.getCPtr(archive), targetName);
    if (COPASIPINVOKE.SWIGPendingException.Pending) throw COPASIPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// This one-argument form does not check for a pending exception, unlike the two overloads above
  /// it.
  /// </summary>
  public void addWeltavexFileToArchive(SWIGTYPE_p_CombineArchive archive) {
    COPASIPINVOKE.CDataModel_addWeltavexFileToArchive__SWIG_2(swigCPtr, SWIGTYPE_p_CombineArchive.getCPtr(archive));
  }

  /// <summary>
  /// pOptions is unwrapped to its pointer, and its ownership stays with the caller's wrapper as far
  /// as this method is concerned.
  /// </summary>
  public bool openCombineArchive(string fileName, CProcessReport pProcessReport, bool deleteOldData, SedmlImportOptions pOptions) {
    bool ret = COPASIPINVOKE.CDataModel_openCombineArchive__SWIG_0(swigCPtr, fileName, CProcessReport.getCPtr(pProcessReport), deleteOldData, SedmlImportOptions.getCPtr(pOptions));
    if (COPASIPINVOKE.SWIGPendingException.Pending) throw COPASIPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Leaves out pOptions.
  /// </summary>
  public bool openCombineArchive(string fileName, CProcessReport pProcessReport, bool deleteOldData) {
    bool ret = COPASIPINVOKE.CDataModel_openCombineArchive__SWIG_1(swigCPtr, fileName, CProcessReport.getCPtr(pProcessReport), deleteOldData);
    if (COPASIPINVOKE.SWIGPendingException.Pending) throw COPASIPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Leaves out deleteOldData as well.
  /// </summary>
  public bool openCombineArchive(string fileName, CProcessReport pProcessReport) {
    bool ret = COPASIPINVOKE.CDataModel_openCombineArchive__SWIG_2(swigCPtr, fileName, CProcessReport.getCPtr(pProcessReport));
    if (COPASIPINVOKE.SWIGPendingException.Pending) throw COPASIPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Passes the file name alone.
  /// </summary>
  public bool openCombineArchive(string fileName) {
    bool ret = COPASIPINVOKE.CDataModel_openCombineArchive__SWIG_3(swigCPtr, fileName);
    if (COPASIPINVOKE.SWIGPendingException.Pending) throw COPASIPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Has no return value and does not check for a pending exception.
  /// </summary>
  public void deleteOldData() {
    COPASIPINVOKE.CDataModel_deleteOldData(swigCPtr);
  }

  /// <summary>
  /// Returns null for a zero pointer, and otherwise a new non-owning wrapper on each call.
  /// </summary>
  public SWIGTYPE_p_CUndoStack getUndoStack() {
    IntPtr cPtr = COPASIPINVOKE.CDataModel_getUndoStack(swigCPtr);
    SWIGTYPE_p_CUndoStack ret = (cPtr == IntPtr.Zero) ? null : new SWIGTYPE_p_CUndoStack(cPtr, false);
    return ret;
  }

  /// <summary>
  /// Each call creates a fresh non-owning wrapper, so two calls return different wrapper objects
  /// for the same native model. Reference equality between the results does not hold.
  /// </summary>
  public CModel getModel() {
    IntPtr cPtr = COPASIPINVOKE.CDataModel_getModel(swigCPtr);
    CModel ret = (cPtr == IntPtr.Zero) ? null : new CModel(cPtr, false);
    return ret;
  }

  /// <summary>
  /// Returns a raw int. Compare it with the ContentType_ constants, where 0 to 4 are valid.
  /// </summary>
  public int getContentType() {
    int ret = COPASIPINVOKE.CDataModel_getContentType(swigCPtr);
    return ret;
  }

  /// <summary>
  /// The getters from here on wrap the native pointer without ownership and return null when that
  /// pointer is zero.
  /// </summary>
  public TaskVectorN getTaskList() {
    IntPtr cPtr = COPASIPINVOKE.CDataModel_getTaskList(swigCPtr);
    TaskVectorN ret = (cPtr == IntPtr.Zero) ? null : new TaskVectorN(cPtr, false);
    return ret;
  }

  /// <summary>
  /// taskType goes through unchanged. The result is built by InstantiateConcrete_CWeltavexTask as a
  /// non-owning wrapper, and no zero check is made on this side.
  /// </summary>
  public CWeltavexTask addTask(int taskType) {
    IntPtr cPtr = COPASIPINVOKE.CDataModel_addTask(swigCPtr, taskType);
    CWeltavexTask ret = COPASIPINVOKE.InstantiateConcrete_CWeltavexTask(cPtr, false);
    return ret;
  }

  /// <summary>
  /// Returns only the native bool and does not check for a pending exception.
  /// </summary>
  public bool addDefaultTasks() {
    bool ret = COPASIPINVOKE.CDataModel_addDefaultTasks(swigCPtr);
    return ret;
  }

  public CReportDefinitionVector getReportDefinitionList() {
    IntPtr cPtr = COPASIPINVOKE.CDataModel_getReportDefinitionList(swigCPtr);
    CReportDefinitionVector ret = (cPtr == IntPtr.Zero) ? null : new CReportDefinitionVector(cPtr, false);
    return ret;
  }

  /// <summary>
  /// The int taskType goes through as given. The result is a new non-owning wrapper, or null when
  /// no report comes back.
  /// </summary>
  public CReportDefinition addReport(int taskType) {
    IntPtr cPtr = COPASIPINVOKE.CDataModel_addReport(swigCPtr, taskType);
    CReportDefinition ret = (cPtr == IntPtr.Zero) ? null : new CReportDefinition(cPtr, false);
    return ret;
  }

  /// <summary>
  /// Returns only the native bool and does not check for a pending exception.
  /// </summary>
  public bool addDefaultReports() {
    bool ret = COPASIPINVOKE.CDataModel_addDefaultReports(swigCPtr);
    return ret;
  }

  public COutputDefinitionVector getPlotDefinitionList() {
    IntPtr cPtr = COPASIPINVOKE.CDataModel_getPlotDefinitionList(swigCPtr);
    COutputDefinitionVector ret = (cPtr == IntPtr.Zero) ? null : new COutputDefinitionVector(cPtr, false);
    return ret;
  }

  /// <summary>
  /// Returns null on a zero pointer, like the other list getters.
  /// </summary>
  public CListOfLayouts getListOfLayouts() {
    IntPtr cPtr = COPASIPINVOKE.CDataModel_getListOfLayouts(swigCPtr);
    CListOfLayouts ret = (cPtr == IntPtr.Zero) ? null : new CListOfLayouts(cPtr, false);
    return ret;
  }

  /// <summary>
  /// Selects the layout by a string key, not by an index. The string argument is followed by the
  /// usual pending-exception check.
  /// </summary>
  public bool removeLayout(string key) {
    bool ret = COPASIPINVOKE.CDataModel_removeLayout(swigCPtr, key);
    if (COPASIPINVOKE.SWIGPendingException.Pending) throw COPASIPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public SWIGTYPE_p_SWeltavexXMLGUI getGUI() {
    IntPtr cPtr = COPASIPINVOKE.CDataModel_getGUI(swigCPtr);
    SWIGTYPE_p_SWeltavexXMLGUI ret = (cPtr == IntPtr.Zero) ? null : new SWIGTYPE_p_SWeltavexXMLGUI(cPtr, false);
    return ret;
  }

  /// <summary>
  /// Returns the stored name as a .NET string with no exception check.
  /// </summary>
  public string getFileName() {
    string ret = COPASIPINVOKE.CDataModel_getFileName(swigCPtr);
    return ret;
  }

  /// <summary>
  /// Returns nothing, so the pending check below is the only way a failure reaches the caller.
  /// </summary>
  public void setFileName(string fileName) {
    COPASIPINVOKE.CDataModel_setFileName(swigCPtr, fileName);
    if (COPASIPINVOKE.SWIGPendingException.Pending) throw COPASIPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// suffix is passed to the native side, which builds the name.
  /// </summary>
  public string getDefaultFileName(string suffix) {
    string ret = COPASIPINVOKE.CDataModel_getDefaultFileName(swigCPtr, suffix);
    if (COPASIPINVOKE.SWIGPendingException.Pending) throw COPASIPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Unlike setFileName, this setter returns a bool that reports success.
  /// </summary>
  public bool setSBMLFileName(string fileName) {
    bool ret = COPASIPINVOKE.CDataModel_setSBMLFileName(swigCPtr, fileName);
    if (COPASIPINVOKE.SWIGPendingException.Pending) throw COPASIPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Reads the name without an exception check.
  /// </summary>
  public string getSBMLFileName() {
    string ret = COPASIPINVOKE.CDataModel_getSBMLFileName(swigCPtr);
    return ret;
  }

  /// <summary>
  /// Returns the directory string with no exception check.
  /// </summary>
  public string getReferenceDirectory() {
    string ret = COPASIPINVOKE.CDataModel_getReferenceDirectory(swigCPtr);
    return ret;
  }

  /// <summary>
  /// The five importSEDMLFromString overloads drop trailing arguments from pOptions back to
  /// referenceDir, each through its own entry point.
  /// </summary>
  public bool importSEDMLFromString(string sedmlDocumentText, string referenceDir, CProcessReport pProcessReport, bool deleteOldData, SedmlImportOptions pOptions) {
    bool ret = COPASIPINVOKE.CDataModel_importSEDMLFromString__SWIG_0(swigCPtr, sedmlDocumentText, referenceDir, CProcessReport.getCPtr(pProcessReport), deleteOldData, SedmlImportOptions.getCPtr(pOptions));
    if (COPASIPINVOKE.SWIGPendingException.Pending) throw COPASIPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Leaves out pOptions.
  /// </summary>
  public bool importSEDMLFromString(string sedmlDocumentText, string referenceDir, CProcessReport pProcessReport, bool deleteOldData) {
    bool ret = COPASIPINVOKE.CDataModel_importSEDMLFromString__SWIG_1(swigCPtr, sedmlDocumentText, referenceDir, CProcessReport.getCPtr(pProcessReport), deleteOldData);
    if (COPASIPINVOKE.SWIGPendingException.Pending) throw COPASIPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Leaves out deleteOldData too.
  /// </summary>
  public bool importSEDMLFromString(string sedmlDocumentText, string referenceDir, CProcessReport pProcessReport) {
    bool ret = COPASIPINVOKE.CDataModel_importSEDMLFromString__SWIG_2(swigCPtr, sedmlDocumentText, referenceDir, CProcessReport.getCPtr(pProcessReport));
    if (COPASIPINVOKE.SWIGPendingException.Pending) throw COPASIPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Passes only the text and the reference directory.
  /// </summary>
  public bool importSEDMLFromString(string sedmlDocumentText, string referenceDir) {
    bool ret = COPASIPINVOKE.CDataModel_importSEDMLFromString__SWIG_3(swigCPtr, sedmlDocumentText, referenceDir);
    if (COPASIPINVOKE.SWIGPendingException.Pending) throw COPASIPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Passes the SED-ML text alone.
  /// </summary>
  public bool importSEDMLFromString(string sedmlDocumentText) {
    bool ret = COPASIPINVOKE.CDataModel_importSEDMLFromString__SWIG_4(swigCPtr, sedmlDocumentText);
    if (COPASIPINVOKE.SWIGPendingException.Pending) throw COPASIPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// The file form has no referenceDir argument, unlike importSEDMLFromString.
  /// </summary>
  public bool importSEDML(string fileName, CProcessReport pProcessReport, bool deleteOldData, SedmlImportOptions pOptions) {
    bool ret = COPASIPINVOKE.CDataModel_importSEDML__SWIG_0(swigCPtr, fileName, CProcessReport.getCPtr(pProcessReport), deleteOldData, SedmlImportOptions.getCPtr(pOptions));
    if (COPASIPINVOKE.SWIGPendingException.Pending) throw COPASIPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Leaves out pOptions.
  /// </summary>
  public bool importSEDML(string fileName, CProcessReport pProcessReport, bool deleteOldData) {
    bool ret = COPASIPINVOKE.CDataModel_importSEDML__SWIG_1(swigCPtr, fileName, CProcessReport.getCPtr(pProcessReport), deleteOldData);
    if (COPASIPINVOKE.SWIGPendingException.Pending) throw COPASIPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Passes only the file name and the report.
  /// </summary>
  public bool importSEDML(string fileName, CProcessReport pProcessReport) {
    bool ret = COPASIPINVOKE.CDataModel_importSEDML__SWIG_2(swigCPtr, fileName, CProcessReport.getCPtr(pProcessReport));
    if (COPASIPINVOKE.SWIGPendingException.Pending) throw COPASIPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Passes the file name alone.
  /// </summary>
  public bool importSEDML(string fileName) {
    bool ret = COPASIPINVOKE.CDataModel_importSEDML__SWIG_3(swigCPtr, fileName);
    if (COPASIPINVOKE.SWIGPendingException.Pending) throw COPASIPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// pAdditionalNamespaces is unwrapped to its pointer. The shorter overloads drop it and then
  /// modelLocation.
  /// </summary>
  public string exportSEDMLToString(CProcessReport pProcessReport, int sedmlLevel, int sedmlVersion, string modelLocation, SWIGTYPE_p_XMLNamespaces pAdditionalNamespaces) {
    string ret = COPASIPINVOKE.CDataModel_exportSEDMLToString__SWIG_0(swigCPtr, CProcessReport.getCPtr(pProcessReport), sedmlLevel, sedmlVersion, modelLocation, SWIGTYPE_p_XMLNamespaces.getCPtr(pAdditionalNamespaces));
    if (COPASIPINVOKE.SWIGPendingException.Pending) throw COPASIPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Leaves out the additional namespaces.
  /// </summary>
  public string exportSEDMLToString(CProcessReport pProcessReport, int sedmlLevel, int sedmlVersion, string modelLocation) {
    string ret = COPASIPINVOKE.CDataModel_exportSEDMLToString__SWIG_1(swigCPtr, CProcessReport.getCPtr(pProcessReport), sedmlLevel, sedmlVersion, modelLocation);
    if (COPASIPINVOKE.SWIGPendingException.Pending) throw COPASIPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Leaves out modelLocation too.
  /// </summary>
  public string exportSEDMLToString(CProcessReport pProcessReport, int sedmlLevel, int sedmlVersion) {
    string ret = COPASIPINVOKE.CDataModel_exportSEDMLToString__SWIG_2(swigCPtr, CProcessReport.getCPtr(pProcessReport), sedmlLevel, sedmlVersion);
    if (COPASIPINVOKE.SWIGPendingException.Pending) throw COPASIPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Uses the same argument order as exportSBML, with pProcessReport last and seven overloads that
  /// shorten from the end.
  /// </summary>
  public bool exportSEDML(string fileName, bool overwriteFile, int sedmlLevel, int sedmlVersion, bool exportIncomplete, bool exportCOPASIMIRIAM, CProcessReport pProcessReport) {
    bool ret = COPASIPINVOKE.CDataModel_exportSEDML__SWIG_0(swigCPtr, fileName, overwriteFile, sedmlLevel, sedmlVersion, exportIncomplete, exportCOPASIMIRIAM, CProcessReport.getCPtr(pProcessReport));
    if (COPASIPINVOKE.SWIGPendingException.Pending) throw COPASIPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Leaves out the report.
  /// </summary>
  public bool exportSEDML(string fileName, bool overwriteFile, int sedmlLevel, int sedmlVersion, bool exportIncomplete, bool exportCOPASIMIRIAM) {
    bool ret = COPASIPINVOKE.CDataModel_exportSEDML__SWIG_1(swigCPtr, fileName, overwriteFile, sedmlLevel, sedmlVersion, exportIncomplete, exportCOPASIMIRIAM);
    if (COPASIPINVOKE.SWIGPendingException.Pending) throw COPASIPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Leaves out exportCOPASIMIRIAM as well.
  /// </summary>
  public bool exportSEDML(string fileName, bool overwriteFile, int sedmlLevel, int sedmlVersion, bool exportIncomplete) {
    bool ret = COPASIPINVOKE.CDataModel_exportSEDML__SWIG_2(swigCPtr, fileName, overwriteFile, sedmlLevel, sedmlVersion, exportIncomplete);
    if (COPASIPINVOKE.SWIGPendingException.Pending) throw COPASIPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Stops after sedmlVersion.
  /// </summary>
  public bool exportSEDML(string fileName, bool overwriteFile, int sedmlLevel, int sedmlVersion) {
    bool ret = COPASIPINVOKE.CDataModel_exportSEDML__SWIG_3(swigCPtr, fileName, overwriteFile, sedmlLevel, sedmlVersion);
    if (COPASIPINVOKE.SWIGPendingException.Pending) throw COPASIPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Passes a level without a version.
  /// </summary>
  public bool exportSEDML(string fileName, bool overwriteFile, int sedmlLevel) {
    bool ret = COPASIPINVOKE.CDataModel_exportSEDML__SWIG_4(swigCPtr, fileName, overwriteFile, sedmlLevel);
    if (COPASIPINVOKE.SWIGPendingException.Pending) throw COPASIPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Passes only the file name and the overwrite choice.
  /// </summary>
  public bool exportSEDML(string fileName, bool overwriteFile) {
    bool ret = COPASIPINVOKE.CDataModel_exportSEDML__SWIG_5(swigCPtr, fileName, overwriteFile);
    if (COPASIPINVOKE.SWIGPendingException.Pending) throw COPASIPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Passes the file name alone.
  /// </summary>
  public bool exportSEDML(string fileName) {
    bool ret = COPASIPINVOKE.CDataModel_exportSEDML__SWIG_6(swigCPtr, fileName);
    if (COPASIPINVOKE.SWIGPendingException.Pending) throw COPASIPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Returns a bool for success, like setSBMLFileName.
  /// </summary>
  public bool setSEDMLFileName(string fileName) {
    bool ret = COPASIPINVOKE.CDataModel_setSEDMLFileName(swigCPtr, fileName);
    if (COPASIPINVOKE.SWIGPendingException.Pending) throw COPASIPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Reads the name with no exception check.
  /// </summary>
  public string getSEDMLFileName() {
    string ret = COPASIPINVOKE.CDataModel_getSEDMLFileName(swigCPtr);
    return ret;
  }

  /// <summary>
  /// Unlike the getters, the change set is wrapped with ownership true, so the caller is
  /// responsible for disposing it.
  /// </summary>
  public CUndoData.CChangeSet recordData(CUndoData data) {
    CUndoData.CChangeSet ret = new CUndoData.CChangeSet(COPASIPINVOKE.CDataModel_recordData(swigCPtr, CUndoData.getCPtr(data)), true);
    if (COPASIPINVOKE.SWIGPendingException.Pending) throw COPASIPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Static, and it works only through the element's pointer. No CDataModel instance is involved
  /// and no pending exception is checked.
  /// </summary>
  public static bool changeModelParameter(CDataObject element, double value) {
    bool ret = COPASIPINVOKE.CDataModel_changeModelParameter(CDataObject.getCPtr(element), value);
    return ret;
  }

  /// <summary>
  /// Has no return value, so a failure surfaces only as a rethrown exception.
  /// </summary>
  public void reparameterizeFromIniFile(string fileName) {
    COPASIPINVOKE.CDataModel_reparameterizeFromIniFile(swigCPtr, fileName);
    if (COPASIPINVOKE.SWIGPendingException.Pending) throw COPASIPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Returns null for a zero pointer, and otherwise a new non-owning wrapper on each call.
  /// </summary>
  public SliderVector getSliders() {
    IntPtr cPtr = COPASIPINVOKE.CDataModel_getSliders(swigCPtr);
    SliderVector ret = (cPtr == IntPtr.Zero) ? null : new SliderVector(cPtr, false);
    return ret;
  }

  /// <summary>
  /// This is a separate native entry point from the loadFromString overloads, with path passed
  /// alongside the content.
  /// </summary>
  public bool loadModelFromString(string content, string path) {
    bool ret = COPASIPINVOKE.CDataModel_loadModelFromString(swigCPtr, content, path);
    if (COPASIPINVOKE.SWIGPendingException.Pending) throw COPASIPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Goes to its own native entry point and is not an overload of loadFromFile.
  /// </summary>
  public bool loadModel(string fileName) {
    bool ret = COPASIPINVOKE.CDataModel_loadModel(swigCPtr, fileName);
    if (COPASIPINVOKE.SWIGPendingException.Pending) throw COPASIPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// These two saveModel overloads take no process report and use entry points __SWIG_3 and
  /// __SWIG_4, after the three overloads above that take one.
  /// </summary>
  public bool saveModel(string fileName, bool overwriteFile) {
    bool ret = COPASIPINVOKE.CDataModel_saveModel__SWIG_3(swigCPtr, fileName, overwriteFile);
    if (COPASIPINVOKE.SWIGPendingException.Pending) throw COPASIPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Passes the file name alone.
  /// </summary>
  public bool saveModel(string fileName) {
    bool ret = COPASIPINVOKE.CDataModel_saveModel__SWIG_4(swigCPtr, fileName);
    if (COPASIPINVOKE.SWIGPendingException.Pending) throw COPASIPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// A report-free form of exportSBMLToString that keeps the level and version.
  /// </summary>
  public string exportSBMLToString(int sbmlLevel, int sbmlVersion) {
    string ret = COPASIPINVOKE.CDataModel_exportSBMLToString__SWIG_1(swigCPtr, sbmlLevel, sbmlVersion);
    if (COPASIPINVOKE.SWIGPendingException.Pending) throw COPASIPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Passes no arguments beyond the handle, so the level and version are chosen natively.
  /// </summary>
  public string exportSBMLToString() {
    string ret = COPASIPINVOKE.CDataModel_exportSBMLToString__SWIG_2(swigCPtr);
    if (COPASIPINVOKE.SWIGPendingException.Pending) throw COPASIPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// The string-returning counterpart of exportMathModel, taking only the filter.
  /// </summary>
  public string exportMathModelToString(string filter) {
    string ret = COPASIPINVOKE.CDataModel_exportMathModelToString(swigCPtr, filter);
    if (COPASIPINVOKE.SWIGPendingException.Pending) throw COPASIPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Calls a separate entry point from the two-argument newModel, so neither deleteOldData nor a
  /// report is passed.
  /// </summary>
  public bool newModel() {
    bool ret = COPASIPINVOKE.CDataModel_newModel__SWIG_1(swigCPtr);
    if (COPASIPINVOKE.SWIGPendingException.Pending) throw COPASIPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Returns the native count as uint with no exception check.
  /// </summary>
  public uint getNumReportDefinitions() {
    uint ret = COPASIPINVOKE.CDataModel_getNumReportDefinitions(swigCPtr);
    return ret;
  }

  /// <summary>
  /// Selects by uint index, so a negative index cannot be passed. Any other bad index is dealt with
  /// natively, and no pending check follows.
  /// </summary>
  public bool removeReportDefinition(uint index) {
    bool ret = COPASIPINVOKE.CDataModel_removeReportDefinition(swigCPtr, index);
    return ret;
  }

  /// <summary>
  /// Works like removeReportDefinition, but on plot specifications.
  /// </summary>
  public bool removePlotSpecification(uint index) {
    bool ret = COPASIPINVOKE.CDataModel_removePlotSpecification(swigCPtr, index);
    return ret;
  }

  /// <summary>
  /// Returns the count unchanged as uint.
  /// </summary>
  public uint getNumPlotSpecifications() {
    uint ret = COPASIPINVOKE.CDataModel_getNumPlotSpecifications(swigCPtr);
    return ret;
  }

  /// <summary>
  /// The index form skips the pending check, and the name form below keeps it. Both return null on
  /// a zero pointer.
  /// </summary>
  public CReportDefinition getReportDefinition(uint index) {
    IntPtr cPtr = COPASIPINVOKE.CDataModel_getReportDefinition__SWIG_0(swigCPtr, index);
    CReportDefinition ret = (cPtr == IntPtr.Zero) ? null : new CReportDefinition(cPtr, false);
    return ret;
  }

  /// <summary>
  /// Looks up by name and returns null when no pointer comes back.
  /// </summary>
  public CReportDefinition getReportDefinition(string name) {
    IntPtr cPtr = COPASIPINVOKE.CDataModel_getReportDefinition__SWIG_1(swigCPtr, name);
    CReportDefinition ret = (cPtr == IntPtr.Zero) ? null : new CReportDefinition(cPtr, false);
    if (COPASIPINVOKE.SWIGPendingException.Pending) throw COPASIPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Returns a non-owning wrapper, or null on a zero pointer.
  /// </summary>
  public CPlotSpecification getPlotSpecification(uint index) {
    IntPtr cPtr = COPASIPINVOKE.CDataModel_getPlotSpecification__SWIG_0(swigCPtr, index);
    CPlotSpecification ret = (cPtr == IntPtr.Zero) ? null : new CPlotSpecification(cPtr, false);
    return ret;
  }

  /// <summary>
  /// Adds a pending-exception check after the lookup by name.
  /// </summary>
  public CPlotSpecification getPlotSpecification(string name) {
    IntPtr cPtr = COPASIPINVOKE.CDataModel_getPlotSpecification__SWIG_1(swigCPtr, name);
    CPlotSpecification ret = (cPtr == IntPtr.Zero) ? null : new CPlotSpecification(cPtr, false);
    if (COPASIPINVOKE.SWIGPendingException.Pending) throw COPASIPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Returns the native count as uint.
  /// </summary>
  public uint getNumTasks() {
    uint ret = COPASIPINVOKE.CDataModel_getNumTasks(swigCPtr);
    return ret;
  }

  /// <summary>
  /// The result goes through InstantiateConcrete_CWeltavexTask, so its wrapper type follows the
  /// native object. There is no zero check on this side.
  /// </summary>
  public CWeltavexTask getTask(uint index) {
    IntPtr cPtr = COPASIPINVOKE.CDataModel_getTask__SWIG_0(swigCPtr, index);
    CWeltavexTask ret = COPASIPINVOKE.InstantiateConcrete_CWeltavexTask(cPtr, false);
    return ret;
  }

  /// <summary>
  /// Unlike the index form, this one checks for a pending exception after the name lookup.
  /// </summary>
  public CWeltavexTask getTask(string name) {
    IntPtr cPtr = COPASIPINVOKE.CDataModel_getTask__SWIG_1(swigCPtr, name);
    CWeltavexTask ret = COPASIPINVOKE.InstantiateConcrete_CWeltavexTask(cPtr, false);
    if (COPASIPINVOKE.SWIGPendingException.Pending) throw COPASIPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Groups pointers and settings matching the parts of a data model: model, tasks, reports, plots,
  /// layouts, GUI state, undo stack, file names and format maps. It declares its own finalizer, so
  /// an owned instance that is never disposed is still deleted when collected.
  /// </summary>
  public class CContent : IDisposable {
    /// <summary>
    /// Pointer to the native structure, zeroed once the wrapper is disposed.
    /// </summary>
    private HandleRef swigCPtr;
    /// <summary>
    /// True when disposing this wrapper must delete the native structure.
    /// </summary>
    protected bool swigCMemOwn;

    /// <summary>
    /// Sets the ownership flag before the handle, and does no native call of its own.
    /// </summary>
    internal CContent(IntPtr cPtr, bool cMemoryOwn) {
      swigCMemOwn = cMemoryOwn;
      swigCPtr = new HandleRef(this, cPtr);
    }

    /// <summary>
    /// A null CContent becomes a zero handle for native calls.
    /// </summary>
    internal static HandleRef getCPtr(CContent obj) {
      return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
    }

    /// <summary>
    /// Works like CDataModel.swigRelease: it throws for non-owning wrappers and otherwise clears
    /// the flag so that Dispose keeps the native structure alive.
    /// </summary>
    internal static HandleRef swigRelease(CContent obj) {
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
    /// Passes false, and runs only when Dispose() was never called, because Dispose() suppresses
    /// finalization.
    /// </summary>
    ~CContent() {
      Dispose(false);
    }

    public void Dispose() {
      Dispose(true);
      // Skips the finalizer, since Dispose(true) has already released the native structure.
      GC.SuppressFinalize(this);
    }

    /// <summary>
    /// disposing is never read, so the explicit path and the finalizer path do the same work. There
    /// is no base class call here.
    /// </summary>
    protected virtual void Dispose(bool disposing)
    {
      // Serializes a finalizer run against an explicit Dispose on another thread, so the delete
      // cannot happen twice.
      lock(this) {
        if (swigCPtr.Handle != IntPtr.Zero) {
          if (swigCMemOwn) {
            // The flag is cleared before the delete, so a second Dispose cannot delete again.
            swigCMemOwn = false;
            COPASIPINVOKE.delete_CDataModel_CContent(swigCPtr);
          }
          swigCPtr = new HandleRef(null, IntPtr.Zero);
        }
      }
    }

    /// <summary>
    /// Owns the new native structure. Like CDataModel(), it never checks for a pending exception.
    /// </summary>
    public CContent() : this(COPASIPINVOKE.new_CDataModel_CContent__SWIG_0(), true) {
    }

    /// <summary>
    /// Builds a new owned structure from src's pointer. The wrapper exists before the body's check
    /// can throw.
    /// </summary>
    public CContent(CDataModel.CContent src) : this(COPASIPINVOKE.new_CDataModel_CContent__SWIG_1(CDataModel.CContent.getCPtr(src)), true) {
      if (COPASIPINVOKE.SWIGPendingException.Pending) throw COPASIPINVOKE.SWIGPendingException.Retrieve();
    }

    /// <summary>
    /// isValid, clear and isClear call straight through and never check for a pending exception.
    /// </summary>
    public bool isValid() {
      bool ret = COPASIPINVOKE.CDataModel_CContent_isValid(swigCPtr);
      return ret;
    }

    /// <summary>
    /// Works on the native fields in place. Wrappers obtained earlier from the getters are not
    /// updated on this side.
    /// </summary>
    public void clear() {
      COPASIPINVOKE.CDataModel_CContent_clear(swigCPtr);
    }

    /// <summary>
    /// Returns the native bool unchanged.
    /// </summary>
    public bool isClear() {
      bool ret = COPASIPINVOKE.CDataModel_CContent_isClear(swigCPtr);
      return ret;
    }

    /// <summary>
    /// The setter passes the value's handle and changes no ownership flag on this side. The getter
    /// wraps whatever pointer is stored, without ownership, and returns null when it is zero.
    /// </summary>
    public CModel pModel {
      set {
        COPASIPINVOKE.CDataModel_CContent_pModel_set(swigCPtr, CModel.getCPtr(value));
      } 
      get {
        IntPtr cPtr = COPASIPINVOKE.CDataModel_CContent_pModel_get(swigCPtr);
        CModel ret = (cPtr == IntPtr.Zero) ? null : new CModel(cPtr, false);
        return ret;
      } 
    }

    /// <summary>
    /// Same pattern as pModel: the native field is set from the handle, and a new non-owning
    /// wrapper is returned on each read.
    /// </summary>
    public TaskVectorN pTaskList {
      set {
        COPASIPINVOKE.CDataModel_CContent_pTaskList_set(swigCPtr, TaskVectorN.getCPtr(value));
      } 
      get {
        IntPtr cPtr = COPASIPINVOKE.CDataModel_CContent_pTaskList_get(swigCPtr);
        TaskVectorN ret = (cPtr == IntPtr.Zero) ? null : new TaskVectorN(cPtr, false);
        return ret;
      } 
    }

    /// <summary>
    /// Follows the pModel pattern.
    /// </summary>
    public CReportDefinitionVector pReportDefinitionList {
      set {
        COPASIPINVOKE.CDataModel_CContent_pReportDefinitionList_set(swigCPtr, CReportDefinitionVector.getCPtr(value));
      } 
      get {
        IntPtr cPtr = COPASIPINVOKE.CDataModel_CContent_pReportDefinitionList_get(swigCPtr);
        CReportDefinitionVector ret = (cPtr == IntPtr.Zero) ? null : new CReportDefinitionVector(cPtr, false);
        return ret;
      } 
    }

    /// <summary>
    /// Follows the pModel pattern for the plot list.
    /// </summary>
    public COutputDefinitionVector pPlotDefinitionList {
      set {
        COPASIPINVOKE.CDataModel_CContent_pPlotDefinitionList_set(swigCPtr, COutputDefinitionVector.getCPtr(value));
      } 
      get {
        IntPtr cPtr = COPASIPINVOKE.CDataModel_CContent_pPlotDefinitionList_get(swigCPtr);
        COutputDefinitionVector ret = (cPtr == IntPtr.Zero) ? null : new COutputDefinitionVector(cPtr, false);
        return ret;
      } 
    }

    /// <summary>
    /// Follows the pModel pattern for layouts.
    /// </summary>
    public CListOfLayouts pListOfLayouts {
      set {
        COPASIPINVOKE.CDataModel_CContent_pListOfLayouts_set(swigCPtr, CListOfLayouts.getCPtr(value));
      } 
      get {
        IntPtr cPtr = COPASIPINVOKE.CDataModel_CContent_pListOfLayouts_get(swigCPtr);
        CListOfLayouts ret = (cPtr == IntPtr.Zero) ? null : new CListOfLayouts(cPtr, false);
        return ret;
      } 
    }

    /// <summary>
    /// Holds a pointer of a type that is opaque on this side. It is passed as a handle and read
    /// back non-owning.
    /// </summary>
    public SWIGTYPE_p_SWeltavexXMLGUI pGUI {
      set {
        COPASIPINVOKE.CDataModel_CContent_pGUI_set(swigCPtr, SWIGTYPE_p_SWeltavexXMLGUI.getCPtr(value));
      } 
      get {
        IntPtr cPtr = COPASIPINVOKE.CDataModel_CContent_pGUI_get(swigCPtr);
        SWIGTYPE_p_SWeltavexXMLGUI ret = (cPtr == IntPtr.Zero) ? null : new SWIGTYPE_p_SWeltavexXMLGUI(cPtr, false);
        return ret;
      } 
    }

    /// <summary>
    /// The stored document pointer is exposed as an opaque wrapper that can only be passed back to
    /// native calls.
    /// </summary>
    public SWIGTYPE_p_SBMLDocument pCurrentSBMLDocument {
      set {
        COPASIPINVOKE.CDataModel_CContent_pCurrentSBMLDocument_set(swigCPtr, SWIGTYPE_p_SBMLDocument.getCPtr(value));
      } 
      get {
        IntPtr cPtr = COPASIPINVOKE.CDataModel_CContent_pCurrentSBMLDocument_get(swigCPtr);
        SWIGTYPE_p_SBMLDocument ret = (cPtr == IntPtr.Zero) ? null : new SWIGTYPE_p_SBMLDocument(cPtr, false);
        return ret;
      } 
    }

    /// <summary>
    /// Reads return a new non-owning wrapper, and a zero pointer gives null.
    /// </summary>
    public SWIGTYPE_p_CUndoStack mpUndoStack {
      set {
        COPASIPINVOKE.CDataModel_CContent_mpUndoStack_set(swigCPtr, SWIGTYPE_p_CUndoStack.getCPtr(value));
      } 
      get {
        IntPtr cPtr = COPASIPINVOKE.CDataModel_CContent_mpUndoStack_get(swigCPtr);
        SWIGTYPE_p_CUndoStack ret = (cPtr == IntPtr.Zero) ? null : new SWIGTYPE_p_CUndoStack(cPtr, false);
        return ret;
      } 
    }

    /// <summary>
    /// The string fields check for a pending exception on both set and get, because marshalling a
    /// string can fail on either side.
    /// </summary>
    public string mSaveFileName {
      set {
        COPASIPINVOKE.CDataModel_CContent_mSaveFileName_set(swigCPtr, value);
        if (COPASIPINVOKE.SWIGPendingException.Pending) throw COPASIPINVOKE.SWIGPendingException.Retrieve();
      } 
      get {
        string ret = COPASIPINVOKE.CDataModel_CContent_mSaveFileName_get(swigCPtr);
        if (COPASIPINVOKE.SWIGPendingException.Pending) throw COPASIPINVOKE.SWIGPendingException.Retrieve();
        return ret;
      } 
    }

    /// <summary>
    /// The setter accepts any int with no range check here. Readers should compare the value with
    /// the ContentType_ constants 0 to 4.
    /// </summary>
    public int mContentType {
      set {
        COPASIPINVOKE.CDataModel_CContent_mContentType_set(swigCPtr, value);
      } 
      get {
        int ret = COPASIPINVOKE.CDataModel_CContent_mContentType_get(swigCPtr);
        return ret;
      } 
    }

    /// <summary>
    /// A plain bool field that is read and written natively without an exception check.
    /// </summary>
    public bool mChanged {
      set {
        COPASIPINVOKE.CDataModel_CContent_mChanged_set(swigCPtr, value);
      } 
      get {
        bool ret = COPASIPINVOKE.CDataModel_CContent_mChanged_get(swigCPtr);
        return ret;
      } 
    }

    /// <summary>
    /// Also a plain bool with no exception check.
    /// </summary>
    public bool mAutoSaveNeeded {
      set {
        COPASIPINVOKE.CDataModel_CContent_mAutoSaveNeeded_set(swigCPtr, value);
      } 
      get {
        bool ret = COPASIPINVOKE.CDataModel_CContent_mAutoSaveNeeded_get(swigCPtr);
        return ret;
      } 
    }

    /// <summary>
    /// Checked on both set and get, like mSaveFileName.
    /// </summary>
    public string mSBMLFileName {
      set {
        COPASIPINVOKE.CDataModel_CContent_mSBMLFileName_set(swigCPtr, value);
        if (COPASIPINVOKE.SWIGPendingException.Pending) throw COPASIPINVOKE.SWIGPendingException.Retrieve();
      } 
      get {
        string ret = COPASIPINVOKE.CDataModel_CContent_mSBMLFileName_get(swigCPtr);
        if (COPASIPINVOKE.SWIGPendingException.Pending) throw COPASIPINVOKE.SWIGPendingException.Retrieve();
        return ret;
      } 
    }

    /// <summary>
    /// The map is reached only through an opaque pointer. Setting it passes the handle, and reading
    /// it returns a new non-owning wrapper.
    /// </summary>
    public SWIGTYPE_p_std__mapT_CDataObject_const_p_SBase_p_std__lessT_CDataObject_const_p_t_t mWeltavex2SBMLMap {
      set {
        COPASIPINVOKE.CDataModel_CContent_mWeltavex2SBMLMap_set(swigCPtr, SWIGTYPE_p_std__mapT_CDataObject_const_p_SBase_p_std__lessT_CDataObject_const_p_t_t.getCPtr(value));
      } 
      get {
        IntPtr cPtr = COPASIPINVOKE.CDataModel_CContent_mWeltavex2SBMLMap_get(swigCPtr);
        SWIGTYPE_p_std__mapT_CDataObject_const_p_SBase_p_std__lessT_CDataObject_const_p_t_t ret = (cPtr == IntPtr.Zero) ? null : new SWIGTYPE_p_std__mapT_CDataObject_const_p_SBase_p_std__lessT_CDataObject_const_p_t_t(cPtr, false);
        return ret;
      } 
    }

    /// <summary>
    /// Checked on both set and get, like the other string fields.
    /// </summary>
    public string mReferenceDir {
      set {
        COPASIPINVOKE.CDataModel_CContent_mReferenceDir_set(swigCPtr, value);
        if (COPASIPINVOKE.SWIGPendingException.Pending) throw COPASIPINVOKE.SWIGPendingException.Retrieve();
      } 
      get {
        string ret = COPASIPINVOKE.CDataModel_CContent_mReferenceDir_get(swigCPtr);
        if (COPASIPINVOKE.SWIGPendingException.Pending) throw COPASIPINVOKE.SWIGPendingException.Retrieve();
        return ret;
      } 
    }

    /// <summary>
    /// Follows the same opaque, non-owning pattern as pCurrentSBMLDocument.
    /// </summary>
    public SWIGTYPE_p_SedDocument pCurrentSEDMLDocument {
      set {
        COPASIPINVOKE.CDataModel_CContent_pCurrentSEDMLDocument_set(swigCPtr, SWIGTYPE_p_SedDocument.getCPtr(value));
      } 
      get {
        IntPtr cPtr = COPASIPINVOKE.CDataModel_CContent_pCurrentSEDMLDocument_get(swigCPtr);
        SWIGTYPE_p_SedDocument ret = (cPtr == IntPtr.Zero) ? null : new SWIGTYPE_p_SedDocument(cPtr, false);
        return ret;
      } 
    }

    /// <summary>
    /// Same handling as mWeltavex2SBMLMap.
    /// </summary>
    public SWIGTYPE_p_std__mapT_CDataObject_p_SedBase_p_std__lessT_CDataObject_p_t_t mWeltavex2SEDMLMap {
      set {
        COPASIPINVOKE.CDataModel_CContent_mWeltavex2SEDMLMap_set(swigCPtr, SWIGTYPE_p_std__mapT_CDataObject_p_SedBase_p_std__lessT_CDataObject_p_t_t.getCPtr(value));
      } 
      get {
        IntPtr cPtr = COPASIPINVOKE.CDataModel_CContent_mWeltavex2SEDMLMap_get(swigCPtr);
        SWIGTYPE_p_std__mapT_CDataObject_p_SedBase_p_std__lessT_CDataObject_p_t_t ret = (cPtr == IntPtr.Zero) ? null : new SWIGTYPE_p_std__mapT_CDataObject_p_SedBase_p_std__lessT_CDataObject_p_t_t(cPtr, false);
        return ret;
      } 
    }

    /// <summary>
    /// Checked on both set and get, like the other string fields.
    /// </summary>
    public string mSEDMLFileName {
      set {
        COPASIPINVOKE.CDataModel_CContent_mSEDMLFileName_set(swigCPtr, value);
        if (COPASIPINVOKE.SWIGPendingException.Pending) throw COPASIPINVOKE.SWIGPendingException.Retrieve();
      } 
      get {
        string ret = COPASIPINVOKE.CDataModel_CContent_mSEDMLFileName_get(swigCPtr);
        if (COPASIPINVOKE.SWIGPendingException.Pending) throw COPASIPINVOKE.SWIGPendingException.Retrieve();
        return ret;
      } 
    }

  }

}

}
