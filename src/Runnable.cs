/*
 * Lets managed code supply the body of a native run callback. The public constructor creates the
 * native object, checks for a pending exception, and then calls Runnable_director_connect. It
 * passes a delegate only when the runtime type overrides run. That delegate calls
 * SwigDirectorMethodrun, which dispatches virtually to the override. Calling run on a plain
 * Runnable invokes the native Runnable_run.
 */
using System;
using System.Runtime.InteropServices;

public class Runnable : IDisposable {
  private HandleRef swigCPtr;
  protected bool swigCMemOwn;
  /// <summary>
  /// Keeping the delegate in a field keeps it reachable for as long as this object is.
  /// </summary>
  private SwigDelegateRunnable_0 swigDelegate0;

  internal Runnable(IntPtr cPtr, bool cMemoryOwn) {
    swigCMemOwn = cMemoryOwn;
    swigCPtr = new HandleRef(this, cPtr);
  }

  internal static HandleRef getCPtr(Runnable obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  internal static HandleRef swigRelease(Runnable obj) {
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

  ~Runnable() {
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
          amplcsharpPINVOKE.delete_Runnable(swigCPtr);
        }
        swigCPtr = new HandleRef(null, IntPtr.Zero);
      }
    }
  }

  public virtual void run() {
    amplcsharpPINVOKE.Runnable_run(swigCPtr);
    if (amplcsharpPINVOKE.SWIGPendingException.Pending) throw amplcsharpPINVOKE.SWIGPendingException.Retrieve();
  }

  public Runnable() : this(amplcsharpPINVOKE.new_Runnable(), true) {
    if (amplcsharpPINVOKE.SWIGPendingException.Pending) throw amplcsharpPINVOKE.SWIGPendingException.Retrieve();
    // Connecting only after the pending check means a failed native construction never gets a
    // delegate registered.
    SwigDirectorConnect();
  }

  private void SwigDirectorConnect() {
    // If run is not overridden, swigDelegate0 stays null, and null is what director_connect
    // receives.
    if (SwigDerivedClassHasMethod("run", swigMethodTypes0))
      swigDelegate0 = new SwigDelegateRunnable_0(SwigDirectorMethodrun);
    amplcsharpPINVOKE.Runnable_director_connect(swigCPtr, swigDelegate0);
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
      // Accepts only a virtual run declared in a Runnable subclass that overrides an inherited
      // run. Example: for class Job : Runnable with override run, DeclaringType is Job and the
      // base definition's type is Runnable, so the test is true. Runnable's own run fails
      // IsSubclassOf, and a run declared with new fails the base-definition test.
      if (methodInfo.IsVirtual && methodInfo.DeclaringType.IsSubclassOf(typeof(Runnable)) && methodInfo.DeclaringType != methodInfo.GetBaseDefinition().DeclaringType)
        return true;
    }
    return false;
  }

  private void SwigDirectorMethodrun() {
    run();
  }

  public delegate void SwigDelegateRunnable_0();

  /// <summary>
  /// The array is empty because run takes no parameters, so only zero-argument methods named run
  /// can match.
  /// </summary>
  private static System.Type[] swigMethodTypes0 = new System.Type[]{};
}
