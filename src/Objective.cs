/*
 * Wraps a native objective whose pointer is also upcast for the BasicEntityObjective base, so base
 * and derived each hold a handle to the same object through different types. The methods read
 * results such as value, statuses, exit code and message, switch the objective with drop and
 * restore, and report whether it minimises. Every call is followed by a pending-exception check.
 */
using System;
using System.Runtime.InteropServices;

internal class Objective : BasicEntityObjective {
  /// <summary>
  /// This field shadows the base's handle with the pointer typed as Objective, while base members
  /// use the upcast pointer.
  /// </summary>
  private HandleRef swigCPtr;

  /// <summary>
  /// The upcast runs before this constructor body, so the base receives the converted pointer and
  /// this field keeps the original.
  /// </summary>
  internal Objective(IntPtr cPtr, bool cMemoryOwn) : base(amplcsharpPINVOKE.Objective_SWIGUpcast(cPtr), cMemoryOwn) {
    swigCPtr = new HandleRef(this, cPtr);
  }

  internal static HandleRef getCPtr(Objective obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  internal static HandleRef swigRelease(Objective obj) {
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
  /// Deletes through the Objective pointer and clears the inherited swigCMemOwn flag before
  /// base.Dispose runs. This order means the base call sees ownership already given up.
  /// </summary>
  protected override void Dispose(bool disposing) {
    lock(this) {
      if (swigCPtr.Handle != IntPtr.Zero) {
        if (swigCMemOwn) {
          swigCMemOwn = false;
          amplcsharpPINVOKE.delete_Objective(swigCPtr);
        }
        swigCPtr = new HandleRef(null, IntPtr.Zero);
      }
      base.Dispose(disposing);
    }
  }

  public double value() {
    double ret = amplcsharpPINVOKE.Objective_value(swigCPtr);
    if (amplcsharpPINVOKE.SWIGPendingException.Pending) throw amplcsharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public string astatus() {
    string ret = amplcsharpPINVOKE.Objective_astatus(swigCPtr);
    if (amplcsharpPINVOKE.SWIGPendingException.Pending) throw amplcsharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public string sstatus() {
    string ret = amplcsharpPINVOKE.Objective_sstatus(swigCPtr);
    if (amplcsharpPINVOKE.SWIGPendingException.Pending) throw amplcsharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public int exitcode() {
    int ret = amplcsharpPINVOKE.Objective_exitcode(swigCPtr);
    if (amplcsharpPINVOKE.SWIGPendingException.Pending) throw amplcsharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public string message() {
    string ret = amplcsharpPINVOKE.Objective_message(swigCPtr);
    if (amplcsharpPINVOKE.SWIGPendingException.Pending) throw amplcsharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public string result() {
    string ret = amplcsharpPINVOKE.Objective_result(swigCPtr);
    if (amplcsharpPINVOKE.SWIGPendingException.Pending) throw amplcsharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public void drop() {
    amplcsharpPINVOKE.Objective_drop(swigCPtr);
    if (amplcsharpPINVOKE.SWIGPendingException.Pending) throw amplcsharpPINVOKE.SWIGPendingException.Retrieve();
  }

  public void restore() {
    amplcsharpPINVOKE.Objective_restore(swigCPtr);
    if (amplcsharpPINVOKE.SWIGPendingException.Pending) throw amplcsharpPINVOKE.SWIGPendingException.Retrieve();
  }

  public bool minimization() {
    bool ret = amplcsharpPINVOKE.Objective_minimization(swigCPtr);
    if (amplcsharpPINVOKE.SWIGPendingException.Pending) throw amplcsharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

}
