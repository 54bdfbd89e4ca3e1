/*
 * Wraps a native iterator over constraint instances, handed out by BasicEntityConstraint.begin and
 * end. A loop compares two iterators with differs, advances with postIncrement, and reads the
 * current element through __ref__ as a ConstraintIteratorPair. Ownership and cleanup follow the
 * same flag-and-handle pattern as Entity, with a finalizer of its own.
 */
using System;
using System.Runtime.InteropServices;

public class ConstraintIterator : IDisposable {
  private HandleRef swigCPtr;
  protected bool swigCMemOwn;

  internal ConstraintIterator(IntPtr cPtr, bool cMemoryOwn) {
    swigCMemOwn = cMemoryOwn;
    swigCPtr = new HandleRef(this, cPtr);
  }

  internal static HandleRef getCPtr(ConstraintIterator obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  internal static HandleRef swigRelease(ConstraintIterator obj) {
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
  /// Finalizer path. Dispose() suppresses it, so the native delete happens at most once either way.
  /// </summary>
  ~ConstraintIterator() {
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
          amplcsharpPINVOKE.delete_ConstraintIterator(swigCPtr);
        }
        swigCPtr = new HandleRef(null, IntPtr.Zero);
      }
    }
  }

  /// <summary>
  /// A null other is passed as a zero handle.
  /// </summary>
  public bool differs(ConstraintIterator other) {
    bool ret = amplcsharpPINVOKE.ConstraintIterator_differs(swigCPtr, ConstraintIterator.getCPtr(other));
    if (amplcsharpPINVOKE.SWIGPendingException.Pending) throw amplcsharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public ConstraintIterator postIncrement() {
    // Built with ownership false, so disposing the returned iterator never deletes its native
    // object.
    ConstraintIterator ret = new ConstraintIterator(amplcsharpPINVOKE.ConstraintIterator_postIncrement(swigCPtr), false);
    if (amplcsharpPINVOKE.SWIGPendingException.Pending) throw amplcsharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public ConstraintIteratorPair __ref__() {
    // The pair wrapper owns its native object and should be disposed by the caller.
    ConstraintIteratorPair ret = new ConstraintIteratorPair(amplcsharpPINVOKE.ConstraintIterator___ref__(swigCPtr), true);
    if (amplcsharpPINVOKE.SWIGPendingException.Pending) throw amplcsharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

}
