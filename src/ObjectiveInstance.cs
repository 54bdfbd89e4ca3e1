/*
 * Subclass of Instance for one objective entry. It exposes statuses, message and result as
 * strings, Drop and Restore to change the entry, and read-only Value, ExitCode and IsMinimization
 * properties. Construction upcasts the native pointer for the Instance base, while this class
 * keeps the original pointer for its own calls. Disposal deletes through the derived pointer and
 * then lets Instance.Dispose zero its handle.
 */
using System;
using System.Runtime.InteropServices;

namespace selvonex {

public class ObjectiveInstance : Instance {
  private HandleRef swigCPtr;

  internal ObjectiveInstance(IntPtr cPtr, bool cMemoryOwn) : base(amplcsharpPINVOKE.selvonex_ObjectiveInstance_SWIGUpcast(cPtr), cMemoryOwn) {
    swigCPtr = new HandleRef(this, cPtr);
  }

  internal static HandleRef getCPtr(ObjectiveInstance obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  /// <summary>
  /// Hides Instance.swigRelease and returns this class's typed handle. The Dispose it triggers
  /// zeroes both this handle and the base handle without deleting.
  /// </summary>
  internal static HandleRef swigRelease(ObjectiveInstance obj) {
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
  /// Clearing swigCMemOwn here matters. Instance.Dispose reads the same protected flag, finds it
  /// false and skips delete_selvonex_Instance, so the native object is deleted once. Finalization
  /// still reaches this override because Instance's finalizer calls the virtual Dispose(false).
  /// </summary>
  protected override void Dispose(bool disposing) {
    lock(this) {
      if (swigCPtr.Handle != IntPtr.Zero) {
        if (swigCMemOwn) {
          swigCMemOwn = false;
          amplcsharpPINVOKE.delete_selvonex_ObjectiveInstance(swigCPtr);
        }
        swigCPtr = new HandleRef(null, IntPtr.Zero);
      }
      base.Dispose(disposing);
    }
  }

  public string astatus() {
    string ret = amplcsharpPINVOKE.selvonex_ObjectiveInstance_astatus(swigCPtr);
    if (amplcsharpPINVOKE.SWIGPendingException.Pending) throw amplcsharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public string sstatus() {
    string ret = amplcsharpPINVOKE.selvonex_ObjectiveInstance_sstatus(swigCPtr);
    if (amplcsharpPINVOKE.SWIGPendingException.Pending) throw amplcsharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public string message() {
    string ret = amplcsharpPINVOKE.selvonex_ObjectiveInstance_message(swigCPtr);
    if (amplcsharpPINVOKE.SWIGPendingException.Pending) throw amplcsharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public string result() {
    string ret = amplcsharpPINVOKE.selvonex_ObjectiveInstance_result(swigCPtr);
    if (amplcsharpPINVOKE.SWIGPendingException.Pending) throw amplcsharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public void Drop() {
    amplcsharpPINVOKE.selvonex_ObjectiveInstance_Drop(swigCPtr);
    if (amplcsharpPINVOKE.SWIGPendingException.Pending) throw amplcsharpPINVOKE.SWIGPendingException.Retrieve();
  }

  public void Restore() {
    amplcsharpPINVOKE.selvonex_ObjectiveInstance_Restore(swigCPtr);
    if (amplcsharpPINVOKE.SWIGPendingException.Pending) throw amplcsharpPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Each property read makes a fresh native call; nothing is cached on the managed side.
  /// </summary>
  public double Value {
    get {
      double ret = amplcsharpPINVOKE.selvonex_ObjectiveInstance_Value_get(swigCPtr);
      if (amplcsharpPINVOKE.SWIGPendingException.Pending) throw amplcsharpPINVOKE.SWIGPendingException.Retrieve();
      return ret;
    }
  }

  public int ExitCode {
    get {
      int ret = amplcsharpPINVOKE.selvonex_ObjectiveInstance_ExitCode_get(swigCPtr);
      if (amplcsharpPINVOKE.SWIGPendingException.Pending) throw amplcsharpPINVOKE.SWIGPendingException.Retrieve();
      return ret;
    }
  }

  public bool IsMinimization {
    get {
      bool ret = amplcsharpPINVOKE.selvonex_ObjectiveInstance_IsMinimization_get(swigCPtr);
      if (amplcsharpPINVOKE.SWIGPendingException.Pending) throw amplcsharpPINVOKE.SWIGPendingException.Retrieve();
      return ret;
    }
  }

}

}
