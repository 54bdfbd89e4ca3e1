/*
 * Wraps a native variable entity so managed code can iterate its instances and fetch
 * VariableInstance objects, either with no index via get() or by a TupleBase index. Memory is
 * freed by Dispose or by Entity's finalizer. The shared swigCMemOwn flag ensures
 * delete_BasicEntityVariable runs at most once and that base.Dispose never frees it again.
 */
using System;
using System.Runtime.InteropServices;

internal class BasicEntityVariable : Entity {
  /// <summary>
  /// Zero after Dispose or swigRelease; any method called afterwards passes a zero handle to the
  /// native side.
  /// </summary>
  private HandleRef swigCPtr;

  internal BasicEntityVariable(IntPtr cPtr, bool cMemoryOwn) : base(amplcsharpPINVOKE.BasicEntityVariable_SWIGUpcast(cPtr), cMemoryOwn) {
    swigCPtr = new HandleRef(this, cPtr);
  }

  internal static HandleRef getCPtr(BasicEntityVariable obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  internal static HandleRef swigRelease(BasicEntityVariable obj) {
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
  /// Ordering matters here. The flag must be cleared before the delete and the base call must come
  /// last; otherwise Entity would see an owned flag and call delete_Entity on the same object.
  /// </summary>
  protected override void Dispose(bool disposing) {
    lock(this) {
      if (swigCPtr.Handle != IntPtr.Zero) {
        if (swigCMemOwn) {
          swigCMemOwn = false;
          amplcsharpPINVOKE.delete_BasicEntityVariable(swigCPtr);
        }
        swigCPtr = new HandleRef(null, IntPtr.Zero);
      }
      base.Dispose(disposing);
    }
  }

  public VariableIterator begin() {
    VariableIterator ret = new VariableIterator(amplcsharpPINVOKE.BasicEntityVariable_begin(swigCPtr), true);
    if (amplcsharpPINVOKE.SWIGPendingException.Pending) throw amplcsharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public VariableIterator end() {
    VariableIterator ret = new VariableIterator(amplcsharpPINVOKE.BasicEntityVariable_end(swigCPtr), true);
    if (amplcsharpPINVOKE.SWIGPendingException.Pending) throw amplcsharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public selvonex.VariableInstance get() {
    selvonex.VariableInstance ret = new selvonex.VariableInstance(amplcsharpPINVOKE.BasicEntityVariable_get__SWIG_0(swigCPtr), true);
    if (amplcsharpPINVOKE.SWIGPendingException.Pending) throw amplcsharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public selvonex.VariableInstance get(TupleBase index) {
    selvonex.VariableInstance ret = new selvonex.VariableInstance(amplcsharpPINVOKE.BasicEntityVariable_get__SWIG_1(swigCPtr, TupleBase.getCPtr(index)), true);
    if (amplcsharpPINVOKE.SWIGPendingException.Pending) throw amplcsharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

}
