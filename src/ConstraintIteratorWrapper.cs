/*
 * Manages the lifetime of a native object through amplcsharpPINVOKE and exposes no other
 * operations. swigCMemOwn decides whether Dispose or the finalizer calls the native delete. Either
 * path clears the handle under a lock, so later calls do nothing. swigRelease hands the pointer to
 * another owner and throws if this wrapper does not own it.
 */
using System;
using System.Runtime.InteropServices;

public class ConstraintIteratorWrapper : IDisposable {
  private HandleRef swigCPtr;
  protected bool swigCMemOwn;

  internal ConstraintIteratorWrapper(IntPtr cPtr, bool cMemoryOwn) {
    swigCMemOwn = cMemoryOwn;
    swigCPtr = new HandleRef(this, cPtr);
  }

  internal static HandleRef getCPtr(ConstraintIteratorWrapper obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  /// <summary>
  /// Ownership is cleared before Dispose, so the handle returned to the caller still points at live
  /// native memory.
  /// </summary>
  internal static HandleRef swigRelease(ConstraintIteratorWrapper obj) {
    if (obj != null) {
      if (!obj.swigCMemOwn)
        throw new global::System.ApplicationException("Cannot release ownership as memory is not owned");
      HandleRef ptr = obj.swigCPtr;
      obj.swigCMemOwn = false;
      obj.Dispose();
      return ptr;
    } else {
      return new HandleRef(null, IntPtr.Zero);
    }
  }

  ~ConstraintIteratorWrapper() {
    Dispose(false);
  }

  public void Dispose() {
    Dispose(true);
    global::System.GC.SuppressFinalize(this);
  }

  /// <summary>
  /// After this runs, swigCPtr is zero whether or not a delete happened.
  /// </summary>
  protected virtual void Dispose(bool disposing) {
    lock(this) {
      if(swigCPtr.Handle != IntPtr.Zero) {
        if (swigCMemOwn) {
          swigCMemOwn = false;
          amplcsharpPINVOKE.delete_ConstraintIteratorWrapper(swigCPtr);
        }
        swigCPtr = new HandleRef(null, IntPtr.Zero);
      }
    }
  }

}
