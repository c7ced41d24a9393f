/*
 * Carries an opaque pointer for interop calls and offers no managed access to what it points at.
 */
using System;
using System.Runtime.InteropServices;

namespace org.WELTAVEX {

  public class SWIGTYPE_p_p_double {
    private HandleRef swigCPtr;

    /// <summary>
    /// cPtr is stored without any check, IntPtr.Zero included.
    /// </summary>
    internal SWIGTYPE_p_p_double(IntPtr cPtr, bool futureUse) {
      swigCPtr = new HandleRef(this, cPtr);
    }

    protected SWIGTYPE_p_p_double() {
      swigCPtr = new HandleRef(null, IntPtr.Zero);
    }

    internal static HandleRef getCPtr(SWIGTYPE_p_p_double obj) {
      return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
    }
  }

}
