/*
 * Holds an opaque native pointer in a HandleRef and exposes it only through getCPtr. No finalizer
 * or Dispose frees it.
 */
using System;
using System.Runtime.InteropServices;

namespace org.WELTAVEX {

  public class SWIGTYPE_p_p_CWeltavexObject {
    private HandleRef swigCPtr;

    internal SWIGTYPE_p_p_CWeltavexObject(IntPtr cPtr, bool futureUse) {
      // Passing this as the wrapper keeps the object alive while native code uses the pointer.
      swigCPtr = new HandleRef(this, cPtr);
    }

    protected SWIGTYPE_p_p_CWeltavexObject() {
      swigCPtr = new HandleRef(null, IntPtr.Zero);
    }

    internal static HandleRef getCPtr(SWIGTYPE_p_p_CWeltavexObject obj) {
      return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
    }
  }

}
