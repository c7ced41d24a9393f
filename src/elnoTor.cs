namespace org.WELTAVEX {

using System;
using System.Runtime.InteropServices;

/// <summary>
/// Wraps the native linear noise approximation method. Instances made by the public constructors
/// own their native object. Instances made through the internal constructor own it only when
/// cMemoryOwn is true.
/// </summary>
public class CLNAMethod : CWeltavexMethod {
  private HandleRef swigCPtr;

  /// <summary>
  /// The base class gets the upcast pointer and this class keeps the pointer as given. The two can
  /// differ, so each level frees and passes only its own handle. Wrapping it in a HandleRef keeps
  /// this wrapper from being collected while a native call is still using the pointer.
  /// </summary>
  internal CLNAMethod(IntPtr cPtr, bool cMemoryOwn) : base(COPASIPINVOKE.CLNAMethod_SWIGUpcast(cPtr), cMemoryOwn) {
    swigCPtr = new HandleRef(this, cPtr);
  }

  internal static HandleRef getCPtr(CLNAMethod obj) {
    // A null wrapper becomes a zero handle, so passing null reaches native code as a null pointer
    // instead of throwing here.
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  internal static HandleRef swigRelease(CLNAMethod obj) {
    if (obj != null) {
      // Ownership can only be handed over once, and only by a wrapper that owns its object.
      // Borrowed wrappers, such as the ones returned by the getters below, throw here.
      if (!obj.swigCMemOwn)
        throw new ApplicationException("Cannot release ownership as memory is not owned");
      HandleRef ptr = obj.swigCPtr;
      // The flag is cleared before Dispose, so Dispose drops the handle without deleting the
      // native object. The returned handle still points at that live object, and whoever receives
      // it now frees it.
      obj.swigCMemOwn = false;
      obj.Dispose();
      return ptr;
    } else {
      return new HandleRef(null, IntPtr.Zero);
    }
  }

  protected override void Dispose(bool disposing) {
    lock(this) {
      // A zeroed handle makes a repeated Dispose, or a Dispose after swigRelease, skip the delete.
      // Clearing swigCMemOwn before the delete call means a re-entered Dispose cannot free the
      // same object twice.
      if (swigCPtr.Handle != IntPtr.Zero) {
        if (swigCMemOwn) {
          swigCMemOwn = false;
          COPASIPINVOKE.delete_CLNAMethod(swigCPtr);
        }
        swigCPtr = new HandleRef(null, IntPtr.Zero);
      }
      // This runs even when the handle is already zero, so the base level always releases its own
      // upcast handle.
      base.Dispose(disposing);
    }
  }

  public const int allNeg = 0;
  public const int nonNegEigenvaluesExist = 1;
  /// <summary>
  /// A public constructor always takes ownership, so the native object is deleted when this wrapper
  /// is disposed.
  /// </summary>
  public CLNAMethod(CDataContainer pParent, int methodType, int taskType) : this(COPASIPINVOKE.new_CLNAMethod__SWIG_0(CDataContainer.getCPtr(pParent), methodType, taskType), true) {
  }

  public CLNAMethod(CDataContainer pParent, int methodType) : this(COPASIPINVOKE.new_CLNAMethod__SWIG_1(CDataContainer.getCPtr(pParent), methodType), true) {
  }

  public CLNAMethod(CDataContainer pParent) : this(COPASIPINVOKE.new_CLNAMethod__SWIG_2(CDataContainer.getCPtr(pParent)), true) {
  }

  /// <summary>
  /// Copies src under pParent. A null src is passed as a null pointer, and any error native code
  /// reports is thrown after construction.
  /// </summary>
  public CLNAMethod(CLNAMethod src, CDataContainer pParent) : this(COPASIPINVOKE.new_CLNAMethod__SWIG_3(CLNAMethod.getCPtr(src), CDataContainer.getCPtr(pParent)), true) {
    // Native code records an error as a pending exception instead of throwing across the boundary.
    // It has to be checked right after the call, or it would surface later at an unrelated call.
    if (COPASIPINVOKE.SWIGPendingException.Pending) throw COPASIPINVOKE.SWIGPendingException.Retrieve();
  }

  public override bool elevateChildren() {
    bool ret = COPASIPINVOKE.CLNAMethod_elevateChildren(swigCPtr);
    return ret;
  }

  public FloatMatrix getBMatrixReduced() {
    // The matrix wrapper is created with ownership false. It borrows storage inside the native
    // method, so it must not outlive this object or be relied on after it is disposed.
    FloatMatrix ret = new FloatMatrix(COPASIPINVOKE.CLNAMethod_getBMatrixReduced(swigCPtr), false);
    return ret;
  }

  public CDataArray getBMatrixReducedAnn() {
    IntPtr cPtr = COPASIPINVOKE.CLNAMethod_getBMatrixReducedAnn(swigCPtr);
    // A zero pointer comes back as null rather than as a wrapper around address zero. The wrapper
    // is borrowed and is never freed through it.
    CDataArray ret = (cPtr == IntPtr.Zero) ? null : new CDataArray(cPtr, false);
    return ret;
  }

  public FloatMatrix getCovarianceMatrix() {
    FloatMatrix ret = new FloatMatrix(COPASIPINVOKE.CLNAMethod_getCovarianceMatrix(swigCPtr), false);
    return ret;
  }

  public CDataArray getCovarianceMatrixAnn() {
    IntPtr cPtr = COPASIPINVOKE.CLNAMethod_getCovarianceMatrixAnn(swigCPtr);
    CDataArray ret = (cPtr == IntPtr.Zero) ? null : new CDataArray(cPtr, false);
    return ret;
  }

  public FloatMatrix getCovarianceMatrixReduced() {
    FloatMatrix ret = new FloatMatrix(COPASIPINVOKE.CLNAMethod_getCovarianceMatrixReduced(swigCPtr), false);
    return ret;
  }

  public CDataArray getCovarianceMatrixReducedAnn() {
    IntPtr cPtr = COPASIPINVOKE.CLNAMethod_getCovarianceMatrixReducedAnn(swigCPtr);
    CDataArray ret = (cPtr == IntPtr.Zero) ? null : new CDataArray(cPtr, false);
    return ret;
  }

  public CDataArray getScaledBMatrixReducedAnn() {
    IntPtr cPtr = COPASIPINVOKE.CLNAMethod_getScaledBMatrixReducedAnn(swigCPtr);
    CDataArray ret = (cPtr == IntPtr.Zero) ? null : new CDataArray(cPtr, false);
    return ret;
  }

  public CDataArray getUnscaledBMatrixReducedAnn() {
    IntPtr cPtr = COPASIPINVOKE.CLNAMethod_getUnscaledBMatrixReducedAnn(swigCPtr);
    CDataArray ret = (cPtr == IntPtr.Zero) ? null : new CDataArray(cPtr, false);
    return ret;
  }

  public CDataArray getScaledCovarianceMatrixAnn() {
    IntPtr cPtr = COPASIPINVOKE.CLNAMethod_getScaledCovarianceMatrixAnn(swigCPtr);
    CDataArray ret = (cPtr == IntPtr.Zero) ? null : new CDataArray(cPtr, false);
    return ret;
  }

  public CDataArray getScaledCovarianceMatrixReducedAnn() {
    IntPtr cPtr = COPASIPINVOKE.CLNAMethod_getScaledCovarianceMatrixReducedAnn(swigCPtr);
    CDataArray ret = (cPtr == IntPtr.Zero) ? null : new CDataArray(cPtr, false);
    return ret;
  }

  public CDataArray getUnscaledCovarianceMatrixAnn() {
    IntPtr cPtr = COPASIPINVOKE.CLNAMethod_getUnscaledCovarianceMatrixAnn(swigCPtr);
    CDataArray ret = (cPtr == IntPtr.Zero) ? null : new CDataArray(cPtr, false);
    return ret;
  }

  public CDataArray getUnscaledCovarianceMatrixReducedAnn() {
    IntPtr cPtr = COPASIPINVOKE.CLNAMethod_getUnscaledCovarianceMatrixReducedAnn(swigCPtr);
    CDataArray ret = (cPtr == IntPtr.Zero) ? null : new CDataArray(cPtr, false);
    return ret;
  }

  public int calculateCovarianceMatrixReduced() {
    int ret = COPASIPINVOKE.CLNAMethod_calculateCovarianceMatrixReduced(swigCPtr);
    return ret;
  }

  public void calculateCovarianceMatrixFull() {
    COPASIPINVOKE.CLNAMethod_calculateCovarianceMatrixFull(swigCPtr);
  }

  public virtual void resizeAllMatrices() {
    COPASIPINVOKE.CLNAMethod_resizeAllMatrices(swigCPtr);
  }

  public int CalculateLNA() {
    int ret = COPASIPINVOKE.CLNAMethod_CalculateLNA(swigCPtr);
    return ret;
  }

  public virtual bool process() {
    bool ret = COPASIPINVOKE.CLNAMethod_process(swigCPtr);
    return ret;
  }

  public void setSteadyStateStatus(int SSStatus) {
    COPASIPINVOKE.CLNAMethod_setSteadyStateStatus(swigCPtr, SSStatus);
  }

  public void setEigenValueStatus(int status) {
    COPASIPINVOKE.CLNAMethod_setEigenValueStatus(swigCPtr, status);
  }

  public int getSteadyStateStatus() {
    int ret = COPASIPINVOKE.CLNAMethod_getSteadyStateStatus(swigCPtr);
    return ret;
  }

  public int getEigenValueStatus() {
    int ret = COPASIPINVOKE.CLNAMethod_getEigenValueStatus(swigCPtr);
    return ret;
  }

  public void setSteadyStateResolution(double factor) {
    COPASIPINVOKE.CLNAMethod_setSteadyStateResolution(swigCPtr, factor);
  }

  public override bool isValidProblem(CWeltavexProblem pProblem) {
    bool ret = COPASIPINVOKE.CLNAMethod_isValidProblem(swigCPtr, CWeltavexProblem.getCPtr(pProblem));
    return ret;
  }

}

}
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

  public CLNAProblem() : this(COPASIPINVOKE.new_CLNAProblem__SWIG_1(), true) {
  }

  public CLNAProblem(CLNAProblem src, CDataContainer pParent) : this(COPASIPINVOKE.new_CLNAProblem__SWIG_2(CLNAProblem.getCPtr(src), CDataContainer.getCPtr(pParent)), true) {
    if (COPASIPINVOKE.SWIGPendingException.Pending) throw COPASIPINVOKE.SWIGPendingException.Retrieve();
  }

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
namespace org.WELTAVEX {

using System;
using System.Runtime.InteropServices;

/// <summary>
/// Wraps the native task. setCallBack is one of the few calls here that can raise a pending native
/// exception, and it is checked before the result is returned.
/// </summary>
public class CLNATask : CWeltavexTask {
  private HandleRef swigCPtr;

  internal CLNATask(IntPtr cPtr, bool cMemoryOwn) : base(COPASIPINVOKE.CLNATask_SWIGUpcast(cPtr), cMemoryOwn) {
    swigCPtr = new HandleRef(this, cPtr);
  }

  internal static HandleRef getCPtr(CLNATask obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  internal static HandleRef swigRelease(CLNATask obj) {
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
          COPASIPINVOKE.delete_CLNATask(swigCPtr);
        }
        swigCPtr = new HandleRef(null, IntPtr.Zero);
      }
      base.Dispose(disposing);
    }
  }

  public CLNATask(CDataContainer pParent, int type) : this(COPASIPINVOKE.new_CLNATask__SWIG_0(CDataContainer.getCPtr(pParent), type), true) {
  }

  public CLNATask(CDataContainer pParent) : this(COPASIPINVOKE.new_CLNATask__SWIG_1(CDataContainer.getCPtr(pParent)), true) {
  }

  public CLNATask(CLNATask src, CDataContainer pParent) : this(COPASIPINVOKE.new_CLNATask__SWIG_2(CLNATask.getCPtr(src), CDataContainer.getCPtr(pParent)), true) {
    if (COPASIPINVOKE.SWIGPendingException.Pending) throw COPASIPINVOKE.SWIGPendingException.Retrieve();
  }

  public override bool updateMatrices() {
    bool ret = COPASIPINVOKE.CLNATask_updateMatrices(swigCPtr);
    return ret;
  }

  public override bool setCallBack(CProcessReportLevel callBack) {
    bool ret = COPASIPINVOKE.CLNATask_setCallBack(swigCPtr, CProcessReportLevel.getCPtr(callBack));
    // The result is read before the check, but it is only returned when native code reported no
    // error.
    if (COPASIPINVOKE.SWIGPendingException.Pending) throw COPASIPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

}

}
namespace org.WELTAVEX {

using System;
using System.Runtime.InteropServices;

/// <summary>
/// Wraps a native layout point. The two-argument constructor passes no z, so z is whatever the
/// native side defaults it to.
/// </summary>
public class CLPoint : CLBase {
  private HandleRef swigCPtr;

  internal CLPoint(IntPtr cPtr, bool cMemoryOwn) : base(COPASIPINVOKE.CLPoint_SWIGUpcast(cPtr), cMemoryOwn) {
    swigCPtr = new HandleRef(this, cPtr);
  }

  internal static HandleRef getCPtr(CLPoint obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  internal static HandleRef swigRelease(CLPoint obj) {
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
          COPASIPINVOKE.delete_CLPoint(swigCPtr);
        }
        swigCPtr = new HandleRef(null, IntPtr.Zero);
      }
      base.Dispose(disposing);
    }
  }

  public CLPoint() : this(COPASIPINVOKE.new_CLPoint__SWIG_0(), true) {
  }

  public CLPoint(double x, double y, double z) : this(COPASIPINVOKE.new_CLPoint__SWIG_1(x, y, z), true) {
  }

  public CLPoint(double x, double y) : this(COPASIPINVOKE.new_CLPoint__SWIG_2(x, y), true) {
  }

  public void setX(double x) {
    COPASIPINVOKE.CLPoint_setX(swigCPtr, x);
  }

  public void setY(double y) {
    COPASIPINVOKE.CLPoint_setY(swigCPtr, y);
  }

  public void setZ(double z) {
    COPASIPINVOKE.CLPoint_setZ(swigCPtr, z);
  }

  public void scale(double scaleFactor) {
    COPASIPINVOKE.CLPoint_scale(swigCPtr, scaleFactor);
  }

  public CLPoint sub(CLPoint rhs) {
    // Sub, add and mul each create a new native point owned by the returned wrapper. The caller
    // should dispose it, while this and rhs are left unchanged.
    CLPoint ret = new CLPoint(COPASIPINVOKE.CLPoint_sub(swigCPtr, CLPoint.getCPtr(rhs)), true);
    if (COPASIPINVOKE.SWIGPendingException.Pending) throw COPASIPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public CLPoint add(CLPoint rhs) {
    CLPoint ret = new CLPoint(COPASIPINVOKE.CLPoint_add(swigCPtr, CLPoint.getCPtr(rhs)), true);
    if (COPASIPINVOKE.SWIGPendingException.Pending) throw COPASIPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public override void moveBy(CLPoint p) {
    // Unlike add, this changes this point in place and returns nothing.
    COPASIPINVOKE.CLPoint_moveBy(swigCPtr, CLPoint.getCPtr(p));
    if (COPASIPINVOKE.SWIGPendingException.Pending) throw COPASIPINVOKE.SWIGPendingException.Retrieve();
  }

  public CLPoint mul(double rhs) {
    CLPoint ret = new CLPoint(COPASIPINVOKE.CLPoint_mul(swigCPtr, rhs), true);
    return ret;
  }

  public double dot(CLPoint rhs) {
    double ret = COPASIPINVOKE.CLPoint_dot(swigCPtr, CLPoint.getCPtr(rhs));
    if (COPASIPINVOKE.SWIGPendingException.Pending) throw COPASIPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public bool isEmpty() {
    bool ret = COPASIPINVOKE.CLPoint_isEmpty(swigCPtr);
    return ret;
  }

  public double getX() {
    double ret = COPASIPINVOKE.CLPoint_getX(swigCPtr);
    return ret;
  }

  public double getY() {
    double ret = COPASIPINVOKE.CLPoint_getY(swigCPtr);
    return ret;
  }

}

}
namespace org.WELTAVEX {

using System;
using System.Runtime.InteropServices;

/// <summary>
/// Wraps a native polygon. Its elements are native objects, and the wrappers handed out for them do
/// not own them.
/// </summary>
public class CLPolygon : CLGraphicalPrimitive2D {
  private HandleRef swigCPtr;

  internal CLPolygon(IntPtr cPtr, bool cMemoryOwn) : base(COPASIPINVOKE.CLPolygon_SWIGUpcast(cPtr), cMemoryOwn) {
    swigCPtr = new HandleRef(this, cPtr);
  }

  internal static HandleRef getCPtr(CLPolygon obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  internal static HandleRef swigRelease(CLPolygon obj) {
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
          COPASIPINVOKE.delete_CLPolygon(swigCPtr);
        }
        swigCPtr = new HandleRef(null, IntPtr.Zero);
      }
      base.Dispose(disposing);
    }
  }

  public CLPolygon(CDataContainer pParent) : this(COPASIPINVOKE.new_CLPolygon__SWIG_0(CDataContainer.getCPtr(pParent)), true) {
  }

  public CLPolygon() : this(COPASIPINVOKE.new_CLPolygon__SWIG_1(), true) {
  }

  public CLPolygon(CLPolygon source, CDataContainer pParent) : this(COPASIPINVOKE.new_CLPolygon__SWIG_2(CLPolygon.getCPtr(source), CDataContainer.getCPtr(pParent)), true) {
    if (COPASIPINVOKE.SWIGPendingException.Pending) throw COPASIPINVOKE.SWIGPendingException.Retrieve();
  }

  public uint getNumElements() {
    uint ret = COPASIPINVOKE.CLPolygon_getNumElements(swigCPtr);
    return ret;
  }

  public RenderPointStdVector getListOfElements() {
    IntPtr cPtr = COPASIPINVOKE.CLPolygon_getListOfElements(swigCPtr);
    RenderPointStdVector ret = (cPtr == IntPtr.Zero) ? null : new RenderPointStdVector(cPtr, false);
    return ret;
  }

  public CLRenderPoint createPoint() {
    IntPtr cPtr = COPASIPINVOKE.CLPolygon_createPoint(swigCPtr);
    // The new point is wrapped with ownership false, so disposing the wrapper does not free it. A
    // zero pointer is returned as null.
    CLRenderPoint ret = (cPtr == IntPtr.Zero) ? null : new CLRenderPoint(cPtr, false);
    return ret;
  }

  public CLRenderCubicBezier createCubicBezier() {
    IntPtr cPtr = COPASIPINVOKE.CLPolygon_createCubicBezier(swigCPtr);
    CLRenderCubicBezier ret = (cPtr == IntPtr.Zero) ? null : new CLRenderCubicBezier(cPtr, false);
    return ret;
  }

  public CLRenderPoint getElement(uint index) {
    IntPtr cPtr = COPASIPINVOKE.CLPolygon_getElement(swigCPtr, index);
    // An index for which native code returns no element yields null here.
    CLRenderPoint ret = (cPtr == IntPtr.Zero) ? null : new CLRenderPoint(cPtr, false);
    return ret;
  }

  public void addElement(CLRenderPoint ls) {
    // Only the handle of ls is passed. ls keeps its own ownership flag, and this call never
    // changes it.
    COPASIPINVOKE.CLPolygon_addElement(swigCPtr, CLRenderPoint.getCPtr(ls));
  }

  public void removeElement(uint i) {
    COPASIPINVOKE.CLPolygon_removeElement(swigCPtr, i);
  }

  public string getKey() {
    string ret = COPASIPINVOKE.CLPolygon_getKey(swigCPtr);
    return ret;
  }

}

}
namespace org.WELTAVEX {

using System;
using System.Runtime.InteropServices;

/// <summary>
/// Wraps a native radial gradient. Its coordinate getters return borrowed views into the gradient.
/// </summary>
public class CLRadialGradient : CLGradientBase {
  private HandleRef swigCPtr;

  internal CLRadialGradient(IntPtr cPtr, bool cMemoryOwn) : base(COPASIPINVOKE.CLRadialGradient_SWIGUpcast(cPtr), cMemoryOwn) {
    swigCPtr = new HandleRef(this, cPtr);
  }

  internal static HandleRef getCPtr(CLRadialGradient obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  internal static HandleRef swigRelease(CLRadialGradient obj) {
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
          COPASIPINVOKE.delete_CLRadialGradient(swigCPtr);
        }
        swigCPtr = new HandleRef(null, IntPtr.Zero);
      }
      base.Dispose(disposing);
    }
  }

  public CLRadialGradient(CDataContainer pParent) : this(COPASIPINVOKE.new_CLRadialGradient__SWIG_0(CDataContainer.getCPtr(pParent)), true) {
  }

  public CLRadialGradient() : this(COPASIPINVOKE.new_CLRadialGradient__SWIG_1(), true) {
  }

  public CLRadialGradient(CLRadialGradient source, CDataContainer pParent) : this(COPASIPINVOKE.new_CLRadialGradient__SWIG_2(CLRadialGradient.getCPtr(source), CDataContainer.getCPtr(pParent)), true) {
    if (COPASIPINVOKE.SWIGPendingException.Pending) throw COPASIPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Copy without a parent. Errors raised by native code during the copy are rethrown here.
  /// </summary>
  public CLRadialGradient(CLRadialGradient source) : this(COPASIPINVOKE.new_CLRadialGradient__SWIG_3(CLRadialGradient.getCPtr(source)), true) {
    if (COPASIPINVOKE.SWIGPendingException.Pending) throw COPASIPINVOKE.SWIGPendingException.Retrieve();
  }

  public void setCoordinates(CLRelAbsVector x, CLRelAbsVector y, CLRelAbsVector z, CLRelAbsVector r, CLRelAbsVector fx, CLRelAbsVector fy, CLRelAbsVector fz) {
    // Any null vector is passed as a null pointer, and native code may report that as a pending
    // exception, which is thrown just below.
    COPASIPINVOKE.CLRadialGradient_setCoordinates__SWIG_0(swigCPtr, CLRelAbsVector.getCPtr(x), CLRelAbsVector.getCPtr(y), CLRelAbsVector.getCPtr(z), CLRelAbsVector.getCPtr(r), CLRelAbsVector.getCPtr(fx), CLRelAbsVector.getCPtr(fy), CLRelAbsVector.getCPtr(fz));
    if (COPASIPINVOKE.SWIGPendingException.Pending) throw COPASIPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// This overload passes no z values for the center or the focal point.
  /// </summary>
  public void setCoordinates(CLRelAbsVector x, CLRelAbsVector y, CLRelAbsVector r, CLRelAbsVector fx, CLRelAbsVector fy) {
    COPASIPINVOKE.CLRadialGradient_setCoordinates__SWIG_1(swigCPtr, CLRelAbsVector.getCPtr(x), CLRelAbsVector.getCPtr(y), CLRelAbsVector.getCPtr(r), CLRelAbsVector.getCPtr(fx), CLRelAbsVector.getCPtr(fy));
    if (COPASIPINVOKE.SWIGPendingException.Pending) throw COPASIPINVOKE.SWIGPendingException.Retrieve();
  }

  public void setCenter(CLRelAbsVector x, CLRelAbsVector y, CLRelAbsVector z) {
    COPASIPINVOKE.CLRadialGradient_setCenter__SWIG_0(swigCPtr, CLRelAbsVector.getCPtr(x), CLRelAbsVector.getCPtr(y), CLRelAbsVector.getCPtr(z));
    if (COPASIPINVOKE.SWIGPendingException.Pending) throw COPASIPINVOKE.SWIGPendingException.Retrieve();
  }

  public void setCenter(CLRelAbsVector x, CLRelAbsVector y) {
    COPASIPINVOKE.CLRadialGradient_setCenter__SWIG_1(swigCPtr, CLRelAbsVector.getCPtr(x), CLRelAbsVector.getCPtr(y));
    if (COPASIPINVOKE.SWIGPendingException.Pending) throw COPASIPINVOKE.SWIGPendingException.Retrieve();
  }

  public void setFocalPoint(CLRelAbsVector x, CLRelAbsVector y, CLRelAbsVector z) {
    COPASIPINVOKE.CLRadialGradient_setFocalPoint__SWIG_0(swigCPtr, CLRelAbsVector.getCPtr(x), CLRelAbsVector.getCPtr(y), CLRelAbsVector.getCPtr(z));
    if (COPASIPINVOKE.SWIGPendingException.Pending) throw COPASIPINVOKE.SWIGPendingException.Retrieve();
  }

  public void setFocalPoint(CLRelAbsVector x, CLRelAbsVector y) {
    COPASIPINVOKE.CLRadialGradient_setFocalPoint__SWIG_1(swigCPtr, CLRelAbsVector.getCPtr(x), CLRelAbsVector.getCPtr(y));
    if (COPASIPINVOKE.SWIGPendingException.Pending) throw COPASIPINVOKE.SWIGPendingException.Retrieve();
  }

  public void setRadius(CLRelAbsVector r) {
    COPASIPINVOKE.CLRadialGradient_setRadius(swigCPtr, CLRelAbsVector.getCPtr(r));
    if (COPASIPINVOKE.SWIGPendingException.Pending) throw COPASIPINVOKE.SWIGPendingException.Retrieve();
  }

  public CLRelAbsVector getCenterX() {
    // The returned vector is borrowed from the gradient and is not owned. Changes made through it
    // affect the gradient only if native code returns a reference rather than a copy, which this
    // wrapper does not show.
    CLRelAbsVector ret = new CLRelAbsVector(COPASIPINVOKE.CLRadialGradient_getCenterX(swigCPtr), false);
    return ret;
  }

  public CLRelAbsVector getCenterY() {
    CLRelAbsVector ret = new CLRelAbsVector(COPASIPINVOKE.CLRadialGradient_getCenterY(swigCPtr), false);
    return ret;
  }

  public CLRelAbsVector getCenterZ() {
    CLRelAbsVector ret = new CLRelAbsVector(COPASIPINVOKE.CLRadialGradient_getCenterZ(swigCPtr), false);
    return ret;
  }

  public CLRelAbsVector getFocalPointX() {
    CLRelAbsVector ret = new CLRelAbsVector(COPASIPINVOKE.CLRadialGradient_getFocalPointX(swigCPtr), false);
    return ret;
  }

  public CLRelAbsVector getFocalPointY() {
    CLRelAbsVector ret = new CLRelAbsVector(COPASIPINVOKE.CLRadialGradient_getFocalPointY(swigCPtr), false);
    return ret;
  }

  public CLRelAbsVector getFocalPointZ() {
    CLRelAbsVector ret = new CLRelAbsVector(COPASIPINVOKE.CLRadialGradient_getFocalPointZ(swigCPtr), false);
    return ret;
  }

  public CLRelAbsVector getRadius() {
    CLRelAbsVector ret = new CLRelAbsVector(COPASIPINVOKE.CLRadialGradient_getRadius(swigCPtr), false);
    return ret;
  }

}

}
