/*
 * Wraps a native set entity. SetIterator values from begin and end bound a range, and get returns
 * SetInstance wrappers. Every method follows the same sequence: a native call, an owned result
 * wrapper, then a rethrow of any pending native exception.
 */
using System;
using System.Runtime.InteropServices;

internal class BasicEntitySet : Entity {
  /// <summary>
  /// Holds the pointer typed as BasicEntitySet; Entity keeps the separately upcast pointer from
  /// BasicEntitySet_SWIGUpcast.
  /// </summary>
  private HandleRef swigCPtr;

  internal BasicEntitySet(IntPtr cPtr, bool cMemoryOwn) : base(amplcsharpPINVOKE.BasicEntitySet_SWIGUpcast(cPtr), cMemoryOwn) {
    swigCPtr = new HandleRef(this, cPtr);
  }

  /// <summary>
  /// Used when passing a wrapper into native calls; null maps to a zero handle rather than
  /// throwing.
  /// </summary>
  internal static HandleRef getCPtr(BasicEntitySet obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  internal static HandleRef swigRelease(BasicEntitySet obj) {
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
  /// Runs under lock(this). For an owned wrapper it clears the flag, deletes, and zeroes the
  /// handle. It then lets Entity zero its own handle without a second delete, because the flag is
  /// now false.
  /// </summary>
  protected override void Dispose(bool disposing) {
    lock(this) {
      if (swigCPtr.Handle != IntPtr.Zero) {
        if (swigCMemOwn) {
          swigCMemOwn = false;
          amplcsharpPINVOKE.delete_BasicEntitySet(swigCPtr);
        }
        swigCPtr = new HandleRef(null, IntPtr.Zero);
      }
      base.Dispose(disposing);
    }
  }

  public SetIterator begin() {
    SetIterator ret = new SetIterator(amplcsharpPINVOKE.BasicEntitySet_begin(swigCPtr), true);
    if (amplcsharpPINVOKE.SWIGPendingException.Pending) throw amplcsharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public SetIterator end() {
    SetIterator ret = new SetIterator(amplcsharpPINVOKE.BasicEntitySet_end(swigCPtr), true);
    if (amplcsharpPINVOKE.SWIGPendingException.Pending) throw amplcsharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public selvonex.SetInstance get() {
    selvonex.SetInstance ret = new selvonex.SetInstance(amplcsharpPINVOKE.BasicEntitySet_get__SWIG_0(swigCPtr), true);
    if (amplcsharpPINVOKE.SWIGPendingException.Pending) throw amplcsharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public selvonex.SetInstance get(TupleBase index) {
    selvonex.SetInstance ret = new selvonex.SetInstance(amplcsharpPINVOKE.BasicEntitySet_get__SWIG_1(swigCPtr, TupleBase.getCPtr(index)), true);
    if (amplcsharpPINVOKE.SWIGPendingException.Pending) throw amplcsharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

}
