/*
 * Wraps a native pair whose second member is a set and exposes only that member through the second
 * property. Reads return a non-owning SetInstance, so disposing it never deletes the set held by
 * the pair. Writes pass the set's pointer into the native pair. The pair itself follows the same
 * owned-flag and Dispose rules as the other wrappers.
 */
using System;
using System.Runtime.InteropServices;

public class SetIteratorPair : IDisposable {
  private HandleRef swigCPtr;
  protected bool swigCMemOwn;

  internal SetIteratorPair(IntPtr cPtr, bool cMemoryOwn) {
    swigCMemOwn = cMemoryOwn;
    swigCPtr = new HandleRef(this, cPtr);
  }

  internal static HandleRef getCPtr(SetIteratorPair obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  internal static HandleRef swigRelease(SetIteratorPair obj) {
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

  ~SetIteratorPair() {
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
          amplcsharpPINVOKE.delete_SetIteratorPair(swigCPtr);
        }
        swigCPtr = new HandleRef(null, IntPtr.Zero);
      }
    }
  }

  public selvonex.SetInstance second {
    set {
      // A null value is sent as a zero pointer by getCPtr.
      amplcsharpPINVOKE.SetIteratorPair_second_set(swigCPtr, selvonex.SetInstance.getCPtr(value));
      if (amplcsharpPINVOKE.SWIGPendingException.Pending) throw amplcsharpPINVOKE.SWIGPendingException.Retrieve();
    }
    get {
      IntPtr cPtr = amplcsharpPINVOKE.SetIteratorPair_second_get(swigCPtr);
      // A zero pointer becomes null. Otherwise the wrapper is created with cMemoryOwn false, so
      // the pair stays responsible for the set.
      selvonex.SetInstance ret = (cPtr == IntPtr.Zero) ? null : new selvonex.SetInstance(cPtr, false);
      if (amplcsharpPINVOKE.SWIGPendingException.Pending) throw amplcsharpPINVOKE.SWIGPendingException.Retrieve();
      return ret;
    }
  }

}
