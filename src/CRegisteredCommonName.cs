/*
 * Wraps a native common name and exposes static calls that act without an instance: an enable
 * switch, renaming from an old name string to a new name, name sanitizing and a handler registry.
 * Handlers are RenameInterface objects; Rename is the concrete one, built from a native function
 * pointer wrapper. Ownership follows one pattern at every level: a flag set at construction
 * decides whether Dispose deletes the native object, and swigRelease clears it to hand the object
 * on. Rename's Dispose deletes its own type and then calls the base, which finds the flag already
 * cleared and only zeroes its handle.
 */
namespace org.WELTAVEX {

using System;
using System.Runtime.InteropServices;

public class CRegisteredCommonName : CCommonName {
  /// <summary>
  /// Pointer typed as this class, separate from the pointer held by CCommonName after the upcast.
  /// </summary>
  private HandleRef swigCPtr;
  
  internal CRegisteredCommonName(IntPtr cPtr, bool cMemoryOwn) : base(COPASIPINVOKE.CRegisteredCommonName_SWIGUpcast(cPtr), cMemoryOwn) {
    swigCPtr = new HandleRef(this, cPtr);
  }
  
  internal static HandleRef getCPtr(CRegisteredCommonName obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }
  
  internal new static HandleRef swigRelease(CRegisteredCommonName obj) {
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
      if (swigCPtr.Handle != IntPtr.Zero) {
        if (swigCMemOwn) {
          swigCMemOwn = false;
          COPASIPINVOKE.delete_CRegisteredCommonName(swigCPtr);
        }
        swigCPtr = new HandleRef(null, IntPtr.Zero);
      }
      base.Dispose(disposing);
    }
  }
  
  /// <summary>
  /// Unlike the other constructors, no pending-exception check follows this one.
  /// </summary>
  public CRegisteredCommonName() : this(COPASIPINVOKE.new_CRegisteredCommonName__SWIG_0(), true) {
  }

  public CRegisteredCommonName(string name) : this(COPASIPINVOKE.new_CRegisteredCommonName__SWIG_1(name), true) {
    if (COPASIPINVOKE.SWIGPendingException.Pending) throw COPASIPINVOKE.SWIGPendingException.Retrieve();
  }

  public CRegisteredCommonName(string name, CObjectInterface pObject) : this(COPASIPINVOKE.new_CRegisteredCommonName__SWIG_2(name, CObjectInterface.getCPtr(pObject)), true) {
    if (COPASIPINVOKE.SWIGPendingException.Pending) throw COPASIPINVOKE.SWIGPendingException.Retrieve();
  }

  public CRegisteredCommonName(CRegisteredCommonName src) : this(COPASIPINVOKE.new_CRegisteredCommonName__SWIG_3(getCPtr(src)), true) {
    if (COPASIPINVOKE.SWIGPendingException.Pending) throw COPASIPINVOKE.SWIGPendingException.Retrieve();
  }

  public CDataModel getDataModel() {
    IntPtr cPtr = COPASIPINVOKE.CRegisteredCommonName_getDataModel(swigCPtr);
    // Zero maps to null; a returned model is wrapped without ownership, so disposing it does not
    // delete the native model.
    CDataModel ret = (cPtr == IntPtr.Zero) ? null : new CDataModel(cPtr, false);
    return ret;
  }

  /// <summary>
  /// Static call with no instance pointer, so the switch is not tied to any one name object.
  /// </summary>
  public static void setEnabled(bool enabled) {
    COPASIPINVOKE.CRegisteredCommonName_setEnabled(enabled);
  }

  public static bool isEnabled() {
    bool ret = COPASIPINVOKE.CRegisteredCommonName_isEnabled();
    return ret;
  }

  public static void handle(string oldCN, CRegisteredCommonName newCN) {
    // A null newCN is passed as a zero pointer through getCPtr; a native error is rethrown as a
    // managed exception.
    COPASIPINVOKE.CRegisteredCommonName_handle(oldCN, CRegisteredCommonName.getCPtr(newCN));
    if (COPASIPINVOKE.SWIGPendingException.Pending) throw COPASIPINVOKE.SWIGPendingException.Retrieve();
  }

  public static void sanitizeObjectNames() {
    COPASIPINVOKE.CRegisteredCommonName_sanitizeObjectNames();
  }

  public static void registerHandler(CRegisteredCommonName.RenameInterface pRenameHandler) {
    // Only the native pointer is passed; the managed wrapper keeps its ownership flag and so
    // remains the one that deletes the native handler on Dispose or finalization.
    COPASIPINVOKE.CRegisteredCommonName_registerHandler(CRegisteredCommonName.RenameInterface.getCPtr(pRenameHandler));
  }

  public static void deregisterHandler(CRegisteredCommonName.RenameInterface pRenameHandler) {
    COPASIPINVOKE.CRegisteredCommonName_deregisterHandler(CRegisteredCommonName.RenameInterface.getCPtr(pRenameHandler));
  }

  /// <summary>
  /// Root of the handler hierarchy; unlike the wrappers above, it declares its own ownership flag
  /// and finalizer.
  /// </summary>
  public class RenameInterface : IDisposable {
    private HandleRef swigCPtr;
    protected bool  swigCMemOwn;
    
    internal RenameInterface(IntPtr cPtr, bool cMemoryOwn) {
      swigCMemOwn = cMemoryOwn;
      swigCPtr = new HandleRef(this, cPtr);
    }
    
    internal static HandleRef getCPtr(CRegisteredCommonName.RenameInterface obj) {
      return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
    }
    
    internal static HandleRef swigRelease(CRegisteredCommonName.RenameInterface obj) {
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
    /// Runs when the wrapper is collected without Dispose, so an owned native handler is still
    /// deleted.
    /// </summary>
    ~RenameInterface() {
      Dispose(false);
    }
    
    public void Dispose() {
      Dispose(true);
      // After an explicit Dispose the finalizer is suppressed, so cleanup does not run a second
      // time.
      GC.SuppressFinalize(this);
    }
    
    /// <summary>
    /// Virtual so Rename can delete its native object under its own type first, then call here; by
    /// then the flag is false, so this level only zeroes the handle.
    /// </summary>
    protected virtual void Dispose(bool disposing) {
      lock(this) {
        if (swigCPtr.Handle != IntPtr.Zero) {
          if (swigCMemOwn) {
            swigCMemOwn = false;
            COPASIPINVOKE.delete_CRegisteredCommonName_RenameInterface(swigCPtr);
          }
          swigCPtr = new HandleRef(null, IntPtr.Zero);
        }
      }
    }
  }

  /// <summary>
  /// Concrete handler; its pointer is upcast for the base and kept separately here.
  /// </summary>
  public class Rename : CRegisteredCommonName.RenameInterface {
    private HandleRef swigCPtr;
    
    internal Rename(IntPtr cPtr, bool cMemoryOwn) : base(COPASIPINVOKE.CRegisteredCommonName_Rename_SWIGUpcast(cPtr), cMemoryOwn) {
      swigCPtr = new HandleRef(this, cPtr);
    }
    
    internal static HandleRef getCPtr(CRegisteredCommonName.Rename obj) {
      return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
    }
    
    internal new static HandleRef swigRelease(CRegisteredCommonName.Rename obj) {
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
        if (swigCPtr.Handle != IntPtr.Zero) {
          if (swigCMemOwn) {
            swigCMemOwn = false;
            COPASIPINVOKE.delete_CRegisteredCommonName_Rename(swigCPtr);
          }
          swigCPtr = new HandleRef(null, IntPtr.Zero);
        }
        base.Dispose(disposing);
      }
    }
    
    /// <summary>
    /// The function pointer wrapper is passed as a zero pointer if null; no pending-exception check
    /// follows.
    /// </summary>
    public Rename(SWIGTYPE_p_f_r_q_const__std__string_r_q_const__std__string__void method) : this(COPASIPINVOKE.new_CRegisteredCommonName_Rename(SWIGTYPE_p_f_r_q_const__std__string_r_q_const__std__string__void.getCPtr(method)), true) {
    }
  }
}

}
