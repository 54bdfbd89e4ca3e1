/*
 * Wraps a native array of string references, exposing its length and a read by position that is
 * converted to a managed string. Unlike StringArray it is public, but otherwise it follows the
 * same pattern: calls are forwarded to the native side, pending errors are rethrown, and the
 * native array is deleted only when this wrapper owns it.
 */
using System;
using System.Runtime.InteropServices;

public class StringRefArray : IDisposable {
  private HandleRef swigCPtr;
  protected bool swigCMemOwn;

  internal StringRefArray(IntPtr cPtr, bool cMemoryOwn) {
    swigCMemOwn = cMemoryOwn;
    swigCPtr = new HandleRef(this, cPtr);
  }

  internal static HandleRef getCPtr(StringRefArray obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  internal static HandleRef swigRelease(StringRefArray obj) {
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

  ~StringRefArray() {
    Dispose(false);
  }

  public void Dispose() {
    Dispose(true);
    GC.SuppressFinalize(this);
  }

  /// <summary>
  /// Clearing the flag before the native delete means a later finalizer run finds nothing left to
  /// free.
  /// </summary>
  protected virtual void Dispose(bool disposing) {
    lock(this) {
      if (swigCPtr.Handle != IntPtr.Zero) {
        if (swigCMemOwn) {
          swigCMemOwn = false;
          amplcsharpPINVOKE.delete_StringRefArray(swigCPtr);
        }
        swigCPtr = new HandleRef(null, IntPtr.Zero);
      }
    }
  }

  public uint size() {
    uint ret = amplcsharpPINVOKE.StringRefArray_size(swigCPtr);
    if (amplcsharpPINVOKE.SWIGPendingException.Pending) throw amplcsharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// The uint index rules out negative positions; any other bound is whatever the native getIndex
  /// applies.
  /// </summary>
  public string getIndex(uint index) {
    string ret = amplcsharpPINVOKE.StringRefArray_getIndex(swigCPtr, index);
    if (amplcsharpPINVOKE.SWIGPendingException.Pending) throw amplcsharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

}
