/*
 * Wraps a native exception that carries a source name, line number, offset and message, so callers
 * can throw and catch it as a .NET Exception. Each property reads its value from the native object
 * through amplcsharpPINVOKE on every access and does not cache it. Any error recorded during that
 * call is rethrown here. The wrapper tracks whether it owns the native object, and only an owning
 * wrapper deletes it, either through Dispose or, if that is never called, the finalizer.
 */
using System;
using System.Runtime.InteropServices;

public class SELVONEXException : Exception, IDisposable {
  /// <summary>
  /// Native pointer paired with this wrapper. HandleRef keeps the wrapper reachable until a native
  /// call that uses it returns. It is zero once disposed.
  /// </summary>
  private HandleRef swigCPtr;
  /// <summary>
  /// True when this wrapper is responsible for deleting the native object.
  /// </summary>
  protected bool swigCMemOwn;

  internal SELVONEXException(IntPtr cPtr, bool cMemoryOwn) {
    swigCMemOwn = cMemoryOwn;
    swigCPtr = new HandleRef(this, cPtr);
  }

  internal static HandleRef getCPtr(SELVONEXException obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  /// <summary>
  /// Hands ownership to the caller. Clearing the flag before Dispose stops the native object from
  /// being deleted, while the returned copy still holds the pointer. It fails when ownership is not
  /// held, and a null argument gives a zero handle.
  /// </summary>
  internal static HandleRef swigRelease(SELVONEXException obj) {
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

  ~SELVONEXException() {
    Dispose(false);
  }

  public void Dispose() {
    Dispose(true);
    GC.SuppressFinalize(this);
  }

  protected virtual void Dispose(bool disposing) {
    lock(this) {
      // Clearing the flag before the delete and zeroing the handle afterwards make a second
      // Dispose, or a finalizer run after Dispose, do nothing.
      if (swigCPtr.Handle != IntPtr.Zero) {
        if (swigCMemOwn) {
          swigCMemOwn = false;
          amplcsharpPINVOKE.delete_SELVONEXException(swigCPtr);
        }
        swigCPtr = new HandleRef(null, IntPtr.Zero);
      }
    }
  }

  public SELVONEXException(string sourceName, int lineNumber, int offset, string message) : this(amplcsharpPINVOKE.new_SELVONEXException__SWIG_3(sourceName, lineNumber, offset, message), true) {
    // Native errors are recorded as pending instead of thrown across the boundary; this check
    // rethrows them before the caller receives the object.
    if (amplcsharpPINVOKE.SWIGPendingException.Pending) throw amplcsharpPINVOKE.SWIGPendingException.Retrieve();
  }

  public string SourceName {
    get {
      string ret = amplcsharpPINVOKE.SELVONEXException_getSourceName(swigCPtr);
      if (amplcsharpPINVOKE.SWIGPendingException.Pending) throw amplcsharpPINVOKE.SWIGPendingException.Retrieve();
      return ret;
    }
  }

  public int LineNumber {
    get {
      int ret = amplcsharpPINVOKE.SELVONEXException_LineNumber_get(swigCPtr);
      if (amplcsharpPINVOKE.SWIGPendingException.Pending) throw amplcsharpPINVOKE.SWIGPendingException.Retrieve();
      return ret;
    }
  }

  public int Offset {
    get {
      int ret = amplcsharpPINVOKE.SELVONEXException_Offset_get(swigCPtr);
      if (amplcsharpPINVOKE.SWIGPendingException.Pending) throw amplcsharpPINVOKE.SWIGPendingException.Retrieve();
      return ret;
    }
  }

  /// <summary>
  /// Overrides Exception.Message so the text always comes from the native object and never from the
  /// base constructor.
  /// </summary>
  public override string Message {
    get {
      string ret = amplcsharpPINVOKE.SELVONEXException_getMessage(swigCPtr);
      if (amplcsharpPINVOKE.SWIGPendingException.Pending) throw amplcsharpPINVOKE.SWIGPendingException.Retrieve();
      return ret;
    }
  }

}
