/*
 * Represents one constraint instance held by the native library and reached through a HandleRef,
 * inside namespace selvonex. It extends Instance the way the entity wrappers extend Entity: the
 * constructor passes an upcast pointer to the base. Dispose deletes through
 * delete_selvonex_ConstraintInstance only while the shared swigCMemOwn flag is set, and
 * base.Dispose then runs with that flag already cleared. Methods and properties each make one
 * native call and rethrow a pending native exception. None cache values, so every property read
 * goes back to the native side.
 */
using System;
using System.Runtime.InteropServices;

namespace selvonex {

/// <summary>
/// Public, unlike the internal entity classes. Instances are produced by BasicEntityConstraint.get,
/// which gives the new wrapper ownership of the native object.
/// </summary>
public class ConstraintInstance : Instance {
  private HandleRef swigCPtr;

  internal ConstraintInstance(IntPtr cPtr, bool cMemoryOwn) : base(amplcsharpPINVOKE.selvonex_ConstraintInstance_SWIGUpcast(cPtr), cMemoryOwn) {
    swigCPtr = new HandleRef(this, cPtr);
  }

  internal static HandleRef getCPtr(ConstraintInstance obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  /// <summary>
  /// Throws ApplicationException when the wrapper is not the owner. Otherwise it returns the
  /// pointer and leaves this wrapper disposed, with no native delete.
  /// </summary>
  internal static HandleRef swigRelease(ConstraintInstance obj) {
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
  /// Locks on the instance so two Dispose calls cannot interleave. The disposing argument is not
  /// used here and is only passed on to Instance.
  /// </summary>
  protected override void Dispose(bool disposing) {
    lock(this) {
      if (swigCPtr.Handle != IntPtr.Zero) {
        if (swigCMemOwn) {
          swigCMemOwn = false;
          amplcsharpPINVOKE.delete_selvonex_ConstraintInstance(swigCPtr);
        }
        swigCPtr = new HandleRef(null, IntPtr.Zero);
      }
      base.Dispose(disposing);
    }
  }

  /// <summary>
  /// Drop and Restore return nothing and change no managed field; any effect lives on the native
  /// side.
  /// </summary>
  public void Drop() {
    amplcsharpPINVOKE.selvonex_ConstraintInstance_Drop(swigCPtr);
    if (amplcsharpPINVOKE.SWIGPendingException.Pending) throw amplcsharpPINVOKE.SWIGPendingException.Retrieve();
  }

  public void Restore() {
    amplcsharpPINVOKE.selvonex_ConstraintInstance_Restore(swigCPtr);
    if (amplcsharpPINVOKE.SWIGPendingException.Pending) throw amplcsharpPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Three status strings, each read through its own native function on every call.
  /// </summary>
  public string astatus() {
    string ret = amplcsharpPINVOKE.selvonex_ConstraintInstance_astatus(swigCPtr);
    if (amplcsharpPINVOKE.SWIGPendingException.Pending) throw amplcsharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public string sstatus() {
    string ret = amplcsharpPINVOKE.selvonex_ConstraintInstance_sstatus(swigCPtr);
    if (amplcsharpPINVOKE.SWIGPendingException.Pending) throw amplcsharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public string status() {
    string ret = amplcsharpPINVOKE.selvonex_ConstraintInstance_status(swigCPtr);
    if (amplcsharpPINVOKE.SWIGPendingException.Pending) throw amplcsharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// The only writable property. Setting it sends the value to native code immediately, and the
  /// getter fetches the value again rather than returning what was last set.
  /// </summary>
  public double Dual {
    set {
      amplcsharpPINVOKE.selvonex_ConstraintInstance_Dual_set(swigCPtr, value);
      if (amplcsharpPINVOKE.SWIGPendingException.Pending) throw amplcsharpPINVOKE.SWIGPendingException.Retrieve();
    }
    get {
      double ret = amplcsharpPINVOKE.selvonex_ConstraintInstance_Dual_get(swigCPtr);
      if (amplcsharpPINVOKE.SWIGPendingException.Pending) throw amplcsharpPINVOKE.SWIGPendingException.Retrieve();
      return ret;
    }
  }

  /// <summary>
  /// Read-only: there is no setter, so assigning Body does not compile.
  /// </summary>
  public double Body {
    get {
      double ret = amplcsharpPINVOKE.selvonex_ConstraintInstance_Body_get(swigCPtr);
      if (amplcsharpPINVOKE.SWIGPendingException.Pending) throw amplcsharpPINVOKE.SWIGPendingException.Retrieve();
      return ret;
    }
  }

  /// <summary>
  /// Defvar is the only int property; the remaining getters return doubles.
  /// </summary>
  public int Defvar {
    get {
      int ret = amplcsharpPINVOKE.selvonex_ConstraintInstance_Defvar_get(swigCPtr);
      if (amplcsharpPINVOKE.SWIGPendingException.Pending) throw amplcsharpPINVOKE.SWIGPendingException.Retrieve();
      return ret;
    }
  }

  public double Dinit {
    get {
      double ret = amplcsharpPINVOKE.selvonex_ConstraintInstance_Dinit_get(swigCPtr);
      if (amplcsharpPINVOKE.SWIGPendingException.Pending) throw amplcsharpPINVOKE.SWIGPendingException.Retrieve();
      return ret;
    }
  }

  public double Dinit0 {
    get {
      double ret = amplcsharpPINVOKE.selvonex_ConstraintInstance_Dinit0_get(swigCPtr);
      if (amplcsharpPINVOKE.SWIGPendingException.Pending) throw amplcsharpPINVOKE.SWIGPendingException.Retrieve();
      return ret;
    }
  }

  /// <summary>
  /// Lb and Ub are each their own native call, and nothing reads them together; reading both costs
  /// two calls.
  /// </summary>
  public double Lb {
    get {
      double ret = amplcsharpPINVOKE.selvonex_ConstraintInstance_Lb_get(swigCPtr);
      if (amplcsharpPINVOKE.SWIGPendingException.Pending) throw amplcsharpPINVOKE.SWIGPendingException.Retrieve();
      return ret;
    }
  }

  public double Ub {
    get {
      double ret = amplcsharpPINVOKE.selvonex_ConstraintInstance_Ub_get(swigCPtr);
      if (amplcsharpPINVOKE.SWIGPendingException.Pending) throw amplcsharpPINVOKE.SWIGPendingException.Retrieve();
      return ret;
    }
  }

  public double Lbs {
    get {
      double ret = amplcsharpPINVOKE.selvonex_ConstraintInstance_Lbs_get(swigCPtr);
      if (amplcsharpPINVOKE.SWIGPendingException.Pending) throw amplcsharpPINVOKE.SWIGPendingException.Retrieve();
      return ret;
    }
  }

  public double Ubs {
    get {
      double ret = amplcsharpPINVOKE.selvonex_ConstraintInstance_Ubs_get(swigCPtr);
      if (amplcsharpPINVOKE.SWIGPendingException.Pending) throw amplcsharpPINVOKE.SWIGPendingException.Retrieve();
      return ret;
    }
  }

  public double Ldual {
    get {
      double ret = amplcsharpPINVOKE.selvonex_ConstraintInstance_Ldual_get(swigCPtr);
      if (amplcsharpPINVOKE.SWIGPendingException.Pending) throw amplcsharpPINVOKE.SWIGPendingException.Retrieve();
      return ret;
    }
  }

  public double Udual {
    get {
      double ret = amplcsharpPINVOKE.selvonex_ConstraintInstance_Udual_get(swigCPtr);
      if (amplcsharpPINVOKE.SWIGPendingException.Pending) throw amplcsharpPINVOKE.SWIGPendingException.Retrieve();
      return ret;
    }
  }

  /// <summary>
  /// Lslack, Uslack and Slack are each fetched on demand, and managed code computes no relation
  /// between them.
  /// </summary>
  public double Lslack {
    get {
      double ret = amplcsharpPINVOKE.selvonex_ConstraintInstance_Lslack_get(swigCPtr);
      if (amplcsharpPINVOKE.SWIGPendingException.Pending) throw amplcsharpPINVOKE.SWIGPendingException.Retrieve();
      return ret;
    }
  }

  public double Uslack {
    get {
      double ret = amplcsharpPINVOKE.selvonex_ConstraintInstance_Uslack_get(swigCPtr);
      if (amplcsharpPINVOKE.SWIGPendingException.Pending) throw amplcsharpPINVOKE.SWIGPendingException.Retrieve();
      return ret;
    }
  }

  public double Slack {
    get {
      double ret = amplcsharpPINVOKE.selvonex_ConstraintInstance_Slack_get(swigCPtr);
      if (amplcsharpPINVOKE.SWIGPendingException.Pending) throw amplcsharpPINVOKE.SWIGPendingException.Retrieve();
      return ret;
    }
  }

  /// <summary>
  /// Val follows the same getter pattern; a disposed wrapper sends a zero handle to the native
  /// call.
  /// </summary>
  public double Val {
    get {
      double ret = amplcsharpPINVOKE.selvonex_ConstraintInstance_Val_get(swigCPtr);
      if (amplcsharpPINVOKE.SWIGPendingException.Pending) throw amplcsharpPINVOKE.SWIGPendingException.Retrieve();
      return ret;
    }
  }

}

}
