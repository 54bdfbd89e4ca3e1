/*
 * Wraps a native instance object and exposes its text form, name and key. Dispose deletes the
 * native object only when cMemoryOwn was true at construction. Each getter rethrows any exception
 * the native call left pending.
 */
using System;
using System.Runtime.InteropServices;

namespace selvonex {

public class Instance : IDisposable {
  private HandleRef swigCPtr;
  protected bool swigCMemOwn;

  internal Instance(IntPtr cPtr, bool cMemoryOwn) {
    swigCMemOwn = cMemoryOwn;
    swigCPtr = new HandleRef(this, cPtr);
  }

  internal static HandleRef getCPtr(Instance obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  /// <summary>
  /// Transfers ownership out. It throws if this wrapper never owned the object; otherwise it clears
  /// the flag so Dispose only zeroes the handle, then returns the still-valid handle. A null object
  /// gives a zero handle.
  /// </summary>
  internal static HandleRef swigRelease(Instance obj) {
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

  ~Instance() {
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
          amplcsharpPINVOKE.delete_selvonex_Instance(swigCPtr);
        }
        swigCPtr = new HandleRef(null, IntPtr.Zero);
      }
    }
  }

  public override string ToString() {
    string ret = amplcsharpPINVOKE.selvonex_Instance_ToString(swigCPtr);
    if (amplcsharpPINVOKE.SWIGPendingException.Pending) throw amplcsharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public string name() {
    string ret = amplcsharpPINVOKE.selvonex_Instance_name(swigCPtr);
    if (amplcsharpPINVOKE.SWIGPendingException.Pending) throw amplcsharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public TupleRefBase key() {
    // The key wrapper owns its native object, so disposing it is the caller's job.
    TupleRefBase ret = new TupleRefBase(amplcsharpPINVOKE.selvonex_Instance_key(swigCPtr), true);
    if (amplcsharpPINVOKE.SWIGPendingException.Pending) throw amplcsharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

}

}
