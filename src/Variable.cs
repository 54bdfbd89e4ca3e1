/*
 * Wraps one native variable entity for managed callers. Each public method hands the stored
 * pointer to one interop call, then turns any error the native side recorded for this thread into
 * a managed exception. The wrapper keeps two views of the same native object: its own pointer
 * here, and an upcast pointer given to the base class. The ownership flag fixed at construction
 * decides whether disposal deletes that object, and swigRelease and Dispose work together so this
 * class calls the native delete at most once.
 */
using System;
using System.Runtime.InteropServices;

internal class Variable : BasicEntityVariable {
  /// <summary>
  /// Pointer to the native object as this class sees it; the HandleRef keeps this wrapper reachable
  /// until any interop call that receives it has returned.
  /// </summary>
  private HandleRef swigCPtr;

  /// <summary>
  /// The base class receives the pointer converted by Variable_SWIGUpcast while this class keeps
  /// the unconverted one; both refer to the same native object, and cMemoryOwn decides whether
  /// disposal deletes it.
  /// </summary>
  internal Variable(IntPtr cPtr, bool cMemoryOwn) : base(amplcsharpPINVOKE.Variable_SWIGUpcast(cPtr), cMemoryOwn) {
    swigCPtr = new HandleRef(this, cPtr);
  }

  internal static HandleRef getCPtr(Variable obj) {
    // A null wrapper maps to a zero handle, so native code receives a null pointer instead of a
    // NullReferenceException being thrown here.
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  /// <summary>
  /// Hands ownership to the caller: a wrapper that does not own its object is refused, the flag is
  /// cleared so Dispose only detaches, and the pointer saved beforehand is returned; after this the
  /// caller is responsible for the native object and the wrapper holds a zero handle.
  /// </summary>
  internal static HandleRef swigRelease(Variable obj) {
    if (obj != null) {
      if (!obj.swigCMemOwn)
        throw new ApplicationException("Cannot release ownership as memory is not owned");
      // Saved first because Dispose replaces swigCPtr with a zero handle.
      HandleRef ptr = obj.swigCPtr;
      obj.swigCMemOwn = false;
      obj.Dispose();
      return ptr;
    } else {
      return new HandleRef(null, IntPtr.Zero);
    }
  }

  protected override void Dispose(bool disposing) {
    // The lock stops two concurrent Dispose calls from both passing the zero check and both
    // deleting.
    lock(this) {
      if (swigCPtr.Handle != IntPtr.Zero) {
        if (swigCMemOwn) {
          // Cleared before the native delete, so a repeated call, or the base class running with
          // the shared flag, finds nothing owned.
          swigCMemOwn = false;
          amplcsharpPINVOKE.delete_Variable(swigCPtr);
        }
        // With the handle zeroed, later Dispose calls skip this block and later interop calls
        // receive a null pointer.
        swigCPtr = new HandleRef(null, IntPtr.Zero);
      }
      // Runs even when the handle was already zero, so the base class always gets its own cleanup
      // call.
      base.Dispose(disposing);
    }
  }

  /// <summary>
  /// Every member below follows this pattern: make the native call, then check the thread's pending
  /// slot that native callbacks fill; Retrieve also clears the slot, so each error is thrown once
  /// and the next call starts clean.
  /// </summary>
  public void fix() {
    amplcsharpPINVOKE.Variable_fix__SWIG_0(swigCPtr);
    if (amplcsharpPINVOKE.SWIGPendingException.Pending) throw amplcsharpPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Separate native entry point from the parameterless fix; the double is passed through
  /// unchecked.
  /// </summary>
  public void fix(double value) {
    amplcsharpPINVOKE.Variable_fix__SWIG_1(swigCPtr, value);
    if (amplcsharpPINVOKE.SWIGPendingException.Pending) throw amplcsharpPINVOKE.SWIGPendingException.Retrieve();
  }

  public void unfix() {
    amplcsharpPINVOKE.Variable_unfix(swigCPtr);
    if (amplcsharpPINVOKE.SWIGPendingException.Pending) throw amplcsharpPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Writes through the native setter; value() reads back with its own call, so nothing is cached
  /// on the managed side.
  /// </summary>
  public void setValue(double value) {
    amplcsharpPINVOKE.Variable_setValue(swigCPtr, value);
    if (amplcsharpPINVOKE.SWIGPendingException.Pending) throw amplcsharpPINVOKE.SWIGPendingException.Retrieve();
  }

  public double value() {
    double ret = amplcsharpPINVOKE.Variable_value(swigCPtr);
    if (amplcsharpPINVOKE.SWIGPendingException.Pending) throw amplcsharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Arrives as a managed string; if the native side reported an error during the call, the pending
  /// exception is thrown and this result is discarded.
  /// </summary>
  public string astatus() {
    string ret = amplcsharpPINVOKE.Variable_astatus(swigCPtr);
    if (amplcsharpPINVOKE.SWIGPendingException.Pending) throw amplcsharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// The only accessor here that returns an int rather than a double or string.
  /// </summary>
  public int defeqn() {
    int ret = amplcsharpPINVOKE.Variable_defeqn(swigCPtr);
    if (amplcsharpPINVOKE.SWIGPendingException.Pending) throw amplcsharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public double dual() {
    double ret = amplcsharpPINVOKE.Variable_dual(swigCPtr);
    if (amplcsharpPINVOKE.SWIGPendingException.Pending) throw amplcsharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public double init() {
    double ret = amplcsharpPINVOKE.Variable_init(swigCPtr);
    if (amplcsharpPINVOKE.SWIGPendingException.Pending) throw amplcsharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public double init0() {
    double ret = amplcsharpPINVOKE.Variable_init0(swigCPtr);
    if (amplcsharpPINVOKE.SWIGPendingException.Pending) throw amplcsharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// This and every accessor after it read one value from the native object on each call; none is
  /// stored, so two calls can differ if native state changed in between.
  /// </summary>
  public double lb() {
    double ret = amplcsharpPINVOKE.Variable_lb(swigCPtr);
    if (amplcsharpPINVOKE.SWIGPendingException.Pending) throw amplcsharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public double ub() {
    double ret = amplcsharpPINVOKE.Variable_ub(swigCPtr);
    if (amplcsharpPINVOKE.SWIGPendingException.Pending) throw amplcsharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public double lb0() {
    double ret = amplcsharpPINVOKE.Variable_lb0(swigCPtr);
    if (amplcsharpPINVOKE.SWIGPendingException.Pending) throw amplcsharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public double ub0() {
    double ret = amplcsharpPINVOKE.Variable_ub0(swigCPtr);
    if (amplcsharpPINVOKE.SWIGPendingException.Pending) throw amplcsharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public double lb1() {
    double ret = amplcsharpPINVOKE.Variable_lb1(swigCPtr);
    if (amplcsharpPINVOKE.SWIGPendingException.Pending) throw amplcsharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public double ub1() {
    double ret = amplcsharpPINVOKE.Variable_ub1(swigCPtr);
    if (amplcsharpPINVOKE.SWIGPendingException.Pending) throw amplcsharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public double lb2() {
    double ret = amplcsharpPINVOKE.Variable_lb2(swigCPtr);
    if (amplcsharpPINVOKE.SWIGPendingException.Pending) throw amplcsharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public double ub2() {
    double ret = amplcsharpPINVOKE.Variable_ub2(swigCPtr);
    if (amplcsharpPINVOKE.SWIGPendingException.Pending) throw amplcsharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public double lrc() {
    double ret = amplcsharpPINVOKE.Variable_lrc(swigCPtr);
    if (amplcsharpPINVOKE.SWIGPendingException.Pending) throw amplcsharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public double urc() {
    double ret = amplcsharpPINVOKE.Variable_urc(swigCPtr);
    if (amplcsharpPINVOKE.SWIGPendingException.Pending) throw amplcsharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public double lslack() {
    double ret = amplcsharpPINVOKE.Variable_lslack(swigCPtr);
    if (amplcsharpPINVOKE.SWIGPendingException.Pending) throw amplcsharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public double uslack() {
    double ret = amplcsharpPINVOKE.Variable_uslack(swigCPtr);
    if (amplcsharpPINVOKE.SWIGPendingException.Pending) throw amplcsharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public double rc() {
    double ret = amplcsharpPINVOKE.Variable_rc(swigCPtr);
    if (amplcsharpPINVOKE.SWIGPendingException.Pending) throw amplcsharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public double slack() {
    double ret = amplcsharpPINVOKE.Variable_slack(swigCPtr);
    if (amplcsharpPINVOKE.SWIGPendingException.Pending) throw amplcsharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public string sstatus() {
    string ret = amplcsharpPINVOKE.Variable_sstatus(swigCPtr);
    if (amplcsharpPINVOKE.SWIGPendingException.Pending) throw amplcsharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public string status() {
    string ret = amplcsharpPINVOKE.Variable_status(swigCPtr);
    if (amplcsharpPINVOKE.SWIGPendingException.Pending) throw amplcsharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

}
