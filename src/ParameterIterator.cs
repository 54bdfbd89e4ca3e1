/*
 * Wraps a native iterator over parameter entries. Comparison, dereference and advancing are
 * forwarded to amplcsharpPINVOKE, and any pending native exception is rethrown after each call.
 * The finalizer and the public Dispose both end in Dispose(bool), which deletes the native
 * iterator only while swigCMemOwn is set. Returned wrappers differ in ownership: __ref__ and
 * postIncrementBy own their result, while clone and postIncrement do not.
 */
using System;
using System.Runtime.InteropServices;

public class ParameterIterator : IDisposable {
  private HandleRef swigCPtr;
  protected bool swigCMemOwn;

  internal ParameterIterator(IntPtr cPtr, bool cMemoryOwn) {
    swigCMemOwn = cMemoryOwn;
    swigCPtr = new HandleRef(this, cPtr);
  }

  internal static HandleRef getCPtr(ParameterIterator obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  internal static HandleRef swigRelease(ParameterIterator obj) {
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
  /// If the wrapper was never disposed, this runs Dispose(false), so an owned iterator is still
  /// deleted.
  /// </summary>
  ~ParameterIterator() {
    Dispose(false);
  }

  /// <summary>
  /// Suppressing finalization after cleanup stops the finalizer from repeating the work on a handle
  /// that is already cleared.
  /// </summary>
  public void Dispose() {
    Dispose(true);
    GC.SuppressFinalize(this);
  }

  protected virtual void Dispose(bool disposing) {
    lock(this) {
      if (swigCPtr.Handle != IntPtr.Zero) {
        if (swigCMemOwn) {
          swigCMemOwn = false;
          amplcsharpPINVOKE.delete_ParameterIterator(swigCPtr);
        }
        swigCPtr = new HandleRef(null, IntPtr.Zero);
      }
    }
  }

  public bool equals(ParameterIterator other) {
    bool ret = amplcsharpPINVOKE.ParameterIterator_equals(swigCPtr, ParameterIterator.getCPtr(other));
    if (amplcsharpPINVOKE.SWIGPendingException.Pending) throw amplcsharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public bool differs(ParameterIterator other) {
    bool ret = amplcsharpPINVOKE.ParameterIterator_differs(swigCPtr, ParameterIterator.getCPtr(other));
    if (amplcsharpPINVOKE.SWIGPendingException.Pending) throw amplcsharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Each call wraps a new ParameterIteratorPair that owns its native pair, so every result needs
  /// its own disposal.
  /// </summary>
  public ParameterIteratorPair __ref__() {
    ParameterIteratorPair ret = new ParameterIteratorPair(amplcsharpPINVOKE.ParameterIterator___ref__(swigCPtr), true);
    if (amplcsharpPINVOKE.SWIGPendingException.Pending) throw amplcsharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public ParameterIterator clone(ParameterIterator other) {
    // The result is wrapped with ownership false, so disposing it leaves the native iterator it
    // points at untouched.
    ParameterIterator ret = new ParameterIterator(amplcsharpPINVOKE.ParameterIterator_clone(swigCPtr, ParameterIterator.getCPtr(other)), false);
    if (amplcsharpPINVOKE.SWIGPendingException.Pending) throw amplcsharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public ParameterIterator postIncrement() {
    ParameterIterator ret = new ParameterIterator(amplcsharpPINVOKE.ParameterIterator_postIncrement(swigCPtr), false);
    if (amplcsharpPINVOKE.SWIGPendingException.Pending) throw amplcsharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public ParameterIterator postIncrementBy(int arg0) {
    // Unlike postIncrement, the result is wrapped as owned, so disposing or finalizing it deletes
    // the native iterator.
    ParameterIterator ret = new ParameterIterator(amplcsharpPINVOKE.ParameterIterator_postIncrementBy(swigCPtr, arg0), true);
    if (amplcsharpPINVOKE.SWIGPendingException.Pending) throw amplcsharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

}
