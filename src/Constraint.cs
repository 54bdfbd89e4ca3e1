/*
 * Wraps a native constraint, adding per-constraint operations to the iteration and lookup
 * inherited from BasicEntityConstraint. Construction upcasts twice: through Constraint_SWIGUpcast
 * here and BasicEntityConstraint_SWIGUpcast in the parent. Each level therefore holds its own
 * pointer to the same native object while sharing one ownership flag. Every accessor is a single
 * native call on swigCPtr with no managed caching, so each read reflects the native state at that
 * moment. Any native failure surfaces as the exception retrieved from SWIGPendingException.
 */
using System;
using System.Runtime.InteropServices;

internal class Constraint : BasicEntityConstraint {
  /// <summary>
  /// Hides the parent's private pointer of the same name; each level reads only its own.
  /// </summary>
  private HandleRef swigCPtr;

  internal Constraint(IntPtr cPtr, bool cMemoryOwn) : base(amplcsharpPINVOKE.Constraint_SWIGUpcast(cPtr), cMemoryOwn) {
    swigCPtr = new HandleRef(this, cPtr);
  }

  internal static HandleRef getCPtr(Constraint obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  /// <summary>
  /// Releasing hands back the Constraint-typed pointer, not the upcast pointers the parent classes
  /// hold.
  /// </summary>
  internal static HandleRef swigRelease(Constraint obj) {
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
  /// Worked trace for an owned Constraint: this level clears the flag and calls delete_Constraint.
  /// BasicEntityConstraint and Entity then find a non-zero handle but a false flag, so they only
  /// zero their handles. A second Dispose finds every handle zero and deletes nothing.
  /// </summary>
  protected override void Dispose(bool disposing) {
    lock(this) {
      if (swigCPtr.Handle != IntPtr.Zero) {
        if (swigCMemOwn) {
          swigCMemOwn = false;
          amplcsharpPINVOKE.delete_Constraint(swigCPtr);
        }
        swigCPtr = new HandleRef(null, IntPtr.Zero);
      }
      base.Dispose(disposing);
    }
  }

  /// <summary>
  /// Returns the native bool as is. Like the other accessors here, it may throw after the call if
  /// the native side recorded an exception.
  /// </summary>
  public bool isLogical() {
    bool ret = amplcsharpPINVOKE.Constraint_isLogical(swigCPtr);
    if (amplcsharpPINVOKE.SWIGPendingException.Pending) throw amplcsharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// drop and restore return nothing. Their only visible managed result is a possible rethrown
  /// native exception, which is how callers detect failure.
  /// </summary>
  public void drop() {
    amplcsharpPINVOKE.Constraint_drop(swigCPtr);
    if (amplcsharpPINVOKE.SWIGPendingException.Pending) throw amplcsharpPINVOKE.SWIGPendingException.Retrieve();
  }

  public void restore() {
    amplcsharpPINVOKE.Constraint_restore(swigCPtr);
    if (amplcsharpPINVOKE.SWIGPendingException.Pending) throw amplcsharpPINVOKE.SWIGPendingException.Retrieve();
  }

  public double body() {
    double ret = amplcsharpPINVOKE.Constraint_body(swigCPtr);
    if (amplcsharpPINVOKE.SWIGPendingException.Pending) throw amplcsharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// astatus, sstatus and status each return a managed string built from the native result on every
  /// call.
  /// </summary>
  public string astatus() {
    string ret = amplcsharpPINVOKE.Constraint_astatus(swigCPtr);
    if (amplcsharpPINVOKE.SWIGPendingException.Pending) throw amplcsharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// The only int-valued accessor in this class; the rest return doubles or strings.
  /// </summary>
  public int defvar() {
    int ret = amplcsharpPINVOKE.Constraint_defvar(swigCPtr);
    if (amplcsharpPINVOKE.SWIGPendingException.Pending) throw amplcsharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public double dinit() {
    double ret = amplcsharpPINVOKE.Constraint_dinit(swigCPtr);
    if (amplcsharpPINVOKE.SWIGPendingException.Pending) throw amplcsharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public double dinit0() {
    double ret = amplcsharpPINVOKE.Constraint_dinit0(swigCPtr);
    if (amplcsharpPINVOKE.SWIGPendingException.Pending) throw amplcsharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public double dual() {
    double ret = amplcsharpPINVOKE.Constraint_dual(swigCPtr);
    if (amplcsharpPINVOKE.SWIGPendingException.Pending) throw amplcsharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public double lb() {
    double ret = amplcsharpPINVOKE.Constraint_lb(swigCPtr);
    if (amplcsharpPINVOKE.SWIGPendingException.Pending) throw amplcsharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public double ub() {
    double ret = amplcsharpPINVOKE.Constraint_ub(swigCPtr);
    if (amplcsharpPINVOKE.SWIGPendingException.Pending) throw amplcsharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public double lbs() {
    double ret = amplcsharpPINVOKE.Constraint_lbs(swigCPtr);
    if (amplcsharpPINVOKE.SWIGPendingException.Pending) throw amplcsharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public double ubs() {
    double ret = amplcsharpPINVOKE.Constraint_ubs(swigCPtr);
    if (amplcsharpPINVOKE.SWIGPendingException.Pending) throw amplcsharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public double ldual() {
    double ret = amplcsharpPINVOKE.Constraint_ldual(swigCPtr);
    if (amplcsharpPINVOKE.SWIGPendingException.Pending) throw amplcsharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public double udual() {
    double ret = amplcsharpPINVOKE.Constraint_udual(swigCPtr);
    if (amplcsharpPINVOKE.SWIGPendingException.Pending) throw amplcsharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public double lslack() {
    double ret = amplcsharpPINVOKE.Constraint_lslack(swigCPtr);
    if (amplcsharpPINVOKE.SWIGPendingException.Pending) throw amplcsharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public double uslack() {
    double ret = amplcsharpPINVOKE.Constraint_uslack(swigCPtr);
    if (amplcsharpPINVOKE.SWIGPendingException.Pending) throw amplcsharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public double slack() {
    double ret = amplcsharpPINVOKE.Constraint_slack(swigCPtr);
    if (amplcsharpPINVOKE.SWIGPendingException.Pending) throw amplcsharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public string sstatus() {
    string ret = amplcsharpPINVOKE.Constraint_sstatus(swigCPtr);
    if (amplcsharpPINVOKE.SWIGPendingException.Pending) throw amplcsharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public string status() {
    string ret = amplcsharpPINVOKE.Constraint_status(swigCPtr);
    if (amplcsharpPINVOKE.SWIGPendingException.Pending) throw amplcsharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// The only setter here. Managed code does no check on the value, so any double, including NaN,
  /// reaches the native call.
  /// </summary>
  public void setDual(double dual) {
    amplcsharpPINVOKE.Constraint_setDual(swigCPtr, dual);
    if (amplcsharpPINVOKE.SWIGPendingException.Pending) throw amplcsharpPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// A plain read with no argument. Like body and the other double accessors, it is fetched anew
  /// each time it is called.
  /// </summary>
  public double val() {
    double ret = amplcsharpPINVOKE.Constraint_val(swigCPtr);
    if (amplcsharpPINVOKE.SWIGPendingException.Pending) throw amplcsharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

}
