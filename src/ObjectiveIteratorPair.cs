/*
 * Holds one entry of an objective iteration and exposes its second member as an ObjectiveInstance.
 * Native memory is deleted on Dispose only when cMemoryOwn was true.
 */
using System;
using System.Runtime.InteropServices;

public class ObjectiveIteratorPair : IDisposable {
  private HandleRef swigCPtr;
  protected bool swigCMemOwn;

  internal ObjectiveIteratorPair(IntPtr cPtr, bool cMemoryOwn) {
    swigCMemOwn = cMemoryOwn;
    swigCPtr = new HandleRef(this, cPtr);
  }

  internal static HandleRef getCPtr(ObjectiveIteratorPair obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  internal static HandleRef swigRelease(ObjectiveIteratorPair obj) {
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

  ~ObjectiveIteratorPair() {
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
          amplcsharpPINVOKE.delete_ObjectiveIteratorPair(swigCPtr);
        }
        swigCPtr = new HandleRef(null, IntPtr.Zero);
      }
    }
  }

  public selvonex.ObjectiveInstance second {
    set {
      // Only the pointer of value crosses over, and null becomes a zero handle. The ownership flag
      // of value itself is left as it was.
      amplcsharpPINVOKE.ObjectiveIteratorPair_second_set(swigCPtr, selvonex.ObjectiveInstance.getCPtr(value));
      if (amplcsharpPINVOKE.SWIGPendingException.Pending) throw amplcsharpPINVOKE.SWIGPendingException.Retrieve();
    }
    get {
      IntPtr cPtr = amplcsharpPINVOKE.ObjectiveIteratorPair_second_get(swigCPtr);
      // A zero pointer maps to null. Otherwise the wrapper borrows, so disposing it leaves the
      // pair's member in place.
      selvonex.ObjectiveInstance ret = (cPtr == IntPtr.Zero) ? null : new selvonex.ObjectiveInstance(cPtr, false);
      if (amplcsharpPINVOKE.SWIGPendingException.Pending) throw amplcsharpPINVOKE.SWIGPendingException.Retrieve();
      return ret;
    }
  }

}
