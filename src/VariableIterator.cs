/*
 * Wraps a native iterator object whose three operations each make one native call. differs
 * compares it with another iterator, postIncrement returns a borrowed iterator, and __ref__
 * returns a pair that the caller owns. Owned native memory is freed by Dispose or, failing that,
 * by the finalizer.
 */
using System;
using System.Runtime.InteropServices;

public class VariableIterator : IDisposable {
  private HandleRef swigCPtr;
  protected bool swigCMemOwn;

  internal VariableIterator(IntPtr cPtr, bool cMemoryOwn) {
    swigCMemOwn = cMemoryOwn;
    swigCPtr = new HandleRef(this, cPtr);
  }

  internal static HandleRef getCPtr(VariableIterator obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  internal static HandleRef swigRelease(VariableIterator obj) {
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

  ~VariableIterator() {
    Dispose(false);
  }

  public void Dispose() {
    Dispose(true);
    // Dispose has already freed the native object, so running the finalizer would only repeat a
    // no-op.
    GC.SuppressFinalize(this);
  }

  protected virtual void Dispose(bool disposing) {
    lock(this) {
      if (swigCPtr.Handle != IntPtr.Zero) {
        if (swigCMemOwn) {
          swigCMemOwn = false;
          amplcsharpPINVOKE.delete_VariableIterator(swigCPtr);
        }
        swigCPtr = new HandleRef(null, IntPtr.Zero);
      }
    }
  }

  public bool differs(VariableIterator other) {
    // A null other is sent to native code as a zero pointer.
    bool ret = amplcsharpPINVOKE.VariableIterator_differs(swigCPtr, VariableIterator.getCPtr(other));
    if (amplcsharpPINVOKE.SWIGPendingException.Pending) throw amplcsharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public VariableIterator postIncrement() {
    // Built with ownership false, so disposing the result never deletes the native iterator it
    // points to.
    VariableIterator ret = new VariableIterator(amplcsharpPINVOKE.VariableIterator_postIncrement(swigCPtr), false);
    if (amplcsharpPINVOKE.SWIGPendingException.Pending) throw amplcsharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public VariableIteratorPair __ref__() {
    // The returned pair owns its native object, so disposing it frees that memory without waiting
    // for the finalizer.
    VariableIteratorPair ret = new VariableIteratorPair(amplcsharpPINVOKE.VariableIterator___ref__(swigCPtr), true);
    if (amplcsharpPINVOKE.SWIGPendingException.Pending) throw amplcsharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

}
