/*
 * Wraps the native pair returned by the iterator's __ref__ and exposes its second member, a
 * variable instance that is read and replaced through native calls.
 */
using System;
using System.Runtime.InteropServices;

public class VariableIteratorPair : IDisposable {
  private HandleRef swigCPtr;
  protected bool swigCMemOwn;

  internal VariableIteratorPair(IntPtr cPtr, bool cMemoryOwn) {
    swigCMemOwn = cMemoryOwn;
    swigCPtr = new HandleRef(this, cPtr);
  }

  internal static HandleRef getCPtr(VariableIteratorPair obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  internal static HandleRef swigRelease(VariableIteratorPair obj) {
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

  ~VariableIteratorPair() {
    // Runs only when Dispose was not called; owned native memory is still deleted, because
    // Dispose(bool) never reads the disposing flag.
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
          amplcsharpPINVOKE.delete_VariableIteratorPair(swigCPtr);
        }
        swigCPtr = new HandleRef(null, IntPtr.Zero);
      }
    }
  }

  public selvonex.VariableInstance second {
    set {
      // A null value is sent as a zero pointer.
      amplcsharpPINVOKE.VariableIteratorPair_second_set(swigCPtr, selvonex.VariableInstance.getCPtr(value));
      if (amplcsharpPINVOKE.SWIGPendingException.Pending) throw amplcsharpPINVOKE.SWIGPendingException.Retrieve();
    }
    get {
      IntPtr cPtr = amplcsharpPINVOKE.VariableIteratorPair_second_get(swigCPtr);
      // A zero pointer becomes null; otherwise the new wrapper borrows the instance with ownership
      // false, so disposing it leaves the pair's instance intact.
      selvonex.VariableInstance ret = (cPtr == IntPtr.Zero) ? null : new selvonex.VariableInstance(cPtr, false);
      if (amplcsharpPINVOKE.SWIGPendingException.Pending) throw amplcsharpPINVOKE.SWIGPendingException.Retrieve();
      return ret;
    }
  }

}
