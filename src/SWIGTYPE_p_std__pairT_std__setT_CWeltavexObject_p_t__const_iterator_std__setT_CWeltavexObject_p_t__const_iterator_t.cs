/*
 * Stores one opaque native pointer in a HandleRef, set once at construction, and hands it to
 * native calls through getCPtr. Nothing here reads the value it points to or frees it.
 */
using System;
using System.Runtime.InteropServices;

namespace org.WELTAVEX {

  public class SWIGTYPE_p_std__pairT_std__setT_CWeltavexObject_p_t__const_iterator_std__setT_CWeltavexObject_p_t__const_iterator_t {
    private HandleRef swigCPtr;

    internal SWIGTYPE_p_std__pairT_std__setT_CWeltavexObject_p_t__const_iterator_std__setT_CWeltavexObject_p_t__const_iterator_t(IntPtr cPtr, bool futureUse) {
      // The HandleRef wrapper is this object itself, which keeps it alive for the length of a
      // native call.
      swigCPtr = new HandleRef(this, cPtr);
    }

    protected SWIGTYPE_p_std__pairT_std__setT_CWeltavexObject_p_t__const_iterator_std__setT_CWeltavexObject_p_t__const_iterator_t() {
      swigCPtr = new HandleRef(null, IntPtr.Zero);
    }

    internal static HandleRef getCPtr(SWIGTYPE_p_std__pairT_std__setT_CWeltavexObject_p_t__const_iterator_std__setT_CWeltavexObject_p_t__const_iterator_t obj) {
      // A null object maps to a zero pointer, so callers can pass null without a check of their
      // own.
      return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
    }
  }

}
