/*
 * Wraps a native unit-support object and its nested SUnitInfo record for .NET, forwarding each
 * call through COPASIPINVOKE with objects passed as native handles. SBMLUnitSupport is the base
 * that SBMLImporter extends, and it holds the ownership flag both classes use to decide whether
 * disposal deletes the native object. The finalizer or Dispose() calls the virtual Dispose(bool),
 * which under a lock deletes the native object only when it is owned and then zeroes the handle.
 * SUnitInfo's properties read and write native fields directly, so no state is cached on the .NET
 * side.
 */
namespace org.WELTAVEX {
using System;
using System.Runtime.InteropServices;

public class SBMLUnitSupport : IDisposable {
  private HandleRef swigCPtr;
  /// <summary>
  /// True when this wrapper must delete the native object. It is protected so that SBMLImporter's
  /// override can clear it before its own delete.
  /// </summary>
  protected bool swigCMemOwn;

  /// <summary>
  /// Stores the flag first, so it is set before any disposal path can read it.
  /// </summary>
  internal SBMLUnitSupport(IntPtr cPtr, bool cMemoryOwn) {
    swigCMemOwn = cMemoryOwn;
    swigCPtr = new HandleRef(this, cPtr);
  }

  internal static HandleRef getCPtr(SBMLUnitSupport obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  internal static HandleRef swigRelease(SBMLUnitSupport obj) {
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
  /// The finalizer passes false. Because Dispose(bool) is virtual, a derived wrapper's override
  /// runs here too.
  /// </summary>
  ~SBMLUnitSupport() {
    Dispose(false);
  }

  public void Dispose() {
    Dispose(true);
    // Suppressing finalization after an explicit dispose avoids a second, redundant pass through
    // Dispose(bool).
    GC.SuppressFinalize(this);
  }

  /// <summary>
  /// Unlike the derived override, this has no base call. The zero-handle check makes repeated calls
  /// harmless.
  /// </summary>
  protected virtual void Dispose(bool disposing) {
    lock(this) {
      if (swigCPtr.Handle != IntPtr.Zero) {
        if (swigCMemOwn) {
          swigCMemOwn = false;
          COPASIPINVOKE.delete_SBMLUnitSupport(swigCPtr);
        }
        swigCPtr = new HandleRef(null, IntPtr.Zero);
      }
    }
  }

  public void setLevelAndVersion(int level, int version) {
    COPASIPINVOKE.SBMLUnitSupport_setLevelAndVersion(swigCPtr, level, version);
  }

  public void importUnitsFromSBMLDocument(SWIGTYPE_p_Model sbmlModel, CModel pWeltavexModel) {
    COPASIPINVOKE.SBMLUnitSupport_importUnitsFromSBMLDocument(swigCPtr, SWIGTYPE_p_Model.getCPtr(sbmlModel), CModel.getCPtr(pWeltavexModel));
  }

  public SUnitInfo importUnit(string unitId, SWIGTYPE_p_Model pSBMLModel) {
    // The SUnitInfo wrapper is created with ownership false, so disposing it never deletes the
    // native record it refers to.
    SUnitInfo ret = new SUnitInfo(COPASIPINVOKE.SBMLUnitSupport_importUnit__SWIG_0(swigCPtr, unitId, SWIGTYPE_p_Model.getCPtr(pSBMLModel)), false);
    if (COPASIPINVOKE.SWIGPendingException.Pending) throw COPASIPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public SUnitInfo importUnit(SWIGTYPE_p_UnitDefinition pUnitDefinition, bool allocated) {
    // Also non-owning, like the id-based overload, but this call has no pending-exception check.
    SUnitInfo ret = new SUnitInfo(COPASIPINVOKE.SBMLUnitSupport_importUnit__SWIG_1(swigCPtr, SWIGTYPE_p_UnitDefinition.getCPtr(pUnitDefinition), allocated), false);
    return ret;
  }

  public bool validateUnit(SUnitInfo unitInfo, string constraint) {
    bool ret = COPASIPINVOKE.SBMLUnitSupport_validateUnit(swigCPtr, SUnitInfo.getCPtr(unitInfo), constraint);
    if (COPASIPINVOKE.SWIGPendingException.Pending) throw COPASIPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public bool createUnitExpressionFor(SUnitInfo unitInfo) {
    bool ret = COPASIPINVOKE.SBMLUnitSupport_createUnitExpressionFor(swigCPtr, SUnitInfo.getCPtr(unitInfo));
    if (COPASIPINVOKE.SWIGPendingException.Pending) throw COPASIPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public void checkElementUnits(SWIGTYPE_p_Model pSBMLModel, CModel pWeltavexModel) {
    COPASIPINVOKE.SBMLUnitSupport_checkElementUnits(swigCPtr, SWIGTYPE_p_Model.getCPtr(pSBMLModel), CModel.getCPtr(pWeltavexModel));
  }

  public static bool areSBMLUnitDefinitionsIdentical(SUnitInfo unitInfo1, SUnitInfo unitInfo2) {
    // Static, so it compares two records without any unit-support instance. A native exception is
    // rethrown after the call.
    bool ret = COPASIPINVOKE.SBMLUnitSupport_areSBMLUnitDefinitionsIdentical(SUnitInfo.getCPtr(unitInfo1), SUnitInfo.getCPtr(unitInfo2));
    if (COPASIPINVOKE.SWIGPendingException.Pending) throw COPASIPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public static void checkForSpatialSizeUnits(CDataModel dataModel, SWIGTYPE_p_std__vectorT_SBMLIncompatibility_t result) {
    COPASIPINVOKE.SBMLUnitSupport_checkForSpatialSizeUnits(CDataModel.getCPtr(dataModel), SWIGTYPE_p_std__vectorT_SBMLIncompatibility_t.getCPtr(result));
    if (COPASIPINVOKE.SWIGPendingException.Pending) throw COPASIPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Allocates a new native object and owns it, so Dispose or the finalizer deletes it.
  /// </summary>
  public SBMLUnitSupport() : this(COPASIPINVOKE.new_SBMLUnitSupport(), true) {
  }

  public class SUnitInfo : IDisposable {
    private HandleRef swigCPtr;
    protected bool swigCMemOwn;

    /// <summary>
    /// Same ownership pattern as the outer class: the flag decides whether Dispose deletes the
    /// native record.
    /// </summary>
    internal SUnitInfo(IntPtr cPtr, bool cMemoryOwn) {
      swigCMemOwn = cMemoryOwn;
      swigCPtr = new HandleRef(this, cPtr);
    }

    internal static HandleRef getCPtr(SUnitInfo obj) {
      return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
    }

    internal static HandleRef swigRelease(SUnitInfo obj) {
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

    ~SUnitInfo() {
      Dispose(false);
    }

    public void Dispose() {
      Dispose(true);
      GC.SuppressFinalize(this);
    }

    /// <summary>
    /// Deletes the native record only when owned, then zeroes the handle so later calls are no-ops.
    /// </summary>
    protected virtual void Dispose(bool disposing) {
      lock(this) {
        if (swigCPtr.Handle != IntPtr.Zero) {
          if (swigCMemOwn) {
            swigCMemOwn = false;
            COPASIPINVOKE.delete_SBMLUnitSupport_SUnitInfo(swigCPtr);
          }
          swigCPtr = new HandleRef(null, IntPtr.Zero);
        }
      }
    }

    /// <summary>
    /// The getter returns null for a null native pointer, otherwise a non-owning wrapper, so
    /// disposing it leaves the unit definition alone.
    /// </summary>
    public SWIGTYPE_p_UnitDefinition pSBML {
      set {
        COPASIPINVOKE.SBMLUnitSupport_SUnitInfo_pSBML_set(swigCPtr, SWIGTYPE_p_UnitDefinition.getCPtr(value));
      } 
      get {
        IntPtr cPtr = COPASIPINVOKE.SBMLUnitSupport_SUnitInfo_pSBML_get(swigCPtr);
        SWIGTYPE_p_UnitDefinition ret = (cPtr == IntPtr.Zero) ? null : new SWIGTYPE_p_UnitDefinition(cPtr, false);
        return ret;
      } 
    }

    public bool allocated {
      set {
        COPASIPINVOKE.SBMLUnitSupport_SUnitInfo_allocated_set(swigCPtr, value);
      } 
      get {
        bool ret = COPASIPINVOKE.SBMLUnitSupport_SUnitInfo_allocated_get(swigCPtr);
        return ret;
      } 
    }

    /// <summary>
    /// Both accessors can raise a native exception, unlike the bool fields, so each one checks for
    /// a pending exception.
    /// </summary>
    public string expression {
      set {
        COPASIPINVOKE.SBMLUnitSupport_SUnitInfo_expression_set(swigCPtr, value);
        if (COPASIPINVOKE.SWIGPendingException.Pending) throw COPASIPINVOKE.SWIGPendingException.Retrieve();
      } 
      get {
        string ret = COPASIPINVOKE.SBMLUnitSupport_SUnitInfo_expression_get(swigCPtr);
        if (COPASIPINVOKE.SWIGPendingException.Pending) throw COPASIPINVOKE.SWIGPendingException.Retrieve();
        return ret;
      } 
    }

    public SWIGTYPE_p_CFlagsT_SBMLUnitSupport__UnitType_t type {
      set {
        COPASIPINVOKE.SBMLUnitSupport_SUnitInfo_type_set(swigCPtr, SWIGTYPE_p_CFlagsT_SBMLUnitSupport__UnitType_t.getCPtr(value));
        if (COPASIPINVOKE.SWIGPendingException.Pending) throw COPASIPINVOKE.SWIGPendingException.Retrieve();
      } 
      get {
        // The getter receives a fresh native copy.
        // Setting the value does not keep the wrapper alive.
        SWIGTYPE_p_CFlagsT_SBMLUnitSupport__UnitType_t ret = new SWIGTYPE_p_CFlagsT_SBMLUnitSupport__UnitType_t(COPASIPINVOKE.SBMLUnitSupport_SUnitInfo_type_get(swigCPtr), true);
        if (COPASIPINVOKE.SWIGPendingException.Pending) throw COPASIPINVOKE.SWIGPendingException.Retrieve();
        return ret;
      } 
    }

    public bool valid {
      set {
        COPASIPINVOKE.SBMLUnitSupport_SUnitInfo_valid_set(swigCPtr, value);
      } 
      get {
        bool ret = COPASIPINVOKE.SBMLUnitSupport_SUnitInfo_valid_get(swigCPtr);
        return ret;
      } 
    }

    /// <summary>
    /// Allocates a new native record and owns it. In these files, this is the only SUnitInfo
    /// construction path that takes ownership.
    /// </summary>
    public SUnitInfo() : this(COPASIPINVOKE.new_SBMLUnitSupport_SUnitInfo(), true) {
    }

  }

}

}
