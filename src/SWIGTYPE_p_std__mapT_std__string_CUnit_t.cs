/*
 * Opaque holder for a native pointer: it can only be created from a pointer or as a zero handle,
 * and getCPtr turns a null wrapper into a zero pointer.
 */
using System;
using System.Runtime.InteropServices;

namespace org.WELTAVEX {

  public class SWIGTYPE_p_std__mapT_std__string_CUnit_t {
    private HandleRef swigCPtr;

    internal SWIGTYPE_p_std__mapT_std__string_CUnit_t(IntPtr cPtr, bool futureUse) {
      swigCPtr = new HandleRef(this, cPtr);
    }

    protected SWIGTYPE_p_std__mapT_std__string_CUnit_t() {
      swigCPtr = new HandleRef(null, IntPtr.Zero);
    }

    internal static HandleRef getCPtr(SWIGTYPE_p_std__mapT_std__string_CUnit_t obj) {
      return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
    }
  }

}
