/*
 * Wraps a native tuple reference built from an existing TupleBase. It exposes the tuple's length,
 * its text form, and each element as a VariantRef. The constructor and each element read create
 * owning wrappers, so every returned object deletes its native counterpart when disposed or
 * finalized. Each native call is followed by a check that rethrows any pending error.
 */
using System;
using System.Runtime.InteropServices;

public class TupleRefBase : IDisposable {
  private HandleRef swigCPtr;
  protected bool swigCMemOwn;

  internal TupleRefBase(IntPtr cPtr, bool cMemoryOwn) {
    swigCMemOwn = cMemoryOwn;
    swigCPtr = new HandleRef(this, cPtr);
  }

  internal static HandleRef getCPtr(TupleRefBase obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  internal static HandleRef swigRelease(TupleRefBase obj) {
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

  ~TupleRefBase() {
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
          amplcsharpPINVOKE.delete_TupleRefBase(swigCPtr);
        }
        swigCPtr = new HandleRef(null, IntPtr.Zero);
      }
    }
  }

  /// <summary>
  /// The new native object is owned by this wrapper. other keeps its own ownership flag, because
  /// getCPtr only reads its handle.
  /// </summary>
  public TupleRefBase(TupleBase other) : this(amplcsharpPINVOKE.new_TupleRefBase(TupleBase.getCPtr(other)), true) {
    if (amplcsharpPINVOKE.SWIGPendingException.Pending) throw amplcsharpPINVOKE.SWIGPendingException.Retrieve();
  }

  public uint size() {
    uint ret = amplcsharpPINVOKE.TupleRefBase_size(swigCPtr);
    if (amplcsharpPINVOKE.SWIGPendingException.Pending) throw amplcsharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public string toString() {
    string ret = amplcsharpPINVOKE.TupleRefBase_toString(swigCPtr);
    if (amplcsharpPINVOKE.SWIGPendingException.Pending) throw amplcsharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Each call creates a new owning VariantRef, so reading the same index twice gives two separate
  /// wrappers, and each one is disposed on its own.
  /// </summary>
  public selvonex.VariantRef getIndex(int index) {
    selvonex.VariantRef ret = new selvonex.VariantRef(amplcsharpPINVOKE.TupleRefBase_getIndex(swigCPtr, index), true);
    if (amplcsharpPINVOKE.SWIGPendingException.Pending) throw amplcsharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

}
