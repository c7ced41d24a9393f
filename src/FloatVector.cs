/*
 * Owning wrapper for a native vector of doubles, built on FloatVectorCore; each public constructor
 * creates a new native vector and marks it as owned. It keeps its own handle beside the base's
 * upcast handle and shares the base's ownership flag, so Dispose deletes through this class first
 * and then passes on to the base.
 */
namespace org.WELTAVEX {

using System;
using System.Runtime.InteropServices;

public class FloatVector : FloatVectorCore {
  private HandleRef swigCPtr;

  internal FloatVector(IntPtr cPtr, bool cMemoryOwn) : base(COPASIPINVOKE.FloatVector_SWIGUpcast(cPtr), cMemoryOwn) {
    swigCPtr = new HandleRef(this, cPtr);
  }

  internal static HandleRef getCPtr(FloatVector obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  internal static HandleRef swigRelease(FloatVector obj) {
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
          COPASIPINVOKE.delete_FloatVector(swigCPtr);
        }
        swigCPtr = new HandleRef(null, IntPtr.Zero);
      }
      // Ownership was cleared above, so the base skips its own delete and only zeroes its handle,
      // freeing the native vector once.
      base.Dispose(disposing);
    }
  }

  public FloatVector(uint size) : this(COPASIPINVOKE.new_FloatVector__SWIG_0(size), true) {
  }

  public FloatVector() : this(COPASIPINVOKE.new_FloatVector__SWIG_1(), true) {
  }

  /// <summary>
  /// C# overload resolution picks this overload for any core vector and the next one for a
  /// FloatVector; in both, a native copy error is rethrown after construction.
  /// </summary>
  public FloatVector(FloatVectorCore src) : this(COPASIPINVOKE.new_FloatVector__SWIG_2(FloatVectorCore.getCPtr(src)), true) {
    if (COPASIPINVOKE.SWIGPendingException.Pending) throw COPASIPINVOKE.SWIGPendingException.Retrieve();
  }

  public FloatVector(FloatVector src) : this(COPASIPINVOKE.new_FloatVector__SWIG_3(FloatVector.getCPtr(src)), true) {
    if (COPASIPINVOKE.SWIGPendingException.Pending) throw COPASIPINVOKE.SWIGPendingException.Retrieve();
  }

}

}
