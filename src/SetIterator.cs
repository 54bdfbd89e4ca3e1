/*
 * Wraps a native iterator over set members. Equality, dereference and advancing go through
 * amplcsharpPINVOKE, with a pending native exception rethrown after each call. The finalizer and
 * Dispose share Dispose(bool), which deletes the native iterator only while it is owned. __ref__
 * and postIncrementBy return owning wrappers, while clone and postIncrement return non-owning
 * ones.
 */
using System;
using System.Runtime.InteropServices;

public class SetIterator : IDisposable {
  private HandleRef swigCPtr;
  protected bool swigCMemOwn;

  internal SetIterator(IntPtr cPtr, bool cMemoryOwn) {
    swigCMemOwn = cMemoryOwn;
    swigCPtr = new HandleRef(this, cPtr);
  }

  internal static HandleRef getCPtr(SetIterator obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  internal static HandleRef swigRelease(SetIterator obj) {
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
  /// Finalization calls Dispose(false), so an owned iterator that was never disposed is still
  /// deleted.
  /// </summary>
  ~SetIterator() {
    Dispose(false);
  }

  public void Dispose() {
    Dispose(true);
    GC.SuppressFinalize(this);
  }

  protected virtual void Dispose(bool disposing) {
    lock(this) {
      if (swigCPtr.Handle != IntPtr.Zero) {
        if (swigCMemOwn) {
          swigCMemOwn = false;
          amplcsharpPINVOKE.delete_SetIterator(swigCPtr);
        }
        swigCPtr = new HandleRef(null, IntPtr.Zero);
      }
    }
  }

  public bool equals(SetIterator other) {
    bool ret = amplcsharpPINVOKE.SetIterator_equals(swigCPtr, SetIterator.getCPtr(other));
    if (amplcsharpPINVOKE.SWIGPendingException.Pending) throw amplcsharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public bool differs(SetIterator other) {
    bool ret = amplcsharpPINVOKE.SetIterator_differs(swigCPtr, SetIterator.getCPtr(other));
    if (amplcsharpPINVOKE.SWIGPendingException.Pending) throw amplcsharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Each call creates a new owned SetIteratorPair, which must be disposed separately from this
  /// iterator.
  /// </summary>
  public SetIteratorPair __ref__() {
    SetIteratorPair ret = new SetIteratorPair(amplcsharpPINVOKE.SetIterator___ref__(swigCPtr), true);
    if (amplcsharpPINVOKE.SWIGPendingException.Pending) throw amplcsharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public SetIterator clone(SetIterator other) {
    // The result is wrapped as non-owning, so disposing it never deletes the native iterator.
    SetIterator ret = new SetIterator(amplcsharpPINVOKE.SetIterator_clone(swigCPtr, SetIterator.getCPtr(other)), false);
    if (amplcsharpPINVOKE.SWIGPendingException.Pending) throw amplcsharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public SetIterator postIncrement() {
    SetIterator ret = new SetIterator(amplcsharpPINVOKE.SetIterator_postIncrement(swigCPtr), false);
    if (amplcsharpPINVOKE.SWIGPendingException.Pending) throw amplcsharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public SetIterator postIncrementBy(int arg0) {
    // Unlike postIncrement, the result is wrapped as owned, so disposing it deletes the native
    // iterator it holds.
    SetIterator ret = new SetIterator(amplcsharpPINVOKE.SetIterator_postIncrementBy(swigCPtr, arg0), true);
    if (amplcsharpPINVOKE.SWIGPendingException.Pending) throw amplcsharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

}
