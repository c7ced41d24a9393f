/*
 * Opaque, non-owning handle for a native vector of string pairs, returned by SedmlInfo's
 * task-name, report and plot queries.
 */
namespace org.WELTAVEX {

using System;
using System.Runtime.InteropServices;

public class SWIGTYPE_p_std__vectorT_std__pairT_std__string_std__string_t_t {
  private HandleRef swigCPtr;

  /// <summary>
  /// The bool is not stored; the address is kept as given and returned unchanged by getCPtr and
  /// swigRelease.
  /// </summary>
  internal SWIGTYPE_p_std__vectorT_std__pairT_std__string_std__string_t_t(IntPtr cPtr, bool futureUse) {
    swigCPtr = new HandleRef(this, cPtr);
  }

  protected SWIGTYPE_p_std__vectorT_std__pairT_std__string_std__string_t_t() {
    swigCPtr = new HandleRef(null, IntPtr.Zero);
  }

  internal static HandleRef getCPtr(SWIGTYPE_p_std__vectorT_std__pairT_std__string_std__string_t_t obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  internal static HandleRef swigRelease(SWIGTYPE_p_std__vectorT_std__pairT_std__string_std__string_t_t obj) {
    return (obj != null) ? obj.swigCPtr : new HandleRef(null, IntPtr.Zero);
  }
}

}
