/*
 * Wraps a native error handler so that a C# subclass can receive its callbacks. The public
 * constructor creates and owns the native object. SwigDirectorConnect then uses reflection to find
 * which of error and warning the runtime type overrides, and gives native code one delegate per
 * override, leaving the others null. Native callbacks reach the private SwigDirectorMethod
 * bridges, which wrap the raw exception pointer without taking ownership and call the virtual
 * method. Every native call is followed by a pending-exception check, so native failures surface
 * as managed throws.
 */
using System;
using System.Runtime.InteropServices;

public class ErrorHandler : IDisposable {
  private HandleRef swigCPtr;
  protected bool swigCMemOwn;
  /// <summary>
  /// These fields keep the delegates given to native code reachable for as long as this object
  /// lives.
  /// </summary>
  private SwigDelegateErrorHandler_0 swigDelegate0;
  private SwigDelegateErrorHandler_1 swigDelegate1;

  internal ErrorHandler(IntPtr cPtr, bool cMemoryOwn) {
    swigCMemOwn = cMemoryOwn;
    swigCPtr = new HandleRef(this, cPtr);
  }

  internal static HandleRef getCPtr(ErrorHandler obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  /// <summary>
  /// Hands native ownership to the caller. It throws unless this wrapper owns the object, then
  /// clears the flag so that the following Dispose only zeroes the handle instead of deleting. It
  /// returns the original handle, and a null object yields a zero handle.
  /// </summary>
  internal static HandleRef swigRelease(ErrorHandler obj) {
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

  ~ErrorHandler() {
    Dispose(false);
  }

  public void Dispose() {
    Dispose(true);
    GC.SuppressFinalize(this);
  }

  protected virtual void Dispose(bool disposing) {
    // The zero-handle test makes a repeated Dispose do nothing, including a finalizer run after an
    // explicit Dispose.
    lock(this) {
      if (swigCPtr.Handle != IntPtr.Zero) {
        if (swigCMemOwn) {
          swigCMemOwn = false;
          amplcsharpPINVOKE.delete_ErrorHandler(swigCPtr);
        }
        swigCPtr = new HandleRef(null, IntPtr.Zero);
      }
    }
  }

  public virtual void error(SELVONEXException arg0) {
    amplcsharpPINVOKE.ErrorHandler_error(swigCPtr, SELVONEXException.getCPtr(arg0));
    if (amplcsharpPINVOKE.SWIGPendingException.Pending) throw amplcsharpPINVOKE.SWIGPendingException.Retrieve();
  }

  public virtual void warning(SELVONEXException arg0) {
    amplcsharpPINVOKE.ErrorHandler_warning(swigCPtr, SELVONEXException.getCPtr(arg0));
    if (amplcsharpPINVOKE.SWIGPendingException.Pending) throw amplcsharpPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Only this constructor connects callbacks. Wrappers built from an existing pointer through the
  /// internal constructor never route native calls to managed overrides.
  /// </summary>
  public ErrorHandler() : this(amplcsharpPINVOKE.new_ErrorHandler(), true) {
    if (amplcsharpPINVOKE.SWIGPendingException.Pending) throw amplcsharpPINVOKE.SWIGPendingException.Retrieve();
    SwigDirectorConnect();
  }

  private void SwigDirectorConnect() {
    if (SwigDerivedClassHasMethod("error", swigMethodTypes0))
      swigDelegate0 = new SwigDelegateErrorHandler_0(SwigDirectorMethoderror);
    if (SwigDerivedClassHasMethod("warning", swigMethodTypes1))
      swigDelegate1 = new SwigDelegateErrorHandler_1(SwigDirectorMethodwarning);
    amplcsharpPINVOKE.ErrorHandler_director_connect(swigCPtr, swigDelegate0, swigDelegate1);
  }

  private bool SwigDerivedClassHasMethod(string methodName, System.Type[] methodTypes) {
    System.Reflection.MethodInfo[] methodInfos = this.GetType().GetMethods(System.Reflection.BindingFlags.Public | System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Instance);
    foreach (System.Reflection.MethodInfo methodInfo in methodInfos) {
      if (methodInfo.DeclaringType == null)
        continue;
      if (methodInfo.Name != methodName)
        continue;
      System.Reflection.ParameterInfo[] parameterInfos = methodInfo.GetParameters();
      if (parameterInfos.Length != methodTypes.Length)
        continue;
      bool parametersMatch = true;
      for (int i = 0; i < parameterInfos.Length; i++) {
        if (parameterInfos[i].ParameterType != methodTypes[i]) {
          parametersMatch = false;
          break;
        }
      }
      if (!parametersMatch)
        continue;
      // True only for an override declared in a subclass. For class MyHandler overriding error,
      // DeclaringType is MyHandler while GetBaseDefinition points to ErrorHandler, so the test
      // passes. On ErrorHandler itself, IsSubclassOf fails.
      if (methodInfo.IsVirtual && methodInfo.DeclaringType.IsSubclassOf(typeof(ErrorHandler)) && methodInfo.DeclaringType != methodInfo.GetBaseDefinition().DeclaringType)
        return true;
    }
    return false;
  }

  private void SwigDirectorMethoderror(IntPtr arg0) {
    error(new SELVONEXException(arg0, false));
  }

  private void SwigDirectorMethodwarning(IntPtr arg0) {
    warning(new SELVONEXException(arg0, false));
  }

  public delegate void SwigDelegateErrorHandler_0(IntPtr arg0);
  public delegate void SwigDelegateErrorHandler_1(IntPtr arg0);

  private static System.Type[] swigMethodTypes0 = new System.Type[] { typeof(SELVONEXException) };
  private static System.Type[] swigMethodTypes1 = new System.Type[] { typeof(SELVONEXException) };
}
