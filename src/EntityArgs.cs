/*
 * Wraps a native argument object built from an EntityArray, using the same ownership scheme as the
 * other wrappers. Dispose or the finalizer deletes the native object only while this wrapper owns
 * it.
 */
using System;
using System.Runtime.InteropServices;

public class EntityArgs : IDisposable {
  private HandleRef swigCPtr;
  protected bool swigCMemOwn;

  internal EntityArgs(IntPtr cPtr, bool cMemoryOwn) {
    swigCMemOwn = cMemoryOwn;
    swigCPtr = new HandleRef(this, cPtr);
  }

  internal static HandleRef getCPtr(EntityArgs obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  internal static HandleRef swigRelease(EntityArgs obj) {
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

  ~EntityArgs() {
    Dispose(false);
  }

  public void Dispose() {
    Dispose(true);
    GC.SuppressFinalize(this);
  }

  protected virtual void Dispose(bool disposing) {
    lock(this) {
      if(swigCPtr.Handle != IntPtr.Zero) {
        if (swigCMemOwn) {
          swigCMemOwn = false;
          amplcsharpPINVOKE.delete_EntityArgs(swigCPtr);
        }
        swigCPtr = new HandleRef(null, IntPtr.Zero);
      }
    }
  }

  /// <summary>
  /// Factory passes the array's handle and the count to native code and returns an owning wrapper.
  /// A null args becomes a zero pointer, and any recorded native error is thrown before returning.
  /// </summary>
  internal static EntityArgs Factory(EntityArray args, uint count) {
    EntityArgs ret = new EntityArgs(amplcsharpPINVOKE.EntityArgs_Factory(EntityArray.getCPtr(args), count), true);
    if (amplcsharpPINVOKE.SWIGPendingException.Pending) throw amplcsharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }
}
