/*
 * Wraps a native pair object whose first member is a TupleRefBase and whose second is a
 * selvonex.ConstraintInstance, with every operation forwarded through amplcsharpPINVOKE. A
 * HandleRef holds the native address, and swigCMemOwn records whether this wrapper must free it.
 * Dispose, the finalizer and swigRelease each clear the handle, so the native delete runs at most
 * once per owning wrapper. After every native call, a pending SWIGPendingException is rethrown so
 * that native-side errors surface as managed exceptions.
 */
using System;
using System.Runtime.InteropServices;

public class ConstraintIteratorPair : IDisposable {
  /// <summary>
  /// The HandleRef pairs the native address with this wrapper, which keeps the wrapper from being
  /// collected while a P/Invoke call is still using the address.
  /// </summary>
  private HandleRef swigCPtr;
  /// <summary>
  /// True only when this wrapper must delete the native object. It is set by the constructor
  /// argument and cleared before the delete or when ownership is released.
  /// </summary>
  protected bool swigCMemOwn;

  internal ConstraintIteratorPair(IntPtr cPtr, bool cMemoryOwn) {
    swigCMemOwn = cMemoryOwn;
    swigCPtr = new HandleRef(this, cPtr);
  }

  /// <summary>
  /// A null wrapper maps to a zero handle, so the native call receives a null pointer instead of
  /// the managed code throwing NullReferenceException.
  /// </summary>
  internal static HandleRef getCPtr(ConstraintIteratorPair obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  /// <summary>
  /// Moves the native pointer to a new owner. Ownership is cleared before Dispose, so Dispose only
  /// forgets the handle and does not delete, and the copied handle is returned still valid. A
  /// non-owning wrapper throws.
  /// </summary>
  internal static HandleRef swigRelease(ConstraintIteratorPair obj) {
    if (obj != null) {
      if (!obj.swigCMemOwn)
        throw new global::System.ApplicationException("Cannot release ownership as memory is not owned");
      HandleRef ptr = obj.swigCPtr;
      obj.swigCMemOwn = false;
      obj.Dispose();
      return ptr;
    } else {
      return new HandleRef(null, IntPtr.Zero);
    }
  }

  ~ConstraintIteratorPair() {
    Dispose(false);
  }

  public void Dispose() {
    Dispose(true);
    global::System.GC.SuppressFinalize(this);
  }

  protected virtual void Dispose(bool disposing) {
    // The lock stops a finalizer and an explicit Dispose from both deleting. The zero check turns
    // any repeat call into a no-op. A non-owning wrapper only drops its handle.
    lock(this) {
      if(swigCPtr.Handle != IntPtr.Zero) {
        if (swigCMemOwn) {
          swigCMemOwn = false;
          amplcsharpPINVOKE.delete_ConstraintIteratorPair(swigCPtr);
        }
        swigCPtr = new HandleRef(null, IntPtr.Zero);
      }
    }
  }

  /// <summary>
  /// Both public constructors create a fresh native object and take ownership of it by passing
  /// true.
  /// </summary>
  public ConstraintIteratorPair(TupleRefBase first, selvonex.ConstraintInstance second) : this(amplcsharpPINVOKE.new_ConstraintIteratorPair__SWIG_0(TupleRefBase.getCPtr(first), selvonex.ConstraintInstance.getCPtr(second)), true) {
    if (amplcsharpPINVOKE.SWIGPendingException.Pending) throw amplcsharpPINVOKE.SWIGPendingException.Retrieve();
  }

  public ConstraintIteratorPair(ConstraintIteratorPair other) : this(amplcsharpPINVOKE.new_ConstraintIteratorPair__SWIG_1(ConstraintIteratorPair.getCPtr(other)), true) {
    if (amplcsharpPINVOKE.SWIGPendingException.Pending) throw amplcsharpPINVOKE.SWIGPendingException.Retrieve();
  }

  public TupleRefBase first {
    set {
      amplcsharpPINVOKE.ConstraintIteratorPair_first_set(swigCPtr, TupleRefBase.getCPtr(value));
      if (amplcsharpPINVOKE.SWIGPendingException.Pending) throw amplcsharpPINVOKE.SWIGPendingException.Retrieve();
    } 
    get {
      IntPtr cPtr = amplcsharpPINVOKE.ConstraintIteratorPair_first_get(swigCPtr);
      // The returned wrapper is non-owning, so disposing it frees nothing, and a zero pointer
      // comes back as null. Getters create a new wrapper on each call.
      TupleRefBase ret = (cPtr == IntPtr.Zero) ? null : new TupleRefBase(cPtr, false);
      if (amplcsharpPINVOKE.SWIGPendingException.Pending) throw amplcsharpPINVOKE.SWIGPendingException.Retrieve();
      return ret;
    } 
  }

  public selvonex.ConstraintInstance second {
    set {
      amplcsharpPINVOKE.ConstraintIteratorPair_second_set(swigCPtr, selvonex.ConstraintInstance.getCPtr(value));
      if (amplcsharpPINVOKE.SWIGPendingException.Pending) throw amplcsharpPINVOKE.SWIGPendingException.Retrieve();
    } 
    get {
      IntPtr cPtr = amplcsharpPINVOKE.ConstraintIteratorPair_second_get(swigCPtr);
      selvonex.ConstraintInstance ret = (cPtr == IntPtr.Zero) ? null : new selvonex.ConstraintInstance(cPtr, false);
      if (amplcsharpPINVOKE.SWIGPendingException.Pending) throw amplcsharpPINVOKE.SWIGPendingException.Retrieve();
      return ret;
    } 
  }

}
