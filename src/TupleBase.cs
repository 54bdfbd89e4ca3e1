/*
 * Wraps a native tuple that is built from a VariantArray through Factory and can be queried for
 * its length and text form. Factory creates an owning wrapper, so the tuple is deleted when
 * disposed or finalized. Other wrappers, such as SetInstance.contains and TupleArray.setitem, read
 * its pointer through getCPtr. Errors from any native call are rethrown as managed exceptions.
 */
using System;
using System.Runtime.InteropServices;

public class TupleBase : IDisposable {
  private HandleRef swigCPtr;
  protected bool swigCMemOwn;

  internal TupleBase(IntPtr cPtr, bool cMemoryOwn) {
    swigCMemOwn = cMemoryOwn;
    swigCPtr = new HandleRef(this, cPtr);
  }

  internal static HandleRef getCPtr(TupleBase obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  internal static HandleRef swigRelease(TupleBase obj) {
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

  ~TupleBase() {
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
          amplcsharpPINVOKE.delete_TupleBase(swigCPtr);
        }
        swigCPtr = new HandleRef(null, IntPtr.Zero);
      }
    }
  }

  /// <summary>
  /// count is passed alongside args and not taken from it; for three filled slots, pass 3.
  /// </summary>
  internal static TupleBase Factory(VariantArray args, uint count) {
    TupleBase ret = new TupleBase(amplcsharpPINVOKE.TupleBase_Factory__SWIG_0(VariantArray.getCPtr(args), count), true);
    if (amplcsharpPINVOKE.SWIGPendingException.Pending) throw amplcsharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public uint size() {
    uint ret = amplcsharpPINVOKE.TupleBase_size(swigCPtr);
    if (amplcsharpPINVOKE.SWIGPendingException.Pending) throw amplcsharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Named toString and not ToString, so it does not override Object.ToString.
  /// </summary>
  public string toString() {
    string ret = amplcsharpPINVOKE.TupleBase_toString(swigCPtr);
    if (amplcsharpPINVOKE.SWIGPendingException.Pending) throw amplcsharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

}
