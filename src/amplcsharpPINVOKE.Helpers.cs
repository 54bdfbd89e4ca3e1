/*
 * Carries native errors into managed code. Native callbacks registered at startup record an
 * exception in a per-thread slot, and every wrapper checks that slot after its native call and
 * throws what it finds. Each helper class registers its delegates when constructed, and static
 * fields keep those delegates alive for as long as native code may call them.
 */
using System;
using System.Runtime.InteropServices;

partial class amplcsharpPINVOKE {

  // Without a static constructor the type could be marked beforefieldinit, and a call to an extern
  // alone would then not run the static initializers that register the helpers below.
  static amplcsharpPINVOKE() {
  }

  public static class SWIGPendingException {
    /// <summary>
    /// ThreadStatic gives each thread its own slot, so an error from a native call on one thread is
    /// never thrown on another.
    /// </summary>
    [ThreadStatic]
    private static Exception pendingException;

    public static bool Pending {
      get { return pendingException != null; }
    }

    public static void Set(Exception e) {
      // Keeps the first exception; a second error reported before Retrieve is dropped.
      if (pendingException == null)
        pendingException = e;
    }

    public static Exception Retrieve() {
      // Reading and clearing together means each recorded exception is thrown once, and Pending is
      // false afterwards.
      Exception e = pendingException;
      pendingException = null;
      return e;
    }
  }

  protected class SWIGStringHelper {
    public delegate string SWIGStringDelegate(string message);
    /// <summary>
    /// Identity delegate: native code passes text in and gets the same text back as a managed
    /// string.
    /// </summary>
    static SWIGStringDelegate stringDelegate = message => message;

    [DllImport("csharpswigwrapper", EntryPoint="SWIGRegisterStringCallback_amplcsharp")]
    static extern void SWIGRegisterStringCallback_amplcsharp(SWIGStringDelegate d);

    public SWIGStringHelper() {
      SWIGRegisterStringCallback_amplcsharp(stringDelegate);
    }
  }

  protected class SWIGExceptionHelper {
    public delegate void ExceptionDelegate(string message);
    /// <summary>
    /// Each delegate builds one exception type from the native message and records it through Set;
    /// the out-of-range one passes null as the parameter name.
    /// </summary>
    static ExceptionDelegate applicationDelegate = m => SWIGPendingException.Set(new ApplicationException(m));
    static ExceptionDelegate argumentDelegate = m => SWIGPendingException.Set(new ArgumentException(m));
    static ExceptionDelegate argumentOutOfRangeDelegate = m => SWIGPendingException.Set(new ArgumentOutOfRangeException(null, m));

    [DllImport("csharpswigwrapper", EntryPoint="SWIGRegisterExceptionCallbacks_amplcsharp")]
    static extern void SWIGRegisterExceptionCallbacks_amplcsharp(ExceptionDelegate application, ExceptionDelegate argument, ExceptionDelegate argumentOutOfRange);

    public SWIGExceptionHelper() {
      SWIGRegisterExceptionCallbacks_amplcsharp(applicationDelegate, argumentDelegate, argumentOutOfRangeDelegate);
    }
  }

  private class CustomExceptionHelper {
    public delegate void CustomExceptionDelegate(string sourceName, int lineNumber, int offset, string message);
    /// <summary>
    /// Held in a static field so the delegate is not collected while native code keeps its
    /// reference.
    /// </summary>
    static CustomExceptionDelegate customDelegate = SetPending;

    [DllImport("csharpswigwrapper", EntryPoint="SWIGRegisterCustomExceptionCallback_amplcsharp")]
    static extern void SWIGRegisterCustomExceptionCallback_amplcsharp(CustomExceptionDelegate d);

    static void SetPending(string sourceName, int lineNumber, int offset, string message) {
      // The constructor below rethrows a pending exception, which must not escape into native code.
      if (!SWIGPendingException.Pending)
        SWIGPendingException.Set(new SELVONEXException(sourceName, lineNumber, offset, message));
    }

    public CustomExceptionHelper() {
      SWIGRegisterCustomExceptionCallback_amplcsharp(customDelegate);
    }
  }
}
