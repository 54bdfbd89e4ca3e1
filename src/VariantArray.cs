/*
 * Wraps a native array of variants that is sized once at construction and filled one slot at a
 * time through setitem.
 */
using System;
using System.Runtime.InteropServices;

internal class VariantArray : IDisposable {
  private HandleRef swigCPtr;
  protected bool swigCMemOwn;

  internal VariantArray(IntPtr cPtr, bool cMemoryOwn) {
    swigCMemOwn = cMemoryOwn;
    swigCPtr = new HandleRef(this, cPtr);
  }

  internal static HandleRef getCPtr(VariantArray obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  internal static HandleRef swigRelease(VariantArray obj) {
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

  ~VariantArray() {
    // Owned arrays are also deleted here, because Dispose(bool) ignores its argument.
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
          amplcsharpPINVOKE.delete_VariantArray(swigCPtr);
        }
        swigCPtr = new HandleRef(null, IntPtr.Zero);
      }
    }
  }

  /// <summary>
  /// The new native array is owned by this wrapper; nelements is passed on without any check here.
  /// </summary>
  public VariantArray(int nelements) : this(amplcsharpPINVOKE.new_VariantArray(nelements), true) {
    if (amplcsharpPINVOKE.SWIGPendingException.Pending) throw amplcsharpPINVOKE.SWIGPendingException.Retrieve();
  }

  public void setitem(int index, selvonex.Variant value) {
    // Only the Variant's handle is passed, and the Variant wrapper keeps its own ownership; a null
    // value becomes a zero pointer, and the index is not bounds-checked on this side.
    amplcsharpPINVOKE.VariantArray_setitem(swigCPtr, index, selvonex.Variant.getCPtr(value));
    if (amplcsharpPINVOKE.SWIGPendingException.Pending) throw amplcsharpPINVOKE.SWIGPendingException.Retrieve();
  }

}
