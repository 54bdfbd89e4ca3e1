/*
 * Public wrapper for a native table instance. It is a subclass of Instance and adds no members
 * beyond pointer handling. The constructor gives the base the upcast pointer and keeps the
 * original for getCPtr and deletion. Dispose frees the native object only when owned, then passes
 * control to Instance.
 */
using System;
using System.Runtime.InteropServices;

namespace selvonex {

public class TableInstance : Instance {
  private HandleRef swigCPtr;

  /// <summary>
  /// TableIteratorPair.second creates these wrappers with cMemoryOwn false, so wrappers obtained
  /// that way never delete the native object.
  /// </summary>
  internal TableInstance(IntPtr cPtr, bool cMemoryOwn) : base(amplcsharpPINVOKE.selvonex_TableInstance_SWIGUpcast(cPtr), cMemoryOwn) {
    swigCPtr = new HandleRef(this, cPtr);
  }

  internal static HandleRef getCPtr(TableInstance obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  internal static HandleRef swigRelease(TableInstance obj) {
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
          amplcsharpPINVOKE.delete_selvonex_TableInstance(swigCPtr);
        }
        swigCPtr = new HandleRef(null, IntPtr.Zero);
      }
      base.Dispose(disposing);
    }
  }

}

}
