/*
 * Wraps a native output handler whose output callback can be overridden in C#. The public
 * constructor creates and owns the native object. SwigDirectorConnect then checks by reflection
 * whether the runtime type overrides output(Kind, string), and gives native code a delegate to
 * SwigDirectorMethodoutput only in that case, otherwise null. Native calls arrive with kind as an
 * int, which is cast back to Kind before the virtual call.
 */
using System;
using System.Runtime.InteropServices;

public class OutputHandler : IDisposable {
  private HandleRef swigCPtr;
  protected bool swigCMemOwn;
  /// <summary>
  /// This field keeps the delegate given to native code reachable while this handler lives.
  /// </summary>
  private SwigDelegateOutputHandler_0 swigDelegate0;

  internal OutputHandler(IntPtr cPtr, bool cMemoryOwn) {
    swigCMemOwn = cMemoryOwn;
    swigCPtr = new HandleRef(this, cPtr);
  }

  internal static HandleRef getCPtr(OutputHandler obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  internal static HandleRef swigRelease(OutputHandler obj) {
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

  ~OutputHandler() {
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
          amplcsharpPINVOKE.delete_OutputHandler(swigCPtr);
        }
        swigCPtr = new HandleRef(null, IntPtr.Zero);
      }
    }
  }

  public virtual void output(Kind kind, string msg) {
    // Kind crosses to native code as its int value, and SwigDirectorMethodoutput reverses the
    // cast.
    amplcsharpPINVOKE.OutputHandler_output(swigCPtr, (int)kind, msg);
    if (amplcsharpPINVOKE.SWIGPendingException.Pending) throw amplcsharpPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Only this constructor connects the callback; wrappers built with the internal constructor
  /// never forward native output to an override.
  /// </summary>
  public OutputHandler() : this(amplcsharpPINVOKE.new_OutputHandler(), true) {
    if (amplcsharpPINVOKE.SWIGPendingException.Pending) throw amplcsharpPINVOKE.SWIGPendingException.Retrieve();
    SwigDirectorConnect();
  }

  private void SwigDirectorConnect() {
    if (SwigDerivedClassHasMethod("output", swigMethodTypes0))
      swigDelegate0 = new SwigDelegateOutputHandler_0(SwigDirectorMethodoutput);
    amplcsharpPINVOKE.OutputHandler_director_connect(swigCPtr, swigDelegate0);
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
      // Example: class Log : OutputHandler overriding output(Kind, string) has DeclaringType Log
      // while its base definition is declared in OutputHandler, so this returns true. Overloads
      // with other parameter types were already skipped by the type loop.
      if (methodInfo.IsVirtual && methodInfo.DeclaringType.IsSubclassOf(typeof(OutputHandler)) && methodInfo.DeclaringType != methodInfo.GetBaseDefinition().DeclaringType)
        return true;
    }
    return false;
  }

  private void SwigDirectorMethodoutput(int kind, string msg) {
    output((Kind)kind, msg);
  }

  public delegate void SwigDelegateOutputHandler_0(int kind, string msg);

  /// <summary>
  /// An override is detected only if its parameter types match this list one for one and in order.
  /// </summary>
  private static System.Type[] swigMethodTypes0 = new System.Type[] { typeof(Kind), typeof(string) };
}
