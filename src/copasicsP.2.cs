using System;
using System.Runtime.InteropServices;

namespace org.WELTAVEX {
  /// <summary>
  /// Opaque handle to a native vector of const object-interface pointers. Only the binding layer
  /// creates and unwraps it; C# code can only hold it and pass it back.
  /// </summary>
  public class SWIGTYPE_p_CVectorT_CObjectInterface_const_p_t {
    private HandleRef swigCPtr;

    internal SWIGTYPE_p_CVectorT_CObjectInterface_const_p_t(IntPtr cPtr, bool futureUse) {
      // HandleRef ties the pointer to this wrapper, so the garbage collector keeps the wrapper
      // alive until a native call using the handle returns. Nothing in this class frees the native
      // object, so dropping the wrapper leaves its lifetime to native code.
      swigCPtr = new HandleRef(this, cPtr);
    }

    protected SWIGTYPE_p_CVectorT_CObjectInterface_const_p_t() {
      // Derived types start with a zero handle that has no owning wrapper, so passing one to
      // native code sends a null pointer.
      swigCPtr = new HandleRef(null, IntPtr.Zero);
    }

    internal static HandleRef getCPtr(SWIGTYPE_p_CVectorT_CObjectInterface_const_p_t obj) {
      // A null wrapper maps to a zero pointer, so native calls receive a null pointer instead of a
      // NullReferenceException being thrown here.
      return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
    }
  }
  /// <summary>
  /// The pointer addresses a native pointer slot, not the object itself, so one handle can see a
  /// different object if native code rewrites the slot.
  /// </summary>
  public class SWIGTYPE_p_p_CWeltavexObject {
    private HandleRef swigCPtr;

    internal SWIGTYPE_p_p_CWeltavexObject(IntPtr cPtr, bool futureUse) {
      swigCPtr = new HandleRef(this, cPtr);
    }

    protected SWIGTYPE_p_p_CWeltavexObject() {
      swigCPtr = new HandleRef(null, IntPtr.Zero);
    }

    internal static HandleRef getCPtr(SWIGTYPE_p_p_CWeltavexObject obj) {
      return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
    }
  }
  public class SWIGTYPE_p_p_CMathObject {
    private HandleRef swigCPtr;

    internal SWIGTYPE_p_p_CMathObject(IntPtr cPtr, bool futureUse) {
      swigCPtr = new HandleRef(this, cPtr);
    }

    protected SWIGTYPE_p_p_CMathObject() {
      swigCPtr = new HandleRef(null, IntPtr.Zero);
    }

    internal static HandleRef getCPtr(SWIGTYPE_p_p_CMathObject obj) {
      return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
    }
  }
  public class SWIGTYPE_p_p_double {
    private HandleRef swigCPtr;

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
  public class SWIGTYPE_p_std__mapT_CWeltavexObject_const_p_SBase_p_t {
    private HandleRef swigCPtr;

    internal SWIGTYPE_p_std__mapT_CWeltavexObject_const_p_SBase_p_t(IntPtr cPtr, bool futureUse) {
      swigCPtr = new HandleRef(this, cPtr);
    }

    protected SWIGTYPE_p_std__mapT_CWeltavexObject_const_p_SBase_p_t() {
      swigCPtr = new HandleRef(null, IntPtr.Zero);
    }

    internal static HandleRef getCPtr(SWIGTYPE_p_std__mapT_CWeltavexObject_const_p_SBase_p_t obj) {
      return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
    }
  }
  /// <summary>
  /// An iterator handle points into a native map. It stays usable only while that map and the
  /// element it refers to exist.
  /// </summary>
  public class SWIGTYPE_p_std__mapT_CObjectInterface_const_p_CMathDependencyNode_p_t__iterator {
    private HandleRef swigCPtr;

    internal SWIGTYPE_p_std__mapT_CObjectInterface_const_p_CMathDependencyNode_p_t__iterator(IntPtr cPtr, bool futureUse) {
      swigCPtr = new HandleRef(this, cPtr);
    }

    protected SWIGTYPE_p_std__mapT_CObjectInterface_const_p_CMathDependencyNode_p_t__iterator() {
      swigCPtr = new HandleRef(null, IntPtr.Zero);
    }

    internal static HandleRef getCPtr(SWIGTYPE_p_std__mapT_CObjectInterface_const_p_CMathDependencyNode_p_t__iterator obj) {
      return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
    }
  }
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
  /// <summary>
  /// Holds two native const iterators into the same set. They are valid only while that set lives
  /// unchanged.
  /// </summary>
  public class SWIGTYPE_p_std__pairT_std__setT_CWeltavexObject_p_t__const_iterator_std__setT_CWeltavexObject_p_t__const_iterator_t {
    private HandleRef swigCPtr;

    internal SWIGTYPE_p_std__pairT_std__setT_CWeltavexObject_p_t__const_iterator_std__setT_CWeltavexObject_p_t__const_iterator_t(IntPtr cPtr, bool futureUse) {
      swigCPtr = new HandleRef(this, cPtr);
    }

    protected SWIGTYPE_p_std__pairT_std__setT_CWeltavexObject_p_t__const_iterator_std__setT_CWeltavexObject_p_t__const_iterator_t() {
      swigCPtr = new HandleRef(null, IntPtr.Zero);
    }

    internal static HandleRef getCPtr(SWIGTYPE_p_std__pairT_std__setT_CWeltavexObject_p_t__const_iterator_std__setT_CWeltavexObject_p_t__const_iterator_t obj) {
      return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
    }
  }
  public class SWIGTYPE_p_std__pairT_std__setT_CWeltavexObject_p_t__iterator_bool_t {
    private HandleRef swigCPtr;

    internal SWIGTYPE_p_std__pairT_std__setT_CWeltavexObject_p_t__iterator_bool_t(IntPtr cPtr, bool futureUse) {
      swigCPtr = new HandleRef(this, cPtr);
    }

    protected SWIGTYPE_p_std__pairT_std__setT_CWeltavexObject_p_t__iterator_bool_t() {
      swigCPtr = new HandleRef(null, IntPtr.Zero);
    }

    internal static HandleRef getCPtr(SWIGTYPE_p_std__pairT_std__setT_CWeltavexObject_p_t__iterator_bool_t obj) {
      return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
    }
  }
  public class SWIGTYPE_p_std__setT_CWeltavexObject_const_p_t {
    private HandleRef swigCPtr;

    internal SWIGTYPE_p_std__setT_CWeltavexObject_const_p_t(IntPtr cPtr, bool futureUse) {
      swigCPtr = new HandleRef(this, cPtr);
    }

    protected SWIGTYPE_p_std__setT_CWeltavexObject_const_p_t() {
      swigCPtr = new HandleRef(null, IntPtr.Zero);
    }

    internal static HandleRef getCPtr(SWIGTYPE_p_std__setT_CWeltavexObject_const_p_t obj) {
      return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
    }
  }
  public class SWIGTYPE_p_std__setT_std__string_t {
    private HandleRef swigCPtr;

    internal SWIGTYPE_p_std__setT_std__string_t(IntPtr cPtr, bool futureUse) {
      swigCPtr = new HandleRef(this, cPtr);
    }

    protected SWIGTYPE_p_std__setT_std__string_t() {
      swigCPtr = new HandleRef(null, IntPtr.Zero);
    }

    internal static HandleRef getCPtr(SWIGTYPE_p_std__setT_std__string_t obj) {
      return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
    }
  }
  public class SWIGTYPE_p_std__vectorT_CWeltavexContainer_const_p_t {
    private HandleRef swigCPtr;

    internal SWIGTYPE_p_std__vectorT_CWeltavexContainer_const_p_t(IntPtr cPtr, bool futureUse) {
      swigCPtr = new HandleRef(this, cPtr);
    }

    protected SWIGTYPE_p_std__vectorT_CWeltavexContainer_const_p_t() {
      swigCPtr = new HandleRef(null, IntPtr.Zero);
    }

    internal static HandleRef getCPtr(SWIGTYPE_p_std__vectorT_CWeltavexContainer_const_p_t obj) {
      return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
    }
  }
}
