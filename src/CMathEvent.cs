/*
 * Wraps native event objects. Each managed wrapper pairs a native address with an ownership flag,
 * and its methods forward that address to static entry points on COPASIPINVOKE. Calls that can
 * fail check COPASIPINVOKE.SWIGPendingException afterwards and rethrow any exception the native
 * side recorded. The nested types CAssignment, CTrigger and CTrigger.CRootProcessor use the same
 * lifetime pattern. Getters returning objects mostly wrap the native pointer without taking
 * ownership and map a zero pointer to null, while setTargetValues and executeAssignment hand the
 * caller an owning wrapper.
 */
namespace org.WELTAVEX {
using System;
using System.Runtime.InteropServices;

public class CMathEvent : System.IDisposable {
  /// <summary>
  /// Native address of the wrapped event. HandleRef keeps this wrapper reachable while a native
  /// call runs, so the finalizer cannot free the object mid-call. It is reset to a zero handle on
  /// disposal, which is how later Dispose calls detect that nothing is left to do.
  /// </summary>
  private System.Runtime.InteropServices.HandleRef swigCPtr;
  /// <summary>
  /// True when this wrapper must delete the native object on disposal. It is cleared once the
  /// object is deleted or its ownership is released through swigRelease.
  /// </summary>
  protected bool swigCMemOwn;

  /// <summary>
  /// Wraps an existing native pointer without copying it. cMemoryOwn decides whether Dispose
  /// deletes it; the getters below pass false, so their results only view memory held elsewhere.
  /// </summary>
  internal CMathEvent(System.IntPtr cPtr, bool cMemoryOwn) {
    swigCMemOwn = cMemoryOwn;
    swigCPtr = new System.Runtime.InteropServices.HandleRef(this, cPtr);
  }

  /// <summary>
  /// A null wrapper becomes a zero handle, so the native side receives a null pointer instead of
  /// the marshaler failing. Ownership is not affected.
  /// </summary>
  internal static System.Runtime.InteropServices.HandleRef getCPtr(CMathEvent obj) {
    return (obj == null) ? new System.Runtime.InteropServices.HandleRef(null, System.IntPtr.Zero) : obj.swigCPtr;
  }

  /// <summary>
  /// Hands native ownership to the caller. The flag is cleared before Dispose, so Dispose only
  /// zeroes the handle and does not delete the object; the original handle is returned to whoever
  /// takes ownership. A wrapper that does not own its memory cannot be released and throws, and a
  /// null wrapper yields a zero handle.
  /// </summary>
  internal static System.Runtime.InteropServices.HandleRef swigRelease(CMathEvent obj) {
    if (obj != null) {
      if (!obj.swigCMemOwn)
        throw new System.ApplicationException("Cannot release ownership as memory is not owned");
      System.Runtime.InteropServices.HandleRef ptr = obj.swigCPtr;
      obj.swigCMemOwn = false;
      obj.Dispose();
      return ptr;
    } else {
      return new System.Runtime.InteropServices.HandleRef(null, System.IntPtr.Zero);
    }
  }

  /// <summary>
  /// Runs only if Dispose was never called, because Dispose suppresses finalization. It then
  /// deletes an owned native object that was leaked by the caller.
  /// </summary>
  ~CMathEvent() {
    Dispose(false);
  }

  public void Dispose() {
    Dispose(true);
    System.GC.SuppressFinalize(this);
  }

  /// <summary>
  /// The lock serializes concurrent Dispose calls on one wrapper. The ownership flag is cleared
  /// before the native delete, so a second call cannot delete twice. The handle is zeroed whether
  /// or not this wrapper owned it, so a non-owning view also becomes inert after disposal.
  /// </summary>
  protected virtual void Dispose(bool disposing) {
    lock(this) {
      if (swigCPtr.Handle != System.IntPtr.Zero) {
        if (swigCMemOwn) {
          swigCMemOwn = false;
          COPASIPINVOKE.delete_CMathEvent(swigCPtr);
        }
        swigCPtr = new System.Runtime.InteropServices.HandleRef(null, System.IntPtr.Zero);
      }
    }
  }

  /// <summary>
  /// Creates a fresh native event that this wrapper owns and deletes on disposal.
  /// </summary>
  public CMathEvent() : this(COPASIPINVOKE.new_CMathEvent__SWIG_0(), true) {
  }

  /// <summary>
  /// Native copy of src; a null src passes a zero pointer. The pending-exception check runs after
  /// the constructor chain, so the new wrapper already owns the native result when an exception is
  /// rethrown.
  /// </summary>
  public CMathEvent(CMathEvent src) : this(COPASIPINVOKE.new_CMathEvent__SWIG_1(CMathEvent.getCPtr(src)), true) {
    // The native side records failures instead of unwinding through the interop boundary, and this
    // check turns such a record into a managed exception.
    if (COPASIPINVOKE.SWIGPendingException.Pending) throw COPASIPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Static, so the target event is passed explicitly along with the data event and container it is
  /// built from.
  /// </summary>
  public static void allocate(CMathEvent Event, CEvent pDataEvent, CMathContainer container) {
    COPASIPINVOKE.CMathEvent_allocate(CMathEvent.getCPtr(Event), CEvent.getCPtr(pDataEvent), CMathContainer.getCPtr(container));
    if (COPASIPINVOKE.SWIGPendingException.Pending) throw COPASIPINVOKE.SWIGPendingException.Retrieve();
  }

  public void initialize(SWIGTYPE_p_CMath__sPointers pointers) {
    COPASIPINVOKE.CMathEvent_initialize(swigCPtr, SWIGTYPE_p_CMath__sPointers.getCPtr(pointers));
    if (COPASIPINVOKE.SWIGPendingException.Pending) throw COPASIPINVOKE.SWIGPendingException.Retrieve();
  }

  public void copy(CMathEvent src, CMathContainer container) {
    COPASIPINVOKE.CMathEvent_copy(swigCPtr, CMathEvent.getCPtr(src), CMathContainer.getCPtr(container));
    if (COPASIPINVOKE.SWIGPendingException.Pending) throw COPASIPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Forwards the container and the opaque relocation vector unchanged; the wrapper does no address
  /// arithmetic itself.
  /// </summary>
  public void relocate(CMathContainer pContainer, SWIGTYPE_p_std__vectorT_CMath__sRelocate_t relocations) {
    COPASIPINVOKE.CMathEvent_relocate(swigCPtr, CMathContainer.getCPtr(pContainer), SWIGTYPE_p_std__vectorT_CMath__sRelocate_t.getCPtr(relocations));
    if (COPASIPINVOKE.SWIGPendingException.Pending) throw COPASIPINVOKE.SWIGPendingException.Retrieve();
  }

  public bool compile(CEvent pDataEvent, CMathContainer container) {
    // A pending exception takes precedence over the returned flag, so false is only seen when the
    // native call finished without recording an error.
    bool ret = COPASIPINVOKE.CMathEvent_compile__SWIG_0(swigCPtr, CEvent.getCPtr(pDataEvent), CMathContainer.getCPtr(container));
    if (COPASIPINVOKE.SWIGPendingException.Pending) throw COPASIPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Overload without a data event; it is bound to a different native entry point than the
  /// three-argument form.
  /// </summary>
  public bool compile(CMathContainer container) {
    bool ret = COPASIPINVOKE.CMathEvent_compile__SWIG_1(swigCPtr, CMathContainer.getCPtr(container));
    if (COPASIPINVOKE.SWIGPendingException.Pending) throw COPASIPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// No pending-exception check follows this call, so it returns normally whatever the native side
  /// records.
  /// </summary>
  public void createUpdateSequences() {
    COPASIPINVOKE.CMathEvent_createUpdateSequences(swigCPtr);
  }

  /// <summary>
  /// Passes the equality flag through unchanged to the native fire routine.
  /// </summary>
  public void fire(bool equality) {
    COPASIPINVOKE.CMathEvent_fire(swigCPtr, equality);
  }

  /// <summary>
  /// The iterator wrapper is passed by address; the event does not take ownership of the wrapper
  /// object itself.
  /// </summary>
  public void addPendingAction(SWIGTYPE_p_CMathEventQueue__iterator pendingAction) {
    COPASIPINVOKE.CMathEvent_addPendingAction(swigCPtr, SWIGTYPE_p_CMathEventQueue__iterator.getCPtr(pendingAction));
    if (COPASIPINVOKE.SWIGPendingException.Pending) throw COPASIPINVOKE.SWIGPendingException.Retrieve();
  }

  public void removePendingAction() {
    COPASIPINVOKE.CMathEvent_removePendingAction(swigCPtr);
  }

  public FloatVectorCore getTargetValues() {
    // Non-owning view over native storage: disposing it does not free the vector, and writes
    // through it reach the event's own values.
    FloatVectorCore ret = new FloatVectorCore(COPASIPINVOKE.CMathEvent_getTargetValues(swigCPtr), false);
    return ret;
  }

  /// <summary>
  /// The returned state change is owned by the caller (ownership true).
  /// </summary>
  public SWIGTYPE_p_CMath__StateChange setTargetValues(FloatVectorCore targetValues) {
    // The pending-exception check runs after the owning wrapper is built, so if it throws, the new
    // state change is only reclaimed by that wrapper's finalizer.
    SWIGTYPE_p_CMath__StateChange ret = new SWIGTYPE_p_CMath__StateChange(COPASIPINVOKE.CMathEvent_setTargetValues(swigCPtr, FloatVectorCore.getCPtr(targetValues)), true);
    if (COPASIPINVOKE.SWIGPendingException.Pending) throw COPASIPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public SWIGTYPE_p_CMath__StateChange executeAssignment() {
    // Returned wrapper owns its native result, so the caller should dispose it.
    SWIGTYPE_p_CMath__StateChange ret = new SWIGTYPE_p_CMath__StateChange(COPASIPINVOKE.CMathEvent_executeAssignment(swigCPtr), true);
    return ret;
  }

  public bool delayAssignment() {
    // Raw boolean from the native event; no managed state is kept or cached.
    bool ret = COPASIPINVOKE.CMathEvent_delayAssignment(swigCPtr);
    return ret;
  }

  public bool fireAtInitialTime() {
    bool ret = COPASIPINVOKE.CMathEvent_fireAtInitialTime(swigCPtr);
    return ret;
  }

  /// <summary>
  /// The infix text is marshaled as a string and parsed on the native side against the given
  /// container; a parse failure surfaces through the pending-exception check.
  /// </summary>
  public void setTriggerExpression(string infix, CMathContainer container) {
    COPASIPINVOKE.CMathEvent_setTriggerExpression(swigCPtr, infix, CMathContainer.getCPtr(container));
    if (COPASIPINVOKE.SWIGPendingException.Pending) throw COPASIPINVOKE.SWIGPendingException.Retrieve();
  }

  public void setDelayExpression(string infix, CMathContainer container) {
    COPASIPINVOKE.CMathEvent_setDelayExpression(swigCPtr, infix, CMathContainer.getCPtr(container));
    if (COPASIPINVOKE.SWIGPendingException.Pending) throw COPASIPINVOKE.SWIGPendingException.Retrieve();
  }

  public void setPriorityExpression(string infix, CMathContainer container) {
    COPASIPINVOKE.CMathEvent_setPriorityExpression(swigCPtr, infix, CMathContainer.getCPtr(container));
    if (COPASIPINVOKE.SWIGPendingException.Pending) throw COPASIPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Both objects are passed by address only; null arguments become null pointers. No exception
  /// check follows.
  /// </summary>
  public void addAssignment(CMathObject pTarget, CMathObject pExpression) {
    COPASIPINVOKE.CMathEvent_addAssignment(swigCPtr, CMathObject.getCPtr(pTarget), CMathObject.getCPtr(pExpression));
  }

  public CMathEvent.CTrigger getTrigger() {
    // Always returns a wrapper, even when the native pointer is zero, because unlike getPriority
    // there is no zero test. It does not own the trigger.
    CMathEvent.CTrigger ret = new CMathEvent.CTrigger(COPASIPINVOKE.CMathEvent_getTrigger(swigCPtr), false);
    return ret;
  }

  public SWIGTYPE_p_CVectorT_CMathEvent__CAssignment_t getAssignments() {
    // Opaque, non-owning handle to the native assignment vector; it offers no managed access to
    // the elements.
    SWIGTYPE_p_CVectorT_CMathEvent__CAssignment_t ret = new SWIGTYPE_p_CVectorT_CMathEvent__CAssignment_t(COPASIPINVOKE.CMathEvent_getAssignments(swigCPtr), false);
    return ret;
  }

  public CMathObject getPriority() {
    System.IntPtr cPtr = COPASIPINVOKE.CMathEvent_getPriority(swigCPtr);
    // A zero native pointer becomes null, so callers must handle an event without a priority
    // object.
    CMathObject ret = (cPtr == System.IntPtr.Zero) ? null : new CMathObject(cPtr, false);
    return ret;
  }

  public double getCalculationTime() {
    double ret = COPASIPINVOKE.CMathEvent_getCalculationTime(swigCPtr);
    return ret;
  }

  public double getExecutionTime() {
    double ret = COPASIPINVOKE.CMathEvent_getExecutionTime(swigCPtr);
    return ret;
  }

  public int getType() {
    // Raw integer type code from the native side; it is not mapped to any managed enum here.
    int ret = COPASIPINVOKE.CMathEvent_getType(swigCPtr);
    return ret;
  }

  public void setCallback(SWIGTYPE_p_CCallbackInterface pCallback) {
    // Stores the callback pointer natively; the managed wrapper passed in is not kept alive by
    // this object.
    COPASIPINVOKE.CMathEvent_setCallback(swigCPtr, SWIGTYPE_p_CCallbackInterface.getCPtr(pCallback));
  }

  public void executeCallback(SWIGTYPE_p_void pCaller) {
    // Overload that passes a caller pointer; the overload below calls a separate native entry
    // point with no caller.
    COPASIPINVOKE.CMathEvent_executeCallback__SWIG_0(swigCPtr, SWIGTYPE_p_void.getCPtr(pCaller));
  }

  public void executeCallback() {
    COPASIPINVOKE.CMathEvent_executeCallback__SWIG_1(swigCPtr);
  }

  public void setDisabled(bool disabled) {
    // Pairs with isDisabled, which reads the same native flag back.
    COPASIPINVOKE.CMathEvent_setDisabled(swigCPtr, disabled);
  }

  public bool isDisabled() {
    bool ret = COPASIPINVOKE.CMathEvent_isDisabled(swigCPtr);
    return ret;
  }

  /// <summary>
  /// Wraps one native assignment of an event and follows the same ownership and disposal rules as
  /// the outer class.
  /// </summary>
  public class CAssignment : IDisposable {
    private HandleRef swigCPtr;
    protected bool swigCMemOwn;

    /// <summary>
    /// Wraps an existing pointer; cMemoryOwn decides whether disposal deletes it.
    /// </summary>
    internal CAssignment(IntPtr cPtr, bool cMemoryOwn) {
      swigCMemOwn = cMemoryOwn;
      swigCPtr = new HandleRef(this, cPtr);
    }

    internal static HandleRef getCPtr(CAssignment obj) {
      return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
    }

    /// <summary>
    /// Same release rules as the outer class: throws when not owned, clears ownership before
    /// Dispose so no delete happens, and returns the original handle.
    /// </summary>
    internal static HandleRef swigRelease(CAssignment obj) {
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

    ~CAssignment() {
      Dispose(false);
    }

    public void Dispose() {
      Dispose(true);
      GC.SuppressFinalize(this);
    }

    /// <summary>
    /// Locked so concurrent Dispose calls on this wrapper cannot delete the native assignment
    /// twice; the handle is zeroed even for non-owning wrappers.
    /// </summary>
    protected virtual void Dispose(bool disposing) {
      lock(this) {
        if(swigCPtr.Handle != IntPtr.Zero) {
          if (swigCMemOwn) {
            swigCMemOwn = false;
            COPASIPINVOKE.delete_CMathEvent_CAssignment(swigCPtr);
          }
          swigCPtr = new HandleRef(null, IntPtr.Zero);
        }
      }
    }

    public CAssignment() : this(COPASIPINVOKE.new_CMathEvent_CAssignment__SWIG_0(), true) {
    }

    /// <summary>
    /// Native copy of src; the check after construction rethrows any error recorded while copying.
    /// </summary>
    public CAssignment(CAssignment src) : this(COPASIPINVOKE.new_CMathEvent_CAssignment__SWIG_1(CAssignment.getCPtr(src)), true) {
      if (COPASIPINVOKE.SWIGPendingException.Pending) throw COPASIPINVOKE.SWIGPendingException.Retrieve();
    }

    public void initialize(SWIGTYPE_p_CMath__sPointers pointers) {
      COPASIPINVOKE.CMathEvent_CAssignment_initialize(swigCPtr, SWIGTYPE_p_CMath__sPointers.getCPtr(pointers));
      if (COPASIPINVOKE.SWIGPendingException.Pending) throw COPASIPINVOKE.SWIGPendingException.Retrieve();
    }

    public void copy(CAssignment src, CMathContainer container) {
      COPASIPINVOKE.CMathEvent_CAssignment_copy(swigCPtr, CAssignment.getCPtr(src), CMathContainer.getCPtr(container));
      if (COPASIPINVOKE.SWIGPendingException.Pending) throw COPASIPINVOKE.SWIGPendingException.Retrieve();
    }

    public void relocate(CMathContainer pContainer, SWIGTYPE_p_std__vectorT_CMath__sRelocate_t relocations) {
      COPASIPINVOKE.CMathEvent_CAssignment_relocate(swigCPtr, CMathContainer.getCPtr(pContainer), SWIGTYPE_p_std__vectorT_CMath__sRelocate_t.getCPtr(relocations));
      if (COPASIPINVOKE.SWIGPendingException.Pending) throw COPASIPINVOKE.SWIGPendingException.Retrieve();
    }

    /// <summary>
    /// Builds the native assignment from a data-model assignment within the container; a recorded
    /// error takes precedence over the returned flag.
    /// </summary>
    public bool compile(CEventAssignment pDataAssignment, CMathContainer container) {
      bool ret = COPASIPINVOKE.CMathEvent_CAssignment_compile(swigCPtr, CEventAssignment.getCPtr(pDataAssignment), CMathContainer.getCPtr(container));
      if (COPASIPINVOKE.SWIGPendingException.Pending) throw COPASIPINVOKE.SWIGPendingException.Retrieve();
      return ret;
    }

    /// <summary>
    /// No ownership transfer: only the target's address is stored natively.
    /// </summary>
    public void setTarget(CMathObject pTarget) {
      COPASIPINVOKE.CMathEvent_CAssignment_setTarget(swigCPtr, CMathObject.getCPtr(pTarget));
    }

    public CMathObject getTarget() {
      IntPtr cPtr = COPASIPINVOKE.CMathEvent_CAssignment_getTarget(swigCPtr);
      // Zero becomes null, so an uncompiled assignment can report no target.
      CMathObject ret = (cPtr == IntPtr.Zero) ? null : new CMathObject(cPtr, false);
      return ret;
    }

    /// <summary>
    /// Stores only the address of the expression object; no copy is made on the managed side.
    /// </summary>
    public void setAssignment(CMathObject pAssignment) {
      COPASIPINVOKE.CMathEvent_CAssignment_setAssignment(swigCPtr, CMathObject.getCPtr(pAssignment));
    }

    public CMathObject getAssignment() {
      IntPtr cPtr = COPASIPINVOKE.CMathEvent_CAssignment_getAssignment(swigCPtr);
      CMathObject ret = (cPtr == IntPtr.Zero) ? null : new CMathObject(cPtr, false);
      return ret;
    }

    /// <summary>
    /// Writes the native flag that isStateValue reads back.
    /// </summary>
    public void setIsStateValue(bool isStateValue) {
      COPASIPINVOKE.CMathEvent_CAssignment_setIsStateValue(swigCPtr, isStateValue);
    }

    public bool isStateValue() {
      bool ret = COPASIPINVOKE.CMathEvent_CAssignment_isStateValue(swigCPtr);
      return ret;
    }
  }

  /// <summary>
  /// Wraps the native trigger of an event with the same handle and ownership pattern; getTrigger
  /// hands out non-owning instances of it.
  /// </summary>
  public class CTrigger : IDisposable {
    private HandleRef swigCPtr;
    protected bool swigCMemOwn;

    internal CTrigger(IntPtr cPtr, bool cMemoryOwn) {
      swigCMemOwn = cMemoryOwn;
      swigCPtr = new HandleRef(this, cPtr);
    }

    internal static HandleRef getCPtr(CTrigger obj) {
      return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
    }

    /// <summary>
    /// Throws for a non-owning wrapper; otherwise clears ownership before Dispose so the native
    /// trigger survives and its handle is returned.
    /// </summary>
    internal static HandleRef swigRelease(CTrigger obj) {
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

    ~CTrigger() {
      Dispose(false);
    }

    public void Dispose() {
      Dispose(true);
      GC.SuppressFinalize(this);
    }

    /// <summary>
    /// The lock and the flag cleared before the delete keep repeated Dispose calls from freeing the
    /// trigger twice.
    /// </summary>
    protected virtual void Dispose(bool disposing) {
      lock(this) {
        if(swigCPtr.Handle != IntPtr.Zero) {
          if (swigCMemOwn) {
            swigCMemOwn = false;
            COPASIPINVOKE.delete_CMathEvent_CTrigger(swigCPtr);
          }
          swigCPtr = new HandleRef(null, IntPtr.Zero);
        }
      }
    }

    public CTrigger() : this(COPASIPINVOKE.new_CMathEvent_CTrigger__SWIG_0(), true) {
    }

    public CTrigger(CTrigger src) : this(COPASIPINVOKE.new_CMathEvent_CTrigger__SWIG_1(CTrigger.getCPtr(src)), true) {
      if (COPASIPINVOKE.SWIGPendingException.Pending) throw COPASIPINVOKE.SWIGPendingException.Retrieve();
    }

    public void allocate(CEvent pDataEvent, CMathContainer container) {
      // Sizes the native trigger from a data event; errors come back through the pending-exception
      // check.
      COPASIPINVOKE.CMathEvent_CTrigger_allocate(swigCPtr, CEvent.getCPtr(pDataEvent), CMathContainer.getCPtr(container));
      if (COPASIPINVOKE.SWIGPendingException.Pending) throw COPASIPINVOKE.SWIGPendingException.Retrieve();
    }

    public void allocateDiscontinuous(uint nRoots, CMathContainer container) {
      // nRoots is unsigned, so a negative count cannot reach the native side from here.
      COPASIPINVOKE.CMathEvent_CTrigger_allocateDiscontinuous(swigCPtr, nRoots, CMathContainer.getCPtr(container));
      if (COPASIPINVOKE.SWIGPendingException.Pending) throw COPASIPINVOKE.SWIGPendingException.Retrieve();
    }

    public bool isTrue() {
      // Reads the trigger's current truth value from native state without recomputing anything on
      // the managed side.
      bool ret = COPASIPINVOKE.CMathEvent_CTrigger_isTrue(swigCPtr);
      return ret;
    }

    public void initialize(SWIGTYPE_p_CMath__sPointers pointers) {
      COPASIPINVOKE.CMathEvent_CTrigger_initialize(swigCPtr, SWIGTYPE_p_CMath__sPointers.getCPtr(pointers));
      if (COPASIPINVOKE.SWIGPendingException.Pending) throw COPASIPINVOKE.SWIGPendingException.Retrieve();
    }

    public void copy(CTrigger src, CMathContainer container) {
      COPASIPINVOKE.CMathEvent_CTrigger_copy(swigCPtr, CTrigger.getCPtr(src), CMathContainer.getCPtr(container));
      if (COPASIPINVOKE.SWIGPendingException.Pending) throw COPASIPINVOKE.SWIGPendingException.Retrieve();
    }

    public void relocate(CMathContainer pContainer, SWIGTYPE_p_std__vectorT_CMath__sRelocate_t relocations) {
      COPASIPINVOKE.CMathEvent_CTrigger_relocate(swigCPtr, CMathContainer.getCPtr(pContainer), SWIGTYPE_p_std__vectorT_CMath__sRelocate_t.getCPtr(relocations));
      if (COPASIPINVOKE.SWIGPendingException.Pending) throw COPASIPINVOKE.SWIGPendingException.Retrieve();
    }

    public bool compile(CEvent pDataEvent, CMathContainer container) {
      // Compiles the trigger from the data event in the container; a recorded exception wins over
      // the returned flag.
      bool ret = COPASIPINVOKE.CMathEvent_CTrigger_compile(swigCPtr, CEvent.getCPtr(pDataEvent), CMathContainer.getCPtr(container));
      if (COPASIPINVOKE.SWIGPendingException.Pending) throw COPASIPINVOKE.SWIGPendingException.Retrieve();
      return ret;
    }

    public SWIGTYPE_p_CVectorT_CMathEvent__CTrigger__CRootProcessor_t getRoots() {
      // Non-owning opaque handle to the native root-processor vector; it has no managed element
      // access.
      SWIGTYPE_p_CVectorT_CMathEvent__CTrigger__CRootProcessor_t ret = new SWIGTYPE_p_CVectorT_CMathEvent__CTrigger__CRootProcessor_t(COPASIPINVOKE.CMathEvent_CTrigger_getRoots(swigCPtr), false);
      return ret;
    }

    public void setExpression(string infix, CMathContainer container) {
      // The infix string is parsed natively against the container; parse errors surface as a
      // rethrown exception.
      COPASIPINVOKE.CMathEvent_CTrigger_setExpression(swigCPtr, infix, CMathContainer.getCPtr(container));
      if (COPASIPINVOKE.SWIGPendingException.Pending) throw COPASIPINVOKE.SWIGPendingException.Retrieve();
    }

    /// <summary>
    /// Wraps a single native root processor of a trigger, again with a handle plus ownership flag.
    /// </summary>
    public class CRootProcessor : IDisposable {
      private HandleRef swigCPtr;
      protected bool swigCMemOwn;

      /// <summary>
      /// cMemoryOwn decides whether Dispose deletes the native root processor.
      /// </summary>
      internal CRootProcessor(IntPtr cPtr, bool cMemoryOwn) {
        swigCMemOwn = cMemoryOwn;
        swigCPtr = new HandleRef(this, cPtr);
      }

      internal static HandleRef getCPtr(CRootProcessor obj) {
        return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
      }

      /// <summary>
      /// Same release rules as the other wrappers: throws unless owned, disables deletion, then
      /// returns the handle.
      /// </summary>
      internal static HandleRef swigRelease(CRootProcessor obj) {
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

      ~CRootProcessor() {
        Dispose(false);
      }

      public void Dispose() {
        Dispose(true);
        GC.SuppressFinalize(this);
      }

      /// <summary>
      /// Lock plus the flag cleared before delete prevent a double delete if Dispose is called more
      /// than once.
      /// </summary>
      protected virtual void Dispose(bool disposing) {
        lock(this) {
          if(swigCPtr.Handle != IntPtr.Zero) {
            if (swigCMemOwn) {
              swigCMemOwn = false;
              COPASIPINVOKE.delete_CMathEvent_CTrigger_CRootProcessor(swigCPtr);
            }
            swigCPtr = new HandleRef(null, IntPtr.Zero);
          }
        }
      }

      public CRootProcessor() : this(COPASIPINVOKE.new_CMathEvent_CTrigger_CRootProcessor__SWIG_0(), true) {
      }

      public CRootProcessor(CRootProcessor src) : this(COPASIPINVOKE.new_CMathEvent_CTrigger_CRootProcessor__SWIG_1(CRootProcessor.getCPtr(src)), true) {
        if (COPASIPINVOKE.SWIGPendingException.Pending) throw COPASIPINVOKE.SWIGPendingException.Retrieve();
      }

      public void toggle(double time, bool equality) {
        // Overload that passes the equality flag; the one-argument form below calls a separate
        // native entry point without it.
        COPASIPINVOKE.CMathEvent_CTrigger_CRootProcessor_toggle__SWIG_0(swigCPtr, time, equality);
      }

      public void toggle(double time) {
        COPASIPINVOKE.CMathEvent_CTrigger_CRootProcessor_toggle__SWIG_1(swigCPtr, time);
      }

      public bool isEquality() {
        // Raw boolean from the native processor.
        bool ret = COPASIPINVOKE.CMathEvent_CTrigger_CRootProcessor_isEquality(swigCPtr);
        return ret;
      }

      public void applyInitialValues() {
        COPASIPINVOKE.CMathEvent_CTrigger_CRootProcessor_applyInitialValues(swigCPtr);
      }

      public void calculateTrueValue() {
        // Only triggers the native computation; the result is read through isTrue.
        COPASIPINVOKE.CMathEvent_CTrigger_CRootProcessor_calculateTrueValue(swigCPtr);
      }

      public bool isTrue() {
        bool ret = COPASIPINVOKE.CMathEvent_CTrigger_CRootProcessor_isTrue(swigCPtr);
        return ret;
      }

      public void initialize(SWIGTYPE_p_CMath__sPointers pointers) {
        COPASIPINVOKE.CMathEvent_CTrigger_CRootProcessor_initialize(swigCPtr, SWIGTYPE_p_CMath__sPointers.getCPtr(pointers));
        if (COPASIPINVOKE.SWIGPendingException.Pending) throw COPASIPINVOKE.SWIGPendingException.Retrieve();
      }

      public void copy(CRootProcessor src, CMathContainer container) {
        COPASIPINVOKE.CMathEvent_CTrigger_CRootProcessor_copy(swigCPtr, CRootProcessor.getCPtr(src), CMathContainer.getCPtr(container));
        if (COPASIPINVOKE.SWIGPendingException.Pending) throw COPASIPINVOKE.SWIGPendingException.Retrieve();
      }

      public void relocate(CMathContainer pContainer, SWIGTYPE_p_std__vectorT_CMath__sRelocate_t relocations) {
        COPASIPINVOKE.CMathEvent_CTrigger_CRootProcessor_relocate(swigCPtr, CMathContainer.getCPtr(pContainer), SWIGTYPE_p_std__vectorT_CMath__sRelocate_t.getCPtr(relocations));
        if (COPASIPINVOKE.SWIGPendingException.Pending) throw COPASIPINVOKE.SWIGPendingException.Retrieve();
      }

      public bool compile(SWIGTYPE_p_CEvaluationNode pRootNode, bool equality, CMathContainer container) {
        // Compiles from an opaque evaluation node; the equality flag is passed through unchanged,
        // and a recorded exception wins over the returned flag.
        bool ret = COPASIPINVOKE.CMathEvent_CTrigger_CRootProcessor_compile(swigCPtr, SWIGTYPE_p_CEvaluationNode.getCPtr(pRootNode), equality, CMathContainer.getCPtr(container));
        if (COPASIPINVOKE.SWIGPendingException.Pending) throw COPASIPINVOKE.SWIGPendingException.Retrieve();
        return ret;
      }

      public void setDataObject(CDataObject pDataObject) {
        // Only the address is stored; a null object becomes a null pointer.
        COPASIPINVOKE.CMathEvent_CTrigger_CRootProcessor_setDataObject(swigCPtr, CDataObject.getCPtr(pDataObject));
      }

      public SWIGTYPE_p_CEvaluationNode createTriggerExpressionNode() {
        IntPtr cPtr = COPASIPINVOKE.CMathEvent_CTrigger_CRootProcessor_createTriggerExpressionNode(swigCPtr);
        // The returned node wrapper does not own it, so disposing it does not free the native
        // node; zero becomes null.
        SWIGTYPE_p_CEvaluationNode ret = (cPtr == IntPtr.Zero) ? null : new SWIGTYPE_p_CEvaluationNode(cPtr, false);
        return ret;
      }

      /// <summary>
      /// Each get builds a new wrapper around the same native pointer, so two reads give distinct
      /// managed objects and reference equality between them fails.
      /// </summary>
      public CMathObject mpRoot {
        set {
          COPASIPINVOKE.CMathEvent_CTrigger_CRootProcessor_mpRoot_set(swigCPtr, CMathObject.getCPtr(value));
        } 
        get {
          IntPtr cPtr = COPASIPINVOKE.CMathEvent_CTrigger_CRootProcessor_mpRoot_get(swigCPtr);
          CMathObject ret = (cPtr == IntPtr.Zero) ? null : new CMathObject(cPtr, false);
          return ret;
        } 
      }

      /// <summary>
      /// Same access pattern as mpRoot: set stores an address, get wraps without ownership and maps
      /// zero to null.
      /// </summary>
      public CMathObject mpRootState {
        set {
          COPASIPINVOKE.CMathEvent_CTrigger_CRootProcessor_mpRootState_set(swigCPtr, CMathObject.getCPtr(value));
        } 
        get {
          IntPtr cPtr = COPASIPINVOKE.CMathEvent_CTrigger_CRootProcessor_mpRootState_get(swigCPtr);
          CMathObject ret = (cPtr == IntPtr.Zero) ? null : new CMathObject(cPtr, false);
          return ret;
        } 
      }

      /// <summary>
      /// Direct read and write of a native boolean field; nothing is cached here.
      /// </summary>
      public bool mEquality {
        set {
          COPASIPINVOKE.CMathEvent_CTrigger_CRootProcessor_mEquality_set(swigCPtr, value);
        } 
        get {
          bool ret = COPASIPINVOKE.CMathEvent_CTrigger_CRootProcessor_mEquality_get(swigCPtr);
          return ret;
        } 
      }

      /// <summary>
      /// Direct native field access, same as mEquality.
      /// </summary>
      public bool mDiscrete {
        set {
          COPASIPINVOKE.CMathEvent_CTrigger_CRootProcessor_mDiscrete_set(swigCPtr, value);
        } 
        get {
          bool ret = COPASIPINVOKE.CMathEvent_CTrigger_CRootProcessor_mDiscrete_get(swigCPtr);
          return ret;
        } 
      }

      /// <summary>
      /// Reads and writes a native double directly; the value passes straight through.
      /// </summary>
      public double mLastToggleTime {
        set {
          COPASIPINVOKE.CMathEvent_CTrigger_CRootProcessor_mLastToggleTime_set(swigCPtr, value);
        } 
        get {
          double ret = COPASIPINVOKE.CMathEvent_CTrigger_CRootProcessor_mLastToggleTime_get(swigCPtr);
          return ret;
        } 
      }

      /// <summary>
      /// Opaque pointer to a native double; get returns a fresh non-owning wrapper, or null for a
      /// zero pointer.
      /// </summary>
      public SWIGTYPE_p_double mpRootValue {
        set {
          COPASIPINVOKE.CMathEvent_CTrigger_CRootProcessor_mpRootValue_set(swigCPtr, SWIGTYPE_p_double.getCPtr(value));
        } 
        get {
          IntPtr cPtr = COPASIPINVOKE.CMathEvent_CTrigger_CRootProcessor_mpRootValue_get(swigCPtr);
          SWIGTYPE_p_double ret = (cPtr == IntPtr.Zero) ? null : new SWIGTYPE_p_double(cPtr, false);
          return ret;
        } 
      }

      /// <summary>
      /// Same pointer handling as mpRootValue, bound to its own native field.
      /// </summary>
      public SWIGTYPE_p_double mpRootStateValue {
        set {
          COPASIPINVOKE.CMathEvent_CTrigger_CRootProcessor_mpRootStateValue_set(swigCPtr, SWIGTYPE_p_double.getCPtr(value));
        } 
        get {
          IntPtr cPtr = COPASIPINVOKE.CMathEvent_CTrigger_CRootProcessor_mpRootStateValue_get(swigCPtr);
          SWIGTYPE_p_double ret = (cPtr == IntPtr.Zero) ? null : new SWIGTYPE_p_double(cPtr, false);
          return ret;
        } 
      }
    }
  }
}
}
