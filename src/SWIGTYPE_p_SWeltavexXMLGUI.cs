namespace org.WELTAVEX {
  using System;
  using System.Runtime.InteropServices;

/// <summary>
/// Opaque handle for a native SWeltavexXMLGUI pointer. It holds no state besides the handle.
/// </summary>
public class SWIGTYPE_p_SWeltavexXMLGUI {
  private HandleRef swigCPtr;

  internal SWIGTYPE_p_SWeltavexXMLGUI(IntPtr cPtr, bool futureUse) {
    swigCPtr = new HandleRef(this, cPtr);
  }

  protected SWIGTYPE_p_SWeltavexXMLGUI() {
    swigCPtr = new HandleRef(null, IntPtr.Zero);
  }

  internal static HandleRef getCPtr(SWIGTYPE_p_SWeltavexXMLGUI obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  internal static HandleRef swigRelease(SWIGTYPE_p_SWeltavexXMLGUI obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }
}
}
