/*
 * Internal fixed-size native array of tuples. It is filled one slot at a time with setitem and can
 * then be passed, with its element count, to SetInstance.setValues. The public constructor
 * allocates the native array and owns it, so disposing the wrapper frees it. setitem passes each
 * tuple's pointer into the chosen slot.
 */
using System;
using System.Runtime.InteropServices;

internal class TupleArray : IDisposable {
  private HandleRef swigCPtr;
  protected bool swigCMemOwn;

  internal TupleArray(IntPtr cPtr, bool cMemoryOwn) {
    swigCMemOwn = cMemoryOwn;
    swigCPtr = new HandleRef(this, cPtr);
  }

  internal static HandleRef getCPtr(TupleArray obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  internal static HandleRef swigRelease(TupleArray obj) {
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

  ~TupleArray() {
    Dispose(false);
  }

  public void Dispose() {
    Dispose(true);
    GC.SuppressFinalize(this);
  }

  /// <summary>
  /// The flag is cleared before delete_TupleArray, so a finalizer run after Dispose does not free
  /// the array again.
  /// </summary>
  protected virtual void Dispose(bool disposing) {
    lock(this) {
      if (swigCPtr.Handle != IntPtr.Zero) {
        if (swigCMemOwn) {
          swigCMemOwn = false;
          amplcsharpPINVOKE.delete_TupleArray(swigCPtr);
        }
        swigCPtr = new HandleRef(null, IntPtr.Zero);
      }
    }
  }

  /// <summary>
  /// Any error the native constructor records is rethrown here, before the caller receives the
  /// object.
  /// </summary>
  public TupleArray(int nelements) : this(amplcsharpPINVOKE.new_TupleArray(nelements), true) {
    if (amplcsharpPINVOKE.SWIGPendingException.Pending) throw amplcsharpPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// A null value is sent as a zero pointer.
  /// </summary>
  public void setitem(int index, TupleBase value) {
    amplcsharpPINVOKE.TupleArray_setitem(swigCPtr, index, TupleBase.getCPtr(value));
    if (amplcsharpPINVOKE.SWIGPendingException.Pending) throw amplcsharpPINVOKE.SWIGPendingException.Retrieve();
  }

}
