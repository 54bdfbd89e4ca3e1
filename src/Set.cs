/*
 * Wraps a native set object and forwards size and arity queries, membership tests and replacement
 * of contents to amplcsharpPINVOKE. Each call is followed by the pending-exception check.
 * Ownership follows the inherited swigCMemOwn flag. Dispose deletes the native set and zeroes the
 * handle before chaining to BasicEntitySet.
 */
using System;
using System.Runtime.InteropServices;

internal class Set : BasicEntitySet {
  private HandleRef swigCPtr;

  /// <summary>
  /// The base receives the pointer as converted by Set_SWIGUpcast, while this class keeps the
  /// original pointer for its own calls.
  /// </summary>
  internal Set(IntPtr cPtr, bool cMemoryOwn) : base(amplcsharpPINVOKE.Set_SWIGUpcast(cPtr), cMemoryOwn) {
    swigCPtr = new HandleRef(this, cPtr);
  }

  internal static HandleRef getCPtr(Set obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  internal static HandleRef swigRelease(Set obj) {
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

  /// <summary>
  /// The native set is deleted and the handle zeroed before base.Dispose runs, all under one lock.
  /// A repeated call reaches only base.Dispose.
  /// </summary>
  protected
 override void Dispose(bool disposing) {
    lock(this) {
      if (swigCPtr.Handle != IntPtr.Zero) {
        if (swigCMemOwn) {
          swigCMemOwn = false;
          amplcsharpPINVOKE.delete_Set(swigCPtr);
        }
        swigCPtr = new HandleRef(null, IntPtr.Zero);
      }
      base.Dispose(disposing);
    }
  }

  public uint arity() {
    uint ret = amplcsharpPINVOKE.Set_arity(swigCPtr);
    if (amplcsharpPINVOKE.SWIGPendingException.Pending) throw amplcsharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Returns a new DataFrameBase that owns its native object, so the caller is responsible for
  /// disposing it.
  /// </summary>
  private DataFrameBase getValues() {
    DataFrameBase ret = new DataFrameBase(amplcsharpPINVOKE.Set_getValues(swigCPtr), true);
    if (amplcsharpPINVOKE.SWIGPendingException.Pending) throw amplcsharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public uint size() {
    uint ret = amplcsharpPINVOKE.Set_size(swigCPtr);
    if (amplcsharpPINVOKE.SWIGPendingException.Pending) throw amplcsharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public void setValues(DataFrameBase data) {
    amplcsharpPINVOKE.Set_setValues__SWIG_0(swigCPtr, DataFrameBase.getCPtr(data));
    if (amplcsharpPINVOKE.SWIGPendingException.Pending) throw amplcsharpPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// A null tuple reaches native code as a zero handle.
  /// </summary>
  public bool contains(TupleBase t) {
    bool ret = amplcsharpPINVOKE.Set_contains(swigCPtr, TupleBase.getCPtr(t));
    if (amplcsharpPINVOKE.SWIGPendingException.Pending) throw amplcsharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// n is forwarded as given alongside the array, in every setValues form that takes a count.
  /// </summary>
  public void setValues(TupleArray t, uint n) {
    amplcsharpPINVOKE.Set_setValues__SWIG_1(swigCPtr, TupleArray.getCPtr(t), n);
    if (amplcsharpPINVOKE.SWIGPendingException.Pending) throw amplcsharpPINVOKE.SWIGPendingException.Retrieve();
  }

  public void setValues(double[] values, uint n) {
    amplcsharpPINVOKE.Set_setValues__SWIG_2(swigCPtr, values, n);
    if (amplcsharpPINVOKE.SWIGPendingException.Pending) throw amplcsharpPINVOKE.SWIGPendingException.Retrieve();
  }

  public void setValues(string[] args, uint n) {
    amplcsharpPINVOKE.Set_setValues__SWIG_3(swigCPtr, args, n);
    if (amplcsharpPINVOKE.SWIGPendingException.Pending) throw amplcsharpPINVOKE.SWIGPendingException.Retrieve();
  }

}
