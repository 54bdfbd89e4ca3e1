/*
 * Holds a native pair made of a TupleRefBase (first) and a selvonex.VariantRef (second), reached
 * through swigCPtr. All three constructors build an owned native pair: an empty one, one from two
 * parts, or a copy of another pair. Each constructor checks for a pending native exception only
 * after this(...) has stored the pointer. Property getters return non-owning wrappers, so
 * disposing them never deletes native data. Setters pass only the handle of the given value.
 */
using System;
using System.Runtime.InteropServices;

public class ParameterIteratorPair : IDisposable {
  private HandleRef swigCPtr;
  protected bool swigCMemOwn;

  internal ParameterIteratorPair(IntPtr cPtr, bool cMemoryOwn) {
    swigCMemOwn = cMemoryOwn;
    swigCPtr = new HandleRef(this, cPtr);
  }

  internal static HandleRef getCPtr(ParameterIteratorPair obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  internal static HandleRef swigRelease(ParameterIteratorPair obj) {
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

  ~ParameterIteratorPair() {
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
          amplcsharpPINVOKE.delete_ParameterIteratorPair(swigCPtr);
        }
        swigCPtr = new HandleRef(null, IntPtr.Zero);
      }
    }
  }

  /// <summary>
  /// The pending-exception check must follow this(...), because a constructor initializer always
  /// runs before the constructor body.
  /// </summary>
  public ParameterIteratorPair() : this(amplcsharpPINVOKE.new_ParameterIteratorPair__SWIG_0(), true) {
    if (amplcsharpPINVOKE.SWIGPendingException.Pending) throw amplcsharpPINVOKE.SWIGPendingException.Retrieve();
  }

  public ParameterIteratorPair(TupleRefBase first, selvonex.VariantRef second) : this(amplcsharpPINVOKE.new_ParameterIteratorPair__SWIG_1(TupleRefBase.getCPtr(first), selvonex.VariantRef.getCPtr(second)), true) {
    if (amplcsharpPINVOKE.SWIGPendingException.Pending) throw amplcsharpPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// When other is null, getCPtr passes a zero handle to the native copy call.
  /// </summary>
  public ParameterIteratorPair(ParameterIteratorPair other) : this(amplcsharpPINVOKE.new_ParameterIteratorPair__SWIG_2(ParameterIteratorPair.getCPtr(other)), true) {
    if (amplcsharpPINVOKE.SWIGPendingException.Pending) throw amplcsharpPINVOKE.SWIGPendingException.Retrieve();
  }

  public TupleRefBase first {
    set {
      // A null value is sent to native code as a zero handle.
      amplcsharpPINVOKE.ParameterIteratorPair_first_set(swigCPtr, TupleRefBase.getCPtr(value));
      if (amplcsharpPINVOKE.SWIGPendingException.Pending) throw amplcsharpPINVOKE.SWIGPendingException.Retrieve();
    } 
    get {
      IntPtr cPtr = amplcsharpPINVOKE.ParameterIteratorPair_first_get(swigCPtr);
      // A zero pointer maps to null. Otherwise the wrapper is created with ownership false, so
      // disposing it leaves the element inside this pair alone.
      TupleRefBase ret = (cPtr == IntPtr.Zero) ? null : new TupleRefBase(cPtr, false);
      if (amplcsharpPINVOKE.SWIGPendingException.Pending) throw amplcsharpPINVOKE.SWIGPendingException.Retrieve();
      return ret;
    } 
  }

  public selvonex.VariantRef second {
    set {
      amplcsharpPINVOKE.ParameterIteratorPair_second_set(swigCPtr, selvonex.VariantRef.getCPtr(value));
      if (amplcsharpPINVOKE.SWIGPendingException.Pending) throw amplcsharpPINVOKE.SWIGPendingException.Retrieve();
    } 
    get {
      IntPtr cPtr = amplcsharpPINVOKE.ParameterIteratorPair_second_get(swigCPtr);
      // Follows the same rule as first: a zero pointer gives null, and anything else gets a
      // non-owning wrapper.
      selvonex.VariantRef ret = (cPtr == IntPtr.Zero) ? null : new selvonex.VariantRef(cPtr, false);
      if (amplcsharpPINVOKE.SWIGPendingException.Pending) throw amplcsharpPINVOKE.SWIGPendingException.Retrieve();
      return ret;
    } 
  }

}
