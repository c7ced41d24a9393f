/*
 * Wraps a native pointer to a vector of function pointers as an opaque handle that the .NET side
 * can pass around but never frees.
 */
namespace org.WELTAVEX {

using System;
using System.Runtime.InteropServices;

public class SWIGTYPE_p_std__vectorT_CFunction_const_p_t {
  private HandleRef swigCPtr;

  /// <summary>
  /// The bool argument is ignored; HandleRef keeps this wrapper reachable while a native call uses
  /// the pointer.
  /// </summary>
  internal SWIGTYPE_p_std__vectorT_CFunction_const_p_t(IntPtr cPtr, bool futureUse) {
    swigCPtr = new HandleRef(this, cPtr);
  }

  protected SWIGTYPE_p_std__vectorT_CFunction_const_p_t() {
    swigCPtr = new HandleRef(null, IntPtr.Zero);
  }

  internal static HandleRef getCPtr(SWIGTYPE_p_std__vectorT_CFunction_const_p_t obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  internal static HandleRef swigRelease(SWIGTYPE_p_std__vectorT_CFunction_const_p_t obj) {
    return (obj != null) ? obj.swigCPtr : new HandleRef(null, IntPtr.Zero);
  }
}
}
