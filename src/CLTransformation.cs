/*
 * Wraps a native transformation whose matrix can be queried for being set, being the identity or
 * being 2D, written out as a 3D string, or replaced by parsing a string. parseTransformation is
 * virtual so that CLTransformation2D can send it to the 2D native parser.
 */
namespace org.WELTAVEX {

using System;
using System.Runtime.InteropServices;

public class CLTransformation : CLBase {
  private HandleRef swigCPtr;

  internal CLTransformation(IntPtr cPtr, bool cMemoryOwn) : base(COPASIPINVOKE.CLTransformation_SWIGUpcast(cPtr), cMemoryOwn) {
    swigCPtr = new HandleRef(this, cPtr);
  }

  internal static HandleRef getCPtr(CLTransformation obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  internal static HandleRef swigRelease(CLTransformation obj) {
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
  /// Resets only this level's pointer before base.Dispose. Ownership is already false by then, so
  /// the base does not delete the object again.
  /// </summary>
  protected override void Dispose(bool disposing) {
    lock(this) {
      if (swigCPtr.Handle != IntPtr.Zero) {
        if (swigCMemOwn) {
          swigCMemOwn = false;
          COPASIPINVOKE.delete_CLTransformation(swigCPtr);
        }
        swigCPtr = new HandleRef(null, IntPtr.Zero);
      }
      base.Dispose(disposing);
    }
  }

  /// <summary>
  /// The only public constructor creates and owns a new native transformation; no pending exception
  /// is checked.
  /// </summary>
  public CLTransformation() : this(COPASIPINVOKE.new_CLTransformation(), true) {
  }

  public bool isSetMatrix() {
    bool ret = COPASIPINVOKE.CLTransformation_isSetMatrix(swigCPtr);
    return ret;
  }

  public bool isIdentityMatrix() {
    bool ret = COPASIPINVOKE.CLTransformation_isIdentityMatrix(swigCPtr);
    return ret;
  }

  public bool is2DTransformation() {
    bool ret = COPASIPINVOKE.CLTransformation_is2DTransformation(swigCPtr);
    return ret;
  }

  public string get3DTransformationString() {
    string ret = COPASIPINVOKE.CLTransformation_get3DTransformationString(swigCPtr);
    return ret;
  }

  /// <summary>
  /// Rethrows any parse error the native side recorded during the call. On a CLTransformation2D
  /// instance, this call reaches the 2D override instead.
  /// </summary>
  public virtual void parseTransformation(string transformationString) {
    COPASIPINVOKE.CLTransformation_parseTransformation(swigCPtr, transformationString);
    if (COPASIPINVOKE.SWIGPendingException.Pending) throw COPASIPINVOKE.SWIGPendingException.Retrieve();
  }

}

}
