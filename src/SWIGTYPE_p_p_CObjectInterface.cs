/*
 * Wraps an opaque pointer in a HandleRef for interop calls and never reads or frees it. getCPtr
 * and swigRelease return the same stored handle, or IntPtr.Zero for null.
 */
namespace org.WELTAVEX {
  using System;
  using System.Runtime.InteropServices;

/// <summary>
/// Opaque handle for SWIGTYPE_p_p_CObjectInterface. Two wrappers of one pointer are distinct
/// managed objects.
/// </summary>
public class SWIGTYPE_p_p_CObjectInterface {
  private HandleRef swigCPtr;

  internal SWIGTYPE_p_p_CObjectInterface(IntPtr cPtr, bool futureUse) {
    swigCPtr = new HandleRef(this, cPtr);
  }

  protected SWIGTYPE_p_p_CObjectInterface() {
    swigCPtr = new HandleRef(null, IntPtr.Zero);
  }

  internal static HandleRef getCPtr(SWIGTYPE_p_p_CObjectInterface obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  /// <summary>
  /// The wrapper keeps its pointer afterwards, so it can be passed again.
  /// </summary>
  internal static HandleRef swigRelease(SWIGTYPE_p_p_CObjectInterface obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }
}
}
