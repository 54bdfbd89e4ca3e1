/*
 * Wraps a native set as a subclass of Instance. Callers can query its size and membership, read
 * its members as a DataFrameBase, and replace them from a data frame, a tuple array, or arrays of
 * numbers or strings. The base class receives the pointer converted by
 * selvonex_SetInstance_SWIGUpcast, and the original pointer is kept here for set-specific calls.
 * Every method forwards to amplcsharpPINVOKE and then rethrows any pending native error.
 */
using System;
using System.Runtime.InteropServices;

namespace selvonex {

public class SetInstance : Instance {
  /// <summary>
  /// The set's own pointer; the base holds the upcast one. It is zeroed after Dispose.
  /// </summary>
  private HandleRef swigCPtr;

  internal SetInstance(IntPtr cPtr, bool cMemoryOwn) : base(amplcsharpPINVOKE.selvonex_SetInstance_SWIGUpcast(cPtr), cMemoryOwn) {
    swigCPtr = new HandleRef(this, cPtr);
  }

  internal static HandleRef getCPtr(SetInstance obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  internal static HandleRef swigRelease(SetInstance obj) {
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
  /// Deletes through the set-specific native destructor first. swigCMemOwn is the inherited field,
  /// so the cleared value is what base.Dispose sees afterwards.
  /// </summary>
  protected override void Dispose(bool disposing) {
    lock(this) {
      if (swigCPtr.Handle != IntPtr.Zero) {
        if (swigCMemOwn) {
          swigCMemOwn = false;
          amplcsharpPINVOKE.delete_selvonex_SetInstance(swigCPtr);
        }
        swigCPtr = new HandleRef(null, IntPtr.Zero);
      }
      base.Dispose(disposing);
    }
  }

  public uint size() {
    uint ret = amplcsharpPINVOKE.selvonex_SetInstance_size(swigCPtr);
    if (amplcsharpPINVOKE.SWIGPendingException.Pending) throw amplcsharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public bool contains(TupleBase t) {
    bool ret = amplcsharpPINVOKE.selvonex_SetInstance_contains(swigCPtr, TupleBase.getCPtr(t));
    if (amplcsharpPINVOKE.SWIGPendingException.Pending) throw amplcsharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public DataFrameBase getValues() {
    // The returned frame is created as owner of the native object it wraps, so disposing it
    // deletes that object independently of this set.
    DataFrameBase ret = new DataFrameBase(amplcsharpPINVOKE.selvonex_SetInstance_getValues(swigCPtr), true);
    if (amplcsharpPINVOKE.SWIGPendingException.Pending) throw amplcsharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public void setValues(DataFrameBase data) {
    amplcsharpPINVOKE.selvonex_SetInstance_setValues__SWIG_0(swigCPtr, DataFrameBase.getCPtr(data));
    if (amplcsharpPINVOKE.SWIGPendingException.Pending) throw amplcsharpPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// A separate native entry from contains. Both pass the tuple's handle, and a null tuple is sent
  /// as a zero pointer.
  /// </summary>
  public bool Contains(TupleBase t) {
    bool ret = amplcsharpPINVOKE.selvonex_SetInstance_Contains(swigCPtr, TupleBase.getCPtr(t));
    if (amplcsharpPINVOKE.SWIGPendingException.Pending) throw amplcsharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// n is passed separately from the array and is not compared with it here, so callers must keep
  /// the two consistent.
  /// </summary>
  internal void setValues(TupleArray t, uint n) {
    amplcsharpPINVOKE.selvonex_SetInstance_setValues__SWIG_1(swigCPtr, TupleArray.getCPtr(t), n);
    if (amplcsharpPINVOKE.SWIGPendingException.Pending) throw amplcsharpPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// The same count rule applies: for a values array of length 3, pass n = 3.
  /// </summary>
  public void setValues(double[] values, uint n) {
    amplcsharpPINVOKE.selvonex_SetInstance_setValues__SWIG_2(swigCPtr, values, n);
    if (amplcsharpPINVOKE.SWIGPendingException.Pending) throw amplcsharpPINVOKE.SWIGPendingException.Retrieve();
  }

  public void setValues(string[] values, uint n) {
    amplcsharpPINVOKE.selvonex_SetInstance_setValues__SWIG_3(swigCPtr, values, n);
    if (amplcsharpPINVOKE.SWIGPendingException.Pending) throw amplcsharpPINVOKE.SWIGPendingException.Retrieve();
  }

}

}
