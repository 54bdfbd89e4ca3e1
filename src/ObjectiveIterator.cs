/*
 * Walks native objective entries. differs compares two positions, postIncrement advances, and
 * __ref__ yields the current entry as a pair. Dispose deletes the native iterator only when this
 * wrapper was built as owner.
 */
using System;
using System.Runtime.InteropServices;

public class ObjectiveIterator : IDisposable {
  private HandleRef swigCPtr;
  protected bool swigCMemOwn;

  internal ObjectiveIterator(IntPtr cPtr, bool cMemoryOwn) {
    swigCMemOwn = cMemoryOwn;
    swigCPtr = new HandleRef(this, cPtr);
  }

  internal static HandleRef getCPtr(ObjectiveIterator obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  internal static HandleRef swigRelease(ObjectiveIterator obj) {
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

  ~ObjectiveIterator() {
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
          amplcsharpPINVOKE.delete_ObjectiveIterator(swigCPtr);
        }
        swigCPtr = new HandleRef(null, IntPtr.Zero);
      }
    }
  }

  public bool differs(ObjectiveIterator other) {
    // A null other is passed as a zero handle.
    bool ret = amplcsharpPINVOKE.ObjectiveIterator_differs(swigCPtr, ObjectiveIterator.getCPtr(other));
    if (amplcsharpPINVOKE.SWIGPendingException.Pending) throw amplcsharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public ObjectiveIterator postIncrement() {
    // The returned iterator is built with ownership false, so disposing it never deletes the
    // native iterator it points at.
    ObjectiveIterator ret = new ObjectiveIterator(amplcsharpPINVOKE.ObjectiveIterator_postIncrement(swigCPtr), false);
    if (amplcsharpPINVOKE.SWIGPendingException.Pending) throw amplcsharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public ObjectiveIteratorPair __ref__() {
    // Unlike postIncrement's result, the pair wrapper owns its native object, so the caller should
    // dispose it.
    ObjectiveIteratorPair ret = new ObjectiveIteratorPair(amplcsharpPINVOKE.ObjectiveIterator___ref__(swigCPtr), true);
    if (amplcsharpPINVOKE.SWIGPendingException.Pending) throw amplcsharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

}
