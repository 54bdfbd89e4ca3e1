/*
 * Publicly exposes one native variable instance, with lifetime handling like the other wrappers:
 * the pointer is upcast for the Instance base, and an ownership flag decides deletion. Its data is
 * offered as properties, and each access makes one native call. Every getter and setter checks the
 * calling thread's pending exception slot straight afterwards and throws what native code
 * recorded, so a failed native operation never returns a value silently. Only Value can be
 * written; the other properties are read-only and nothing is cached, so reading one twice makes
 * two native calls.
 */
using System;
using System.Runtime.InteropServices;

namespace selvonex {

public class VariableInstance : Instance {
  /// <summary>
  /// Unconverted pointer to the native instance; Instance holds the upcast form of the same object.
  /// </summary>
  private HandleRef swigCPtr;

  /// <summary>
  /// With cMemoryOwn false the wrapper only borrows the native object, which is how the iterator
  /// pair's getter builds one.
  /// </summary>
  internal VariableInstance(IntPtr cPtr, bool cMemoryOwn) : base(amplcsharpPINVOKE.selvonex_VariableInstance_SWIGUpcast(cPtr), cMemoryOwn) {
    swigCPtr = new HandleRef(this, cPtr);
  }

  internal static HandleRef getCPtr(VariableInstance obj) {
    // Returns a zero handle for null, which lets the pair's setter pass a missing instance as a
    // null pointer.
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  /// <summary>
  /// Throws ApplicationException if this wrapper does not own its object; otherwise it turns
  /// ownership off, disposes without deleting, and gives the saved pointer to the caller.
  /// </summary>
  internal static HandleRef swigRelease(VariableInstance obj) {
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
    // Locked so that two Dispose calls cannot both see a non-zero handle and both delete.
    lock(this) {
      if (swigCPtr.Handle != IntPtr.Zero) {
        if (swigCMemOwn) {
          // Cleared before deleting, so no later path in this class deletes the object again.
          swigCMemOwn = false;
          amplcsharpPINVOKE.delete_selvonex_VariableInstance(swigCPtr);
        }
        swigCPtr = new HandleRef(null, IntPtr.Zero);
      }
      // Called whether or not a native object was present, so the Instance base always runs its
      // own cleanup.
      base.Dispose(disposing);
    }
  }

  /// <summary>
  /// The parameterless Fix and the overload below go to separate native entry points.
  /// </summary>
  public void Fix() {
    amplcsharpPINVOKE.selvonex_VariableInstance_Fix__SWIG_0(swigCPtr);
    if (amplcsharpPINVOKE.SWIGPendingException.Pending) throw amplcsharpPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// The value is passed as given; any checking happens natively and surfaces as the pending
  /// exception.
  /// </summary>
  public void Fix(double value) {
    amplcsharpPINVOKE.selvonex_VariableInstance_Fix__SWIG_1(swigCPtr, value);
    if (amplcsharpPINVOKE.SWIGPendingException.Pending) throw amplcsharpPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Returns nothing, so the only sign of failure is the exception thrown after the call.
  /// </summary>
  public void Unfix() {
    amplcsharpPINVOKE.selvonex_VariableInstance_Unfix(swigCPtr);
    if (amplcsharpPINVOKE.SWIGPendingException.Pending) throw amplcsharpPINVOKE.SWIGPendingException.Retrieve();
  }

  public string astatus() {
    string ret = amplcsharpPINVOKE.selvonex_VariableInstance_astatus(swigCPtr);
    if (amplcsharpPINVOKE.SWIGPendingException.Pending) throw amplcsharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public string sstatus() {
    string ret = amplcsharpPINVOKE.selvonex_VariableInstance_sstatus(swigCPtr);
    if (amplcsharpPINVOKE.SWIGPendingException.Pending) throw amplcsharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public string status() {
    string ret = amplcsharpPINVOKE.selvonex_VariableInstance_status(swigCPtr);
    if (amplcsharpPINVOKE.SWIGPendingException.Pending) throw amplcsharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// The only writable property: the setter sends the double to native code and the getter reads it
  /// back with a separate call, so a read after a write shows whatever the native side stored.
  /// </summary>
  public double Value {
    set {
      amplcsharpPINVOKE.selvonex_VariableInstance_Value_set(swigCPtr, value);
      if (amplcsharpPINVOKE.SWIGPendingException.Pending) throw amplcsharpPINVOKE.SWIGPendingException.Retrieve();
    }
    get {
      double ret = amplcsharpPINVOKE.selvonex_VariableInstance_Value_get(swigCPtr);
      if (amplcsharpPINVOKE.SWIGPendingException.Pending) throw amplcsharpPINVOKE.SWIGPendingException.Retrieve();
      return ret;
    }
  }

  /// <summary>
  /// Read as an int, unlike the double-valued properties that follow.
  /// </summary>
  public int Defeqn {
    get {
      int ret = amplcsharpPINVOKE.selvonex_VariableInstance_Defeqn_get(swigCPtr);
      if (amplcsharpPINVOKE.SWIGPendingException.Pending) throw amplcsharpPINVOKE.SWIGPendingException.Retrieve();
      return ret;
    }
  }

  public double Dual {
    get {
      double ret = amplcsharpPINVOKE.selvonex_VariableInstance_Dual_get(swigCPtr);
      if (amplcsharpPINVOKE.SWIGPendingException.Pending) throw amplcsharpPINVOKE.SWIGPendingException.Retrieve();
      return ret;
    }
  }

  public double Init {
    get {
      double ret = amplcsharpPINVOKE.selvonex_VariableInstance_Init_get(swigCPtr);
      if (amplcsharpPINVOKE.SWIGPendingException.Pending) throw amplcsharpPINVOKE.SWIGPendingException.Retrieve();
      return ret;
    }
  }

  public double Init0 {
    get {
      double ret = amplcsharpPINVOKE.selvonex_VariableInstance_Init0_get(swigCPtr);
      if (amplcsharpPINVOKE.SWIGPendingException.Pending) throw amplcsharpPINVOKE.SWIGPendingException.Retrieve();
      return ret;
    }
  }

  /// <summary>
  /// Lb through Slack are read-only passthroughs; every access is a fresh native call, so reading
  /// one inside a loop costs one call per iteration.
  /// </summary>
  public double Lb {
    get {
      double ret = amplcsharpPINVOKE.selvonex_VariableInstance_Lb_get(swigCPtr);
      if (amplcsharpPINVOKE.SWIGPendingException.Pending) throw amplcsharpPINVOKE.SWIGPendingException.Retrieve();
      return ret;
    }
  }

  public double Lb0 {
    get {
      double ret = amplcsharpPINVOKE.selvonex_VariableInstance_Lb0_get(swigCPtr);
      if (amplcsharpPINVOKE.SWIGPendingException.Pending) throw amplcsharpPINVOKE.SWIGPendingException.Retrieve();
      return ret;
    }
  }

  public double Lb1 {
    get {
      double ret = amplcsharpPINVOKE.selvonex_VariableInstance_Lb1_get(swigCPtr);
      if (amplcsharpPINVOKE.SWIGPendingException.Pending) throw amplcsharpPINVOKE.SWIGPendingException.Retrieve();
      return ret;
    }
  }

  public double Lb2 {
    get {
      double ret = amplcsharpPINVOKE.selvonex_VariableInstance_Lb2_get(swigCPtr);
      if (amplcsharpPINVOKE.SWIGPendingException.Pending) throw amplcsharpPINVOKE.SWIGPendingException.Retrieve();
      return ret;
    }
  }

  public double Ub {
    get {
      double ret = amplcsharpPINVOKE.selvonex_VariableInstance_Ub_get(swigCPtr);
      if (amplcsharpPINVOKE.SWIGPendingException.Pending) throw amplcsharpPINVOKE.SWIGPendingException.Retrieve();
      return ret;
    }
  }

  public double Ub0 {
    get {
      double ret = amplcsharpPINVOKE.selvonex_VariableInstance_Ub0_get(swigCPtr);
      if (amplcsharpPINVOKE.SWIGPendingException.Pending) throw amplcsharpPINVOKE.SWIGPendingException.Retrieve();
      return ret;
    }
  }

  public double Ub1 {
    get {
      double ret = amplcsharpPINVOKE.selvonex_VariableInstance_Ub1_get(swigCPtr);
      if (amplcsharpPINVOKE.SWIGPendingException.Pending) throw amplcsharpPINVOKE.SWIGPendingException.Retrieve();
      return ret;
    }
  }

  public double Ub2 {
    get {
      double ret = amplcsharpPINVOKE.selvonex_VariableInstance_Ub2_get(swigCPtr);
      if (amplcsharpPINVOKE.SWIGPendingException.Pending) throw amplcsharpPINVOKE.SWIGPendingException.Retrieve();
      return ret;
    }
  }

  public double Lrc {
    get {
      double ret = amplcsharpPINVOKE.selvonex_VariableInstance_Lrc_get(swigCPtr);
      if (amplcsharpPINVOKE.SWIGPendingException.Pending) throw amplcsharpPINVOKE.SWIGPendingException.Retrieve();
      return ret;
    }
  }

  public double Urc {
    get {
      double ret = amplcsharpPINVOKE.selvonex_VariableInstance_Urc_get(swigCPtr);
      if (amplcsharpPINVOKE.SWIGPendingException.Pending) throw amplcsharpPINVOKE.SWIGPendingException.Retrieve();
      return ret;
    }
  }

  public double Lslack {
    get {
      double ret = amplcsharpPINVOKE.selvonex_VariableInstance_Lslack_get(swigCPtr);
      if (amplcsharpPINVOKE.SWIGPendingException.Pending) throw amplcsharpPINVOKE.SWIGPendingException.Retrieve();
      return ret;
    }
  }

  public double Uslack {
    get {
      double ret = amplcsharpPINVOKE.selvonex_VariableInstance_Uslack_get(swigCPtr);
      if (amplcsharpPINVOKE.SWIGPendingException.Pending) throw amplcsharpPINVOKE.SWIGPendingException.Retrieve();
      return ret;
    }
  }

  /// <summary>
  /// Like the others, returned exactly as the native side reports it; no property here combines or
  /// derives values.
  /// </summary>
  public double Rc {
    get {
      double ret = amplcsharpPINVOKE.selvonex_VariableInstance_Rc_get(swigCPtr);
      if (amplcsharpPINVOKE.SWIGPendingException.Pending) throw amplcsharpPINVOKE.SWIGPendingException.Retrieve();
      return ret;
    }
  }

  public double Slack {
    get {
      double ret = amplcsharpPINVOKE.selvonex_VariableInstance_Slack_get(swigCPtr);
      if (amplcsharpPINVOKE.SWIGPendingException.Pending) throw amplcsharpPINVOKE.SWIGPendingException.Retrieve();
      return ret;
    }
  }

}

}
