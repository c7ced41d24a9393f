/*
 * Wraps a native pointer to a nested vector type as an opaque handle; .NET code can hand it back
 * to native calls but cannot read or free the data through this class.
 */
namespace org.WELTAVEX {

using System;
using System.Runtime.InteropServices;

public class SWIGTYPE_p_std__vectorT_std__pairT_std__pairT_size_t_std__string_t_std__vectorT_CFunctionAnalyzer__CValue_t_t_t {
  private HandleRef swigCPtr;

  /// <summary>
  /// HandleRef ties the address to this wrapper so the wrapper stays reachable until a native call
  /// taking it returns; the bool is unused.
  /// </summary>
  internal SWIGTYPE_p_std__vectorT_std__pairT_std__pairT_size_t_std__string_t_std__vectorT_CFunctionAnalyzer__CValue_t_t_t(IntPtr cPtr, bool futureUse) {
    swigCPtr = new HandleRef(this, cPtr);
  }

  protected SWIGTYPE_p_std__vectorT_std__pairT_std__pairT_size_t_std__string_t_std__vectorT_CFunctionAnalyzer__CValue_t_t_t() {
    swigCPtr = new HandleRef(null, IntPtr.Zero);
  }

  internal static HandleRef getCPtr(SWIGTYPE_p_std__vectorT_std__pairT_std__pairT_size_t_std__string_t_std__vectorT_CFunctionAnalyzer__CValue_t_t_t obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  internal static HandleRef swigRelease(SWIGTYPE_p_std__vectorT_std__pairT_std__pairT_size_t_std__string_t_std__vectorT_CFunctionAnalyzer__CValue_t_t_t obj) {
    return (obj != null) ? obj.swigCPtr : new HandleRef(null, IntPtr.Zero);
  }
}

}
