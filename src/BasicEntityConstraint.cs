/*
 * Wraps a native constraint entity behind a HandleRef so managed code can walk its instances with
 * begin and end or fetch one with get. The constructor passes the upcast pointer to Entity and
 * keeps the derived pointer here. Dispose frees the native object at most once, because the
 * ownership flag is shared with Entity. Each public method makes one native call and then rethrows
 * any exception the native side left pending.
 */
using System;
using System.Runtime.InteropServices;

internal class BasicEntityConstraint : Entity {
  private HandleRef swigCPtr;

  internal BasicEntityConstraint(IntPtr cPtr, bool cMemoryOwn) : base(amplcsharpPINVOKE.BasicEntityConstraint_SWIGUpcast(cPtr), cMemoryOwn) {
    swigCPtr = new HandleRef(this, cPtr);
  }

  internal static HandleRef getCPtr(BasicEntityConstraint obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  /// <summary>
  /// Hands the raw pointer to a new owner. Clearing swigCMemOwn first turns the Dispose below into
  /// a plain handle reset with no delete. Throws if this wrapper never owned the memory; a null
  /// argument yields a zero handle.
  /// </summary>
  internal static HandleRef swigRelease(BasicEntityConstraint obj) {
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
  /// The flag is cleared before the delete so that base.Dispose, which runs later and sees it
  /// false, cannot delete the object a second time.
  /// </summary>
  protected override void Dispose(bool disposing) {
    lock(this) {
      if (swigCPtr.Handle != IntPtr.Zero) {
        if (swigCMemOwn) {
          swigCMemOwn = false;
          amplcsharpPINVOKE.delete_BasicEntityConstraint(swigCPtr);
        }
        swigCPtr = new HandleRef(null, IntPtr.Zero);
      }
      base.Dispose(disposing);
    }
  }

  public ConstraintIterator begin() {
    ConstraintIterator ret = new ConstraintIterator(amplcsharpPINVOKE.BasicEntityConstraint_begin(swigCPtr), true);
    if (amplcsharpPINVOKE.SWIGPendingException.Pending) throw amplcsharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public ConstraintIterator end() {
    ConstraintIterator ret = new ConstraintIterator(amplcsharpPINVOKE.BasicEntityConstraint_end(swigCPtr), true);
    if (amplcsharpPINVOKE.SWIGPendingException.Pending) throw amplcsharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public selvonex.ConstraintInstance get() {
    selvonex.ConstraintInstance ret = new selvonex.ConstraintInstance(amplcsharpPINVOKE.BasicEntityConstraint_get__SWIG_0(swigCPtr), true);
    if (amplcsharpPINVOKE.SWIGPendingException.Pending) throw amplcsharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public selvonex.ConstraintInstance get(TupleBase index) {
    selvonex.ConstraintInstance ret = new selvonex.ConstraintInstance(amplcsharpPINVOKE.BasicEntityConstraint_get__SWIG_1(swigCPtr, TupleBase.getCPtr(index)), true);
    if (amplcsharpPINVOKE.SWIGPendingException.Pending) throw amplcsharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

}
