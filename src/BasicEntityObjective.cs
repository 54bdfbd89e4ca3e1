/*
 * Exposes a native objective entity to managed code, adding iteration and instance lookup on top
 * of Entity. Each public method forwards its handle to one amplcsharpPINVOKE function and builds
 * an owning wrapper for the result. Only then does it check SWIGPendingException, throwing
 * whatever the native side recorded.
 */
using System;
using System.Runtime.InteropServices;

internal class BasicEntityObjective : Entity {
  /// <summary>
  /// Derived-type pointer, separate from the upcast one Entity holds. It is reset to zero on
  /// Dispose, so repeated Dispose calls do nothing.
  /// </summary>
  private HandleRef swigCPtr;

  internal BasicEntityObjective(IntPtr cPtr, bool cMemoryOwn) : base(amplcsharpPINVOKE.BasicEntityObjective_SWIGUpcast(cPtr), cMemoryOwn) {
    swigCPtr = new HandleRef(this, cPtr);
  }

  internal static HandleRef getCPtr(BasicEntityObjective obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  internal static HandleRef swigRelease(BasicEntityObjective obj) {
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
  /// Locks on the instance so two Dispose calls cannot both delete. The inner check makes a second
  /// call a no-op apart from reaching base.Dispose.
  /// </summary>
  protected override void Dispose(bool disposing) {
    lock(this) {
      if (swigCPtr.Handle != IntPtr.Zero) {
        if (swigCMemOwn) {
          swigCMemOwn = false;
          amplcsharpPINVOKE.delete_BasicEntityObjective(swigCPtr);
        }
        swigCPtr = new HandleRef(null, IntPtr.Zero);
      }
      base.Dispose(disposing);
    }
  }

  public ObjectiveIterator begin() {
    ObjectiveIterator ret = new ObjectiveIterator(amplcsharpPINVOKE.BasicEntityObjective_begin(swigCPtr), true);
    if (amplcsharpPINVOKE.SWIGPendingException.Pending) throw amplcsharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public ObjectiveIterator end() {
    ObjectiveIterator ret = new ObjectiveIterator(amplcsharpPINVOKE.BasicEntityObjective_end(swigCPtr), true);
    if (amplcsharpPINVOKE.SWIGPendingException.Pending) throw amplcsharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// The returned ObjectiveInstance owns its native object, so the caller should dispose it. The
  /// get(index) overload below picks one instance by tuple, and a null index is passed as a zero
  /// handle.
  /// </summary>
  public selvonex.ObjectiveInstance get() {
    selvonex.ObjectiveInstance ret = new selvonex.ObjectiveInstance(amplcsharpPINVOKE.BasicEntityObjective_get__SWIG_0(swigCPtr), true);
    if (amplcsharpPINVOKE.SWIGPendingException.Pending) throw amplcsharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public selvonex.ObjectiveInstance get(TupleBase index) {
    selvonex.ObjectiveInstance ret = new selvonex.ObjectiveInstance(amplcsharpPINVOKE.BasicEntityObjective_get__SWIG_1(swigCPtr, TupleBase.getCPtr(index)), true);
    if (amplcsharpPINVOKE.SWIGPendingException.Pending) throw amplcsharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

}
