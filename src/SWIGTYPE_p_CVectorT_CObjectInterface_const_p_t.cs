/*
 * Holds a native pointer as an opaque handle; with no Dispose or finalizer, it never frees what it
 * points to.
 */
using System;
using System.Runtime.InteropServices;

namespace org.WELTAVEX {

  public class SWIGTYPE_p_CVectorT_CObjectInterface_const_p_t {
    private HandleRef swigCPtr;

    /// <summary>
    /// futureUse is ignored, and the pointer is stored unchecked, so a zero pointer is kept as is.
    /// </summary>
    internal SWIGTYPE_p_CVectorT_CObjectInterface_const_p_t(IntPtr cPtr, bool futureUse) {
      swigCPtr = new HandleRef(this, cPtr);
    }

    protected SWIGTYPE_p_CVectorT_CObjectInterface_const_p_t() {
      swigCPtr = new HandleRef(null, IntPtr.Zero);
    }

    internal static HandleRef getCPtr(SWIGTYPE_p_CVectorT_CObjectInterface_const_p_t obj) {
      return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
    }
  }

}
