/*
 * Wraps a native pair whose second member is a table instance; an iterator's __ref__ returns this
 * pair. Reads return a non-owning TableInstance, so disposing that instance leaves the pair's
 * member untouched. Writes pass the instance pointer into the native pair, and the pair's own
 * deletion depends on its owned flag.
 */
using System;
using System.Runtime.InteropServices;

public class TableIteratorPair : IDisposable {
  private HandleRef swigCPtr;
  protected bool swigCMemOwn;

  internal TableIteratorPair(IntPtr cPtr, bool cMemoryOwn) {
    swigCMemOwn = cMemoryOwn;
    swigCPtr = new HandleRef(this, cPtr);
  }

  internal static HandleRef getCPtr(TableIteratorPair obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  internal static HandleRef swigRelease(TableIteratorPair obj) {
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

  ~TableIteratorPair() {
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
          amplcsharpPINVOKE.delete_TableIteratorPair(swigCPtr);
        }
        swigCPtr = new HandleRef(null, IntPtr.Zero);
      }
    }
  }

  public selvonex.TableInstance second {
    set {
      // A null value reaches the native setter as a zero pointer.
      amplcsharpPINVOKE.TableIteratorPair_second_set(swigCPtr, selvonex.TableInstance.getCPtr(value));
      if (amplcsharpPINVOKE.SWIGPendingException.Pending) throw amplcsharpPINVOKE.SWIGPendingException.Retrieve();
    }
    get {
      IntPtr cPtr = amplcsharpPINVOKE.TableIteratorPair_second_get(swigCPtr);
      // A zero pointer gives null. Otherwise the wrapper is created with cMemoryOwn false, so the
      // pair stays responsible for the instance.
      selvonex.TableInstance ret = (cPtr == IntPtr.Zero) ? null : new selvonex.TableInstance(cPtr, false);
      if (amplcsharpPINVOKE.SWIGPendingException.Pending) throw amplcsharpPINVOKE.SWIGPendingException.Retrieve();
      return ret;
    }
  }

}
