/*
 * Wraps a native compartment parameter so managed code can create or copy it under a parent group,
 * set its value, and attach or detach species parameters. Each method passes the native pointer
 * kept in swigCPtr to a COPASIPINVOKE entry point. The public constructors own the native object
 * they create, and Dispose deletes it at most once before handing off to the base class.
 */
namespace org.WELTAVEX {

using System;
using System.Runtime.InteropServices;

public class CModelParameterCompartment : CModelParameter {
  private HandleRef swigCPtr;

  /// <summary>
  /// The base receives the pointer converted by CModelParameterCompartment_SWIGUpcast, while
  /// swigCPtr keeps the original cPtr for this class's own calls. HandleRef keeps this wrapper
  /// reachable during each native call.
  /// </summary>
  internal CModelParameterCompartment(IntPtr cPtr, bool cMemoryOwn) : base(COPASIPINVOKE.CModelParameterCompartment_SWIGUpcast(cPtr), cMemoryOwn) {
    swigCPtr = new HandleRef(this, cPtr);
  }

  internal static HandleRef getCPtr(CModelParameterCompartment obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  /// <summary>
  /// With ownership held, the flag is cleared so the following Dispose only zeroes swigCPtr, and
  /// the handle captured beforehand is returned. Without ownership it throws, and null gives a zero
  /// handle.
  /// </summary>
  internal static HandleRef swigRelease(CModelParameterCompartment obj) {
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

  protected override void Dispose(bool disposing) {
    lock(this) {
      if(swigCPtr.Handle != IntPtr.Zero) {
        if (swigCMemOwn) {
          swigCMemOwn = false;
          COPASIPINVOKE.delete_CModelParameterCompartment(swigCPtr);
        }
        swigCPtr = new HandleRef(null, IntPtr.Zero);
      }
      base.Dispose(disposing);
    }
  }

  public CModelParameterCompartment(CModelParameterGroup pParent, int type) : this(COPASIPINVOKE.new_CModelParameterCompartment__SWIG_0(CModelParameterGroup.getCPtr(pParent), type), true) {
  }

  public CModelParameterCompartment(CModelParameterGroup pParent) : this(COPASIPINVOKE.new_CModelParameterCompartment__SWIG_1(CModelParameterGroup.getCPtr(pParent)), true) {
  }

  public CModelParameterCompartment(CModelParameterCompartment src, CModelParameterGroup pParent) : this(COPASIPINVOKE.new_CModelParameterCompartment__SWIG_2(CModelParameterCompartment.getCPtr(src), CModelParameterGroup.getCPtr(pParent)), true) {
    // The copy is made before this check runs, so a recorded native error surfaces only after the
    // owning wrapper exists.
    if (COPASIPINVOKE.SWIGPendingException.Pending) throw COPASIPINVOKE.SWIGPendingException.Retrieve();
  }

  public virtual void setValue(double value, int framework, bool updateModelIfActive) {
    COPASIPINVOKE.CModelParameterCompartment_setValue__SWIG_0(swigCPtr, value, framework, updateModelIfActive);
  }

  public virtual void setValue(double value, int framework) {
    COPASIPINVOKE.CModelParameterCompartment_setValue__SWIG_1(swigCPtr, value, framework);
  }

  public void addSpecies(CModelParameterSpecies pSpecies) {
    COPASIPINVOKE.CModelParameterCompartment_addSpecies(swigCPtr, CModelParameterSpecies.getCPtr(pSpecies));
  }

  public void removeSpecies(CModelParameterSpecies pSpecies) {
    COPASIPINVOKE.CModelParameterCompartment_removeSpecies(swigCPtr, CModelParameterSpecies.getCPtr(pSpecies));
  }

}

}
