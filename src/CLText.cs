/*
 * Wraps a native text primitive holding a position of up to three CLRelAbsVector coordinates, the
 * text itself, and font settings: family, size, weight, style and horizontal and vertical anchors.
 * Calls go through COPASIPINVOKE with swigCPtr. Getters for coordinates and font size return
 * wrappers that do not own the values they point to. Each isSet query asks the native side whether
 * that property holds a value, and the int constants at the end list codes for weight, style and
 * anchors.
 */
namespace org.WELTAVEX {

using System;
using System.Runtime.InteropServices;

public class CLText : CLGraphicalPrimitive1D {
  /// <summary>
  /// Pointer to the native text itself; the base class receives the upcast address from
  /// CLText_SWIGUpcast instead.
  /// </summary>
  private HandleRef swigCPtr;

  internal CLText(IntPtr cPtr, bool cMemoryOwn) : base(COPASIPINVOKE.CLText_SWIGUpcast(cPtr), cMemoryOwn) {
    swigCPtr = new HandleRef(this, cPtr);
  }

  internal static HandleRef getCPtr(CLText obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  /// <summary>
  /// Throws ApplicationException when this wrapper does not own its object, since it cannot pass on
  /// ownership it lacks. A null argument yields a zero handle.
  /// </summary>
  internal static HandleRef swigRelease(CLText obj) {
    if (obj != null) {
      if (!obj.swigCMemOwn)
        throw new ApplicationException("Cannot release ownership as memory is not owned");
      HandleRef ptr = obj.swigCPtr;
      obj.swigCMemOwn = false;
      obj.Dispose();
      return ptr;
    } else {
      return new HandleRef(null, IntPtr.Zero);
    }
  }

  /// <summary>
  /// The lock keeps two Dispose calls from both deleting. The first call clears swigCMemOwn and
  /// zeroes swigCPtr, so any later call skips the delete.
  /// </summary>
  protected override void Dispose(bool disposing) {
    lock(this) {
      if (swigCPtr.Handle != IntPtr.Zero) {
        if (swigCMemOwn) {
          swigCMemOwn = false;
          COPASIPINVOKE.delete_CLText(swigCPtr);
        }
        swigCPtr = new HandleRef(null, IntPtr.Zero);
      }
      base.Dispose(disposing);
    }
  }

  /// <summary>
  /// This constructor and the parameterless one do not check for a pending native exception, unlike
  /// the other constructors.
  /// </summary>
  public CLText(CDataContainer pParent) : this(COPASIPINVOKE.new_CLText__SWIG_0(CDataContainer.getCPtr(pParent)), true) {
  }

  public CLText(CLRelAbsVector x, CLRelAbsVector y, CLRelAbsVector z, CDataContainer pParent) : this(COPASIPINVOKE.new_CLText__SWIG_1(CLRelAbsVector.getCPtr(x), CLRelAbsVector.getCPtr(y), CLRelAbsVector.getCPtr(z), CDataContainer.getCPtr(pParent)), true) {
    if (COPASIPINVOKE.SWIGPendingException.Pending) throw COPASIPINVOKE.SWIGPendingException.Retrieve();
  }

  public CLText(CLRelAbsVector x, CLRelAbsVector y, CLRelAbsVector z) : this(COPASIPINVOKE.new_CLText__SWIG_2(CLRelAbsVector.getCPtr(x), CLRelAbsVector.getCPtr(y), CLRelAbsVector.getCPtr(z)), true) {
    if (COPASIPINVOKE.SWIGPendingException.Pending) throw COPASIPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Any coordinate left out is not passed at all, so its value is whatever the native constructor
  /// chooses.
  /// </summary>
  public CLText(CLRelAbsVector x, CLRelAbsVector y) : this(COPASIPINVOKE.new_CLText__SWIG_3(CLRelAbsVector.getCPtr(x), CLRelAbsVector.getCPtr(y)), true) {
    if (COPASIPINVOKE.SWIGPendingException.Pending) throw COPASIPINVOKE.SWIGPendingException.Retrieve();
  }

  public CLText(CLRelAbsVector x) : this(COPASIPINVOKE.new_CLText__SWIG_4(CLRelAbsVector.getCPtr(x)), true) {
    if (COPASIPINVOKE.SWIGPendingException.Pending) throw COPASIPINVOKE.SWIGPendingException.Retrieve();
  }

  public CLText() : this(COPASIPINVOKE.new_CLText__SWIG_5(), true) {
  }

  public CLText(CLText source, CDataContainer pParent) : this(COPASIPINVOKE.new_CLText__SWIG_6(CLText.getCPtr(source), CDataContainer.getCPtr(pParent)), true) {
    if (COPASIPINVOKE.SWIGPendingException.Pending) throw COPASIPINVOKE.SWIGPendingException.Retrieve();
  }

  public CLText(CLText source) : this(COPASIPINVOKE.new_CLText__SWIG_7(CLText.getCPtr(source)), true) {
    if (COPASIPINVOKE.SWIGPendingException.Pending) throw COPASIPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Sets all three coordinates in one native call. The two-argument overload below passes no z.
  /// </summary>
  public void setCoordinates(CLRelAbsVector x, CLRelAbsVector y, CLRelAbsVector z) {
    COPASIPINVOKE.CLText_setCoordinates__SWIG_0(swigCPtr, CLRelAbsVector.getCPtr(x), CLRelAbsVector.getCPtr(y), CLRelAbsVector.getCPtr(z));
    if (COPASIPINVOKE.SWIGPendingException.Pending) throw COPASIPINVOKE.SWIGPendingException.Retrieve();
  }

  public void setCoordinates(CLRelAbsVector x, CLRelAbsVector y) {
    COPASIPINVOKE.CLText_setCoordinates__SWIG_1(swigCPtr, CLRelAbsVector.getCPtr(x), CLRelAbsVector.getCPtr(y));
    if (COPASIPINVOKE.SWIGPendingException.Pending) throw COPASIPINVOKE.SWIGPendingException.Retrieve();
  }

  public void setX(CLRelAbsVector coord) {
    COPASIPINVOKE.CLText_setX(swigCPtr, CLRelAbsVector.getCPtr(coord));
    if (COPASIPINVOKE.SWIGPendingException.Pending) throw COPASIPINVOKE.SWIGPendingException.Retrieve();
  }

  public void setY(CLRelAbsVector coord) {
    COPASIPINVOKE.CLText_setY(swigCPtr, CLRelAbsVector.getCPtr(coord));
    if (COPASIPINVOKE.SWIGPendingException.Pending) throw COPASIPINVOKE.SWIGPendingException.Retrieve();
  }

  public void setZ(CLRelAbsVector coord) {
    COPASIPINVOKE.CLText_setZ(swigCPtr, CLRelAbsVector.getCPtr(coord));
    if (COPASIPINVOKE.SWIGPendingException.Pending) throw COPASIPINVOKE.SWIGPendingException.Retrieve();
  }

  public CLRelAbsVector getX() {
    // Wraps the returned pointer without ownership, so disposing the result leaves the native
    // coordinate in place. The pointer is not checked for zero.
    CLRelAbsVector ret = new CLRelAbsVector(COPASIPINVOKE.CLText_getX(swigCPtr), false);
    return ret;
  }

  public CLRelAbsVector getY() {
    CLRelAbsVector ret = new CLRelAbsVector(COPASIPINVOKE.CLText_getY(swigCPtr), false);
    return ret;
  }

  public CLRelAbsVector getZ() {
    CLRelAbsVector ret = new CLRelAbsVector(COPASIPINVOKE.CLText_getZ(swigCPtr), false);
    return ret;
  }

  public void setFontFamily(string family) {
    COPASIPINVOKE.CLText_setFontFamily(swigCPtr, family);
    if (COPASIPINVOKE.SWIGPendingException.Pending) throw COPASIPINVOKE.SWIGPendingException.Retrieve();
  }

  public void setFontSize(CLRelAbsVector size) {
    COPASIPINVOKE.CLText_setFontSize(swigCPtr, CLRelAbsVector.getCPtr(size));
    if (COPASIPINVOKE.SWIGPendingException.Pending) throw COPASIPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Takes a raw int with no range check here. For comparison, WEIGHT_UNSET, WEIGHT_NORMAL and
  /// WEIGHT_BOLD below are 0, 1 and 2. Unlike setFontFamily, no pending exception is checked
  /// afterwards.
  /// </summary>
  public void setFontWeight(int weight) {
    COPASIPINVOKE.CLText_setFontWeight(swigCPtr, weight);
  }

  public void setFontStyle(int style) {
    COPASIPINVOKE.CLText_setFontStyle(swigCPtr, style);
  }

  /// <summary>
  /// Horizontal anchor; compare ANCHOR_START, ANCHOR_MIDDLE and ANCHOR_END, which are 1 to 3.
  /// </summary>
  public void setTextAnchor(int anchor) {
    COPASIPINVOKE.CLText_setTextAnchor(swigCPtr, anchor);
  }

  /// <summary>
  /// Vertical anchor. ANCHOR_TOP and ANCHOR_BOTTOM share the values 1 and 3 with ANCHOR_START and
  /// ANCHOR_END, so the same number means top or start depending on which setter receives it. The
  /// value 2 is ANCHOR_MIDDLE for both.
  /// </summary>
  public void setVTextAnchor(int anchor) {
    COPASIPINVOKE.CLText_setVTextAnchor(swigCPtr, anchor);
  }

  public string getFontFamily() {
    string ret = COPASIPINVOKE.CLText_getFontFamily(swigCPtr);
    return ret;
  }

  public CLRelAbsVector getFontSize() {
    // Like getX, returns a non-owning wrapper over the size held by the native text.
    CLRelAbsVector ret = new CLRelAbsVector(COPASIPINVOKE.CLText_getFontSize(swigCPtr), false);
    return ret;
  }

  public int getFontWeight() {
    int ret = COPASIPINVOKE.CLText_getFontWeight(swigCPtr);
    return ret;
  }

  public int getFontStyle() {
    int ret = COPASIPINVOKE.CLText_getFontStyle(swigCPtr);
    return ret;
  }

  public int getTextAnchor() {
    int ret = COPASIPINVOKE.CLText_getTextAnchor(swigCPtr);
    return ret;
  }

  public int getVTextAnchor() {
    int ret = COPASIPINVOKE.CLText_getVTextAnchor(swigCPtr);
    return ret;
  }

  public bool isSetTextAnchor() {
    bool ret = COPASIPINVOKE.CLText_isSetTextAnchor(swigCPtr);
    return ret;
  }

  public bool isSetVTextAnchor() {
    bool ret = COPASIPINVOKE.CLText_isSetVTextAnchor(swigCPtr);
    return ret;
  }

  public string getText() {
    string ret = COPASIPINVOKE.CLText_getText(swigCPtr);
    return ret;
  }

  /// <summary>
  /// Checks for a pending native exception after the string is passed, as setFontFamily does.
  /// </summary>
  public void setText(string text) {
    COPASIPINVOKE.CLText_setText(swigCPtr, text);
    if (COPASIPINVOKE.SWIGPendingException.Pending) throw COPASIPINVOKE.SWIGPendingException.Retrieve();
  }

  public bool isSetText() {
    bool ret = COPASIPINVOKE.CLText_isSetText(swigCPtr);
    return ret;
  }

  public bool isSetFontFamily() {
    bool ret = COPASIPINVOKE.CLText_isSetFontFamily(swigCPtr);
    return ret;
  }

  public bool isSetFontSize() {
    bool ret = COPASIPINVOKE.CLText_isSetFontSize(swigCPtr);
    return ret;
  }

  public bool isSetFontWeight() {
    bool ret = COPASIPINVOKE.CLText_isSetFontWeight(swigCPtr);
    return ret;
  }

  public bool isSetFontStyle() {
    bool ret = COPASIPINVOKE.CLText_isSetFontStyle(swigCPtr);
    return ret;
  }

  public string getKey() {
    string ret = COPASIPINVOKE.CLText_getKey(swigCPtr);
    return ret;
  }

  /// <summary>
  /// Each group of constants uses 0 for its UNSET value.
  /// </summary>
  public const int WEIGHT_UNSET = 0;

  public const int WEIGHT_NORMAL = 1;

  public const int WEIGHT_BOLD = 2;

  public const int STYLE_UNSET = 0;

  public const int STYLE_NORMAL = 1;

  public const int STYLE_ITALIC = 2;

  public const int ANCHOR_UNSET = 0;

  public const int ANCHOR_START = 1;

  public const int ANCHOR_MIDDLE = 2;

  public const int ANCHOR_END = 3;

  public const int ANCHOR_TOP = 1;

  public const int ANCHOR_BOTTOM = 3;
}

}
