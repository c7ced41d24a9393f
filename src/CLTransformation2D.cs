/*
 * Narrows the transformation wrapper to the 2D case, adding a 2D string form and sending parsing
 * to the 2D native parser.
 */
namespace org.WELTAVEX {

using System;
using System.Runtime.InteropServices;

public class CLTransformation2D : CLTransformation {
  /// <summary>
  /// Separate from CLTransformation's private pointer, which holds the address from
  /// CLTransformation2D_SWIGUpcast.
  /// </summary>
  private HandleRef swigCPtr;

  internal CLTransformation2D(IntPtr cPtr, bool cMemoryOwn) : base(COPASIPINVOKE.CLTransformation2D_SWIGUpcast(cPtr), cMemoryOwn) {
    swigCPtr = new HandleRef(this, cPtr);
  }

  internal static HandleRef getCPtr(CLTransformation2D obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  internal static HandleRef swigRelease(CLTransformation2D obj) {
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
  /// Runs before the base class's Dispose and deletes the object as a CLTransformation2D if owned.
  /// base.Dispose then finds ownership cleared and only resets its own pointer.
  /// </summary>
  protected override void Dispose(bool disposing) {
    lock(this) {
      if (swigCPtr.Handle != IntPtr.Zero) {
        if (swigCMemOwn) {
          swigCMemOwn = false;
          COPASIPINVOKE.delete_CLTransformation2D(swigCPtr);
        }
        swigCPtr = new HandleRef(null, IntPtr.Zero);
      }
      base.Dispose(disposing);
    }
  }

  public CLTransformation2D() : this(COPASIPINVOKE.new_CLTransformation2D(), true) {
  }

  public string get2DTransformationString() {
    string ret = COPASIPINVOKE.CLTransformation2D_get2DTransformationString(swigCPtr);
    return ret;
  }

  /// <summary>
  /// This override still runs when called through a CLTransformation reference, so parsing follows
  /// the 2D rules.
  /// </summary>
  public override void parseTransformation(string transformationString) {
    COPASIPINVOKE.CLTransformation2D_parseTransformation(swigCPtr, transformationString);
    if (COPASIPINVOKE.SWIGPendingException.Pending) throw COPASIPINVOKE.SWIGPendingException.Retrieve();
  }
}

}
