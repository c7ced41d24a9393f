/*
 * Stores one native pointer in a HandleRef and returns it to callers that pass it on to native
 * functions.
 */
namespace org.WELTAVEX {
  using System;
  using System.Runtime.InteropServices;

public class SWIGTYPE_p_UnitDefinition {
  private HandleRef swigCPtr;

  internal SWIGTYPE_p_UnitDefinition(IntPtr cPtr, bool futureUse) {
    swigCPtr = new HandleRef(this, cPtr);
  }

  protected SWIGTYPE_p_UnitDefinition() {
    // Subclasses built this way start with a null wrapper and a zero pointer.
    swigCPtr = new HandleRef(null, IntPtr.Zero);
  }

  internal static HandleRef getCPtr(SWIGTYPE_p_UnitDefinition obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  internal static HandleRef swigRelease(SWIGTYPE_p_UnitDefinition obj) {
    // Returns the same handle as getCPtr and leaves the stored pointer in place.
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }
}
}
