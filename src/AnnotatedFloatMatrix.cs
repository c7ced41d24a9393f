/*
 * Wraps a native annotated float matrix built from a FloatMatrix so it can be used through the
 * CArrayInterface base. The wrapper keeps its own native pointer for its calls, and the base
 * receives the pointer returned by AnnotatedFloatMatrix_SWIGUpcast. Dispose frees the native
 * object once, through delete_AnnotatedFloatMatrix, and then hands control to the base.
 */
namespace org.WELTAVEX {

using System;
using System.Runtime.InteropServices;

public class AnnotatedFloatMatrix : CArrayInterface {
  private HandleRef swigCPtr;

  internal AnnotatedFloatMatrix(IntPtr cPtr, bool cMemoryOwn) : base(COPASIPINVOKE.AnnotatedFloatMatrix_SWIGUpcast(cPtr), cMemoryOwn) {
    swigCPtr = new HandleRef(this, cPtr);
  }

  internal static HandleRef getCPtr(AnnotatedFloatMatrix obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  internal static new HandleRef swigRelease(AnnotatedFloatMatrix obj) {
    if (obj != null) {
      if (!obj.swigCMemOwn)
        throw new System.ApplicationException("Cannot release ownership as memory is not owned");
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
      if(swigCPtr.Handle != IntPtr.Zero) {
        if (swigCMemOwn) {
          // Clearing the shared swigCMemOwn flag before base.Dispose runs stops
          // CArrayInterface.Dispose from also calling delete_CArrayInterface on the same native
          // object.
          swigCMemOwn = false;
          COPASIPINVOKE.delete_AnnotatedFloatMatrix(swigCPtr);
        }
        swigCPtr = new HandleRef(null, IntPtr.Zero);
      }
      base.Dispose(disposing);
    }
  }

  public AnnotatedFloatMatrix(FloatMatrix matrix) : this(COPASIPINVOKE.new_AnnotatedFloatMatrix(FloatMatrix.getCPtr(matrix)), true) {
  }

  public override SizeTStdVector size() {
    SizeTStdVector ret = new SizeTStdVector(COPASIPINVOKE.AnnotatedFloatMatrix_size(swigCPtr), false);
    return ret;
  }

  public override uint dimensionality() {
    uint ret = COPASIPINVOKE.AnnotatedFloatMatrix_dimensionality(swigCPtr);
    return ret;
  }

}

}
