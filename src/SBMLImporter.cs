/*
 * Wraps a native SBML importer object for .NET: each method forwards its arguments as native
 * handles to a matching COPASIPINVOKE entry point and converts the returned pointer or value back.
 * An instance holds two handles to the same native object, the original pointer here and the
 * upcast one kept by SBMLUnitSupport, and only one of them deletes it on disposal. Results such as
 * CModel and CReaction come back as wrappers that do not own their native objects, so disposing
 * them frees nothing. Calls whose native side can raise check the pending exception afterwards and
 * rethrow it in .NET.
 */
namespace org.WELTAVEX {
using System;
using System.Runtime.InteropServices;

public class SBMLImporter : SBMLUnitSupport {
  /// <summary>
  /// Pointer to the native importer as passed in. The base class keeps the upcast pointer
  /// separately. It is zeroed on disposal, after which every forwarding call passes a null handle.
  /// </summary>
  private HandleRef swigCPtr;

  /// <summary>
  /// The base receives the pointer converted by SBMLImporter_SWIGUpcast, together with the
  /// ownership flag. Both classes then share that flag through the protected swigCMemOwn field.
  /// </summary>
  internal SBMLImporter(IntPtr cPtr, bool cMemoryOwn) : base(COPASIPINVOKE.SBMLImporter_SWIGUpcast(cPtr), cMemoryOwn) {
    swigCPtr = new HandleRef(this, cPtr);
  }

  internal static HandleRef getCPtr(SBMLImporter obj) {
    // A null wrapper maps to a zero handle, so the native side receives a null pointer instead of
    // a .NET exception being raised here.
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  /// <summary>
  /// Hands ownership of the native object to the caller. Clearing swigCMemOwn before Dispose makes
  /// Dispose zero the handles without deleting the native importer, and the saved pointer is
  /// returned.
  /// </summary>
  internal static HandleRef swigRelease(SBMLImporter obj) {
    if (obj != null) {
      // A wrapper that never owned its object cannot give ownership away, so it throws here. A
      // null argument instead yields a zero handle.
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
  /// Runs from Dispose() and also from the inherited SBMLUnitSupport finalizer, which calls this
  /// virtual method. The lock serialises both paths, and the zero-handle check makes a second call
  /// a no-op.
  /// </summary>
  protected override void Dispose(bool disposing) {
    lock(this) {
      if (swigCPtr.Handle != IntPtr.Zero) {
        if (swigCMemOwn) {
          // Clearing the flag before the delete, and before base.Dispose runs, makes sure the
          // native object is deleted once. The base then only zeroes its upcast handle.
          swigCMemOwn = false;
          COPASIPINVOKE.delete_SBMLImporter(swigCPtr);
        }
        swigCPtr = new HandleRef(null, IntPtr.Zero);
      }
      // Called even when this handle was already zero, so the base handle is cleared in every
      // case.
      base.Dispose(disposing);
    }
  }

  public static bool areApproximatelyEqual(double x, double y, double t) {
    bool ret = COPASIPINVOKE.SBMLImporter_areApproximatelyEqual__SWIG_0(x, y, t);
    return ret;
  }

  /// <summary>
  /// Same comparison without a tolerance argument; the native overload supplies its own.
  /// </summary>
  public static bool areApproximatelyEqual(double x, double y) {
    bool ret = COPASIPINVOKE.SBMLImporter_areApproximatelyEqual__SWIG_1(x, y);
    return ret;
  }

  public void importRuleForModelEntity(SWIGTYPE_p_Rule rule, CModelEntity pMV, int ruleType, SWIGTYPE_p_std__mapT_CDataObject_const_p_SBase_p_std__lessT_CDataObject_const_p_t_t weltavex2sbmlmap, SWIGTYPE_p_Model pSBMLModel) {
    COPASIPINVOKE.SBMLImporter_importRuleForModelEntity(swigCPtr, SWIGTYPE_p_Rule.getCPtr(rule), CModelEntity.getCPtr(pMV), ruleType, SWIGTYPE_p_std__mapT_CDataObject_const_p_SBase_p_std__lessT_CDataObject_const_p_t_t.getCPtr(weltavex2sbmlmap), SWIGTYPE_p_Model.getCPtr(pSBMLModel));
    // An exception raised on the native side is held as pending and is rethrown here once the call
    // has returned.
    if (COPASIPINVOKE.SWIGPendingException.Pending) throw COPASIPINVOKE.SWIGPendingException.Retrieve();
  }

  public void setDataModel(CDataModel pDM) {
    COPASIPINVOKE.SBMLImporter_setDataModel(swigCPtr, CDataModel.getCPtr(pDM));
  }

  public void setImportInitialValueAnnotation(bool parseInitialValues) {
    COPASIPINVOKE.SBMLImporter_setImportInitialValueAnnotation(swigCPtr, parseInitialValues);
  }

  public CReaction createCReactionFromReaction(SWIGTYPE_p_Reaction sbmlReaction, SWIGTYPE_p_Model sbmlModel, CModel cmodel, SWIGTYPE_p_std__mapT_CDataObject_const_p_SBase_p_std__lessT_CDataObject_const_p_t_t weltavex2sbmlmap) {
    IntPtr cPtr = COPASIPINVOKE.SBMLImporter_createCReactionFromReaction(swigCPtr, SWIGTYPE_p_Reaction.getCPtr(sbmlReaction), SWIGTYPE_p_Model.getCPtr(sbmlModel), CModel.getCPtr(cmodel), SWIGTYPE_p_std__mapT_CDataObject_const_p_SBase_p_std__lessT_CDataObject_const_p_t_t.getCPtr(weltavex2sbmlmap));
    // The wrapper is built with ownership false, so disposing it never deletes the native
    // reaction. It is discarded if a pending exception is thrown on the next line.
    CReaction ret = (cPtr == IntPtr.Zero) ? null : new CReaction(cPtr, false);
    if (COPASIPINVOKE.SWIGPendingException.Pending) throw COPASIPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public static bool areEqualFunctions(CFunction pFun, CFunction pFun2) {
    bool ret = COPASIPINVOKE.SBMLImporter_areEqualFunctions(CFunction.getCPtr(pFun), CFunction.getCPtr(pFun2));
    return ret;
  }

  public static bool isEmptyOrWhiteSpace(string name) {
    bool ret = COPASIPINVOKE.SBMLImporter_isEmptyOrWhiteSpace(name);
    if (COPASIPINVOKE.SWIGPendingException.Pending) throw COPASIPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public static bool areEqualSubtrees(SWIGTYPE_p_CEvaluationNode pNode1, SWIGTYPE_p_CEvaluationNode pNode2) {
    bool ret = COPASIPINVOKE.SBMLImporter_areEqualSubtrees(SWIGTYPE_p_CEvaluationNode.getCPtr(pNode1), SWIGTYPE_p_CEvaluationNode.getCPtr(pNode2));
    return ret;
  }

  /// <summary>
  /// Creates a new native importer and takes ownership of it, so disposing this wrapper deletes it.
  /// </summary>
  public SBMLImporter() : this(COPASIPINVOKE.new_SBMLImporter(), true) {
  }

  /// <summary>
  /// Reads from the file named by filename, while parseSBML takes the document text itself. Both
  /// forward the same handles and return a non-owning CModel, or null when the native call returns
  /// a null pointer.
  /// </summary>
  public CModel readSBML(string filename, SWIGTYPE_p_p_SBMLDocument pSBMLDocument, SWIGTYPE_p_std__mapT_CDataObject_const_p_SBase_p_std__lessT_CDataObject_const_p_t_t weltavex2sbmlmap, SWIGTYPE_p_p_CListOfLayouts prLol, CDataModel pDataModel) {
    IntPtr cPtr = COPASIPINVOKE.SBMLImporter_readSBML(swigCPtr, filename, SWIGTYPE_p_p_SBMLDocument.getCPtr(pSBMLDocument), SWIGTYPE_p_std__mapT_CDataObject_const_p_SBase_p_std__lessT_CDataObject_const_p_t_t.getCPtr(weltavex2sbmlmap), SWIGTYPE_p_p_CListOfLayouts.getCPtr(prLol), CDataModel.getCPtr(pDataModel));
    CModel ret = (cPtr == IntPtr.Zero) ? null : new CModel(cPtr, false);
    if (COPASIPINVOKE.SWIGPendingException.Pending) throw COPASIPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public CModel parseSBML(string sbmlDocumentText, SWIGTYPE_p_p_SBMLDocument pSBMLDocument, SWIGTYPE_p_std__mapT_CDataObject_const_p_SBase_p_std__lessT_CDataObject_const_p_t_t weltavex2sbmlmap, SWIGTYPE_p_p_CListOfLayouts prLol, CDataModel pDataModel) {
    IntPtr cPtr = COPASIPINVOKE.SBMLImporter_parseSBML(swigCPtr, sbmlDocumentText, SWIGTYPE_p_p_SBMLDocument.getCPtr(pSBMLDocument), SWIGTYPE_p_std__mapT_CDataObject_const_p_SBase_p_std__lessT_CDataObject_const_p_t_t.getCPtr(weltavex2sbmlmap), SWIGTYPE_p_p_CListOfLayouts.getCPtr(prLol), CDataModel.getCPtr(pDataModel));
    CModel ret = (cPtr == IntPtr.Zero) ? null : new CModel(cPtr, false);
    if (COPASIPINVOKE.SWIGPendingException.Pending) throw COPASIPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public void restoreFunctionDB() {
    COPASIPINVOKE.SBMLImporter_restoreFunctionDB(swigCPtr);
  }

  public void deleteWeltavexModel() {
    COPASIPINVOKE.SBMLImporter_deleteWeltavexModel(swigCPtr);
  }

  public void setImportHandler(CProcessReport pProcessReport) {
    COPASIPINVOKE.SBMLImporter_setImportHandler(swigCPtr, CProcessReport.getCPtr(pProcessReport));
  }

  public CProcessReport getProcessReport() {
    IntPtr cPtr = COPASIPINVOKE.SBMLImporter_getProcessReport(swigCPtr);
    // Returns null for a null native pointer, otherwise a non-owning wrapper, so disposing it
    // leaves the native report in place.
    CProcessReport ret = (cPtr == IntPtr.Zero) ? null : new CProcessReport(cPtr, false);
    return ret;
  }

  public virtual void clearCallBack() {
    COPASIPINVOKE.SBMLImporter_clearCallBack(swigCPtr);
  }

  public bool getImportCOPASIMIRIAM() {
    bool ret = COPASIPINVOKE.SBMLImporter_getImportCOPASIMIRIAM(swigCPtr);
    return ret;
  }

  public void setImportCOPASIMIRIAM(bool import) {
    COPASIPINVOKE.SBMLImporter_setImportCOPASIMIRIAM(swigCPtr, import);
  }

  /// <summary>
  /// The two overloads differ only in whether the ids come as a StringSet or a StringDoubleMap.
  /// Each one goes to its own native entry point, and both rethrow pending native exceptions.
  /// </summary>
  public string findIdInASTTree(SWIGTYPE_p_ASTNode pMath, StringSet reactionIds) {
    string ret = COPASIPINVOKE.SBMLImporter_findIdInASTTree__SWIG_0(swigCPtr, SWIGTYPE_p_ASTNode.getCPtr(pMath), StringSet.getCPtr(reactionIds));
    if (COPASIPINVOKE.SWIGPendingException.Pending) throw COPASIPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public string findIdInASTTree(SWIGTYPE_p_ASTNode pMath, StringDoubleMap reactionIds) {
    string ret = COPASIPINVOKE.SBMLImporter_findIdInASTTree__SWIG_1(swigCPtr, SWIGTYPE_p_ASTNode.getCPtr(pMath), StringDoubleMap.getCPtr(reactionIds));
    if (COPASIPINVOKE.SWIGPendingException.Pending) throw COPASIPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public static SWIGTYPE_p_CEvaluationNode divideByObject(SWIGTYPE_p_CEvaluationNode pOrigNode, CDataObject pObject) {
    IntPtr cPtr = COPASIPINVOKE.SBMLImporter_divideByObject(SWIGTYPE_p_CEvaluationNode.getCPtr(pOrigNode), CDataObject.getCPtr(pObject));
    // Static and instance-free: the result is null for a null native pointer, otherwise a wrapper
    // that does not own the node.
    SWIGTYPE_p_CEvaluationNode ret = (cPtr == IntPtr.Zero) ? null : new SWIGTYPE_p_CEvaluationNode(cPtr, false);
    return ret;
  }

  public static bool importNotes(CAnnotation pAnno, SWIGTYPE_p_SBase pSBase) {
    bool ret = COPASIPINVOKE.SBMLImporter_importNotes(CAnnotation.getCPtr(pAnno), SWIGTYPE_p_SBase.getCPtr(pSBase));
    return ret;
  }

  public static bool checkForUnitsOnNumbers(SWIGTYPE_p_ASTNode pNode) {
    bool ret = COPASIPINVOKE.SBMLImporter_checkForUnitsOnNumbers(SWIGTYPE_p_ASTNode.getCPtr(pNode));
    return ret;
  }

  public void applyConversionFactors() {
    COPASIPINVOKE.SBMLImporter_applyConversionFactors(swigCPtr);
  }

  /// <summary>
  /// Static, so no importer instance is needed. The ids map is passed as a handle, and any native
  /// exception is rethrown after the call.
  /// </summary>
  public static void updateSBMLSpeciesReferenceIds(SWIGTYPE_p_Model pModel, StringDoubleMap ids) {
    COPASIPINVOKE.SBMLImporter_updateSBMLSpeciesReferenceIds(SWIGTYPE_p_Model.getCPtr(pModel), StringDoubleMap.getCPtr(ids));
    if (COPASIPINVOKE.SWIGPendingException.Pending) throw COPASIPINVOKE.SWIGPendingException.Retrieve();
  }
}

}
