/*
 * Opaque, non-owning handle holding a native object's address; the object's contents are not
 * exposed and this class never deletes it.
 */
namespace org.WELTAVEX {

using System;
using System.Runtime.InteropServices;

public class SWIGTYPE_p_xg__Guid {
  private HandleRef swigCPtr;

  internal SWIGTYPE_p_xg__Guid(IntPtr cPtr, bool futureUse) {
    swigCPtr = new HandleRef(this, cPtr);
  }

  protected SWIGTYPE_p_xg__Guid() {
    swigCPtr = new HandleRef(null, IntPtr.Zero);
  }

  /// <summary>
  /// Null input gives a zero handle.
  /// </summary>
  internal static HandleRef getCPtr(SWIGTYPE_p_xg__Guid obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  internal static HandleRef swigRelease(SWIGTYPE_p_xg__Guid obj) {
    return (obj != null) ? obj.swigCPtr : new HandleRef(null, IntPtr.Zero);
  }
}

}
