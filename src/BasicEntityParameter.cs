/*
 * Gives managed code a handle on a native parameter entity, with begin and end iterators and get
 * accessors that return VariantRef values. Ownership follows Entity's swigCMemOwn flag. The
 * constructor records it through the base, swigRelease gives it away, and Dispose deletes through
 * delete_BasicEntityParameter only while the flag is still set.
 */
using System;
using System.Runtime.InteropServices;

internal class BasicEntityParameter : Entity {
  private HandleRef swigCPtr;

  internal BasicEntityParameter(IntPtr cPtr, bool cMemoryOwn) : base(amplcsharpPINVOKE.BasicEntityParameter_SWIGUpcast(cPtr), cMemoryOwn) {
    swigCPtr = new HandleRef(this, cPtr);
  }

  internal static HandleRef getCPtr(BasicEntityParameter obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  /// <summary>
  /// Example: on an owned wrapper the flag goes from true to false, Dispose then only zeroes the
  /// handles, and the caller receives the still-live pointer. Calling this again on the same object
  /// throws ApplicationException.
  /// </summary>
  internal static HandleRef swigRelease(BasicEntityParameter obj) {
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

  protected override void Dispose(bool disposing) {
    lock(this) {
      if (swigCPtr.Handle != IntPtr.Zero) {
        if (swigCMemOwn) {
          swigCMemOwn = false;
          amplcsharpPINVOKE.delete_BasicEntityParameter(swigCPtr);
        }
        swigCPtr = new HandleRef(null, IntPtr.Zero);
      }
      base.Dispose(disposing);
    }
  }

  /// <summary>
  /// Each call returns a new ParameterIterator that owns its native object and should be disposed.
  /// </summary>
  public ParameterIterator begin() {
    ParameterIterator ret = new ParameterIterator(amplcsharpPINVOKE.BasicEntityParameter_begin(swigCPtr), true);
    if (amplcsharpPINVOKE.SWIGPendingException.Pending) throw amplcsharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public ParameterIterator end() {
    ParameterIterator ret = new ParameterIterator(amplcsharpPINVOKE.BasicEntityParameter_end(swigCPtr), true);
    if (amplcsharpPINVOKE.SWIGPendingException.Pending) throw amplcsharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// get() takes no index, while get(TupleBase) selects by tuple. Both return VariantRef wrappers
  /// that own their native memory.
  /// </summary>
  public selvonex.VariantRef get() {
    selvonex.VariantRef ret = new selvonex.VariantRef(amplcsharpPINVOKE.BasicEntityParameter_get__SWIG_0(swigCPtr), true);
    if (amplcsharpPINVOKE.SWIGPendingException.Pending) throw amplcsharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public selvonex.VariantRef get(TupleBase index) {
    selvonex.VariantRef ret = new selvonex.VariantRef(amplcsharpPINVOKE.BasicEntityParameter_get__SWIG_1(swigCPtr, TupleBase.getCPtr(index)), true);
    if (amplcsharpPINVOKE.SWIGPendingException.Pending) throw amplcsharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

}
