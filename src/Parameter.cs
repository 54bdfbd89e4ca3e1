/*
 * Wraps a native parameter object behind a handle and forwards each query or assignment to a
 * matching amplcsharpPINVOKE entry point. After every native call the method checks
 * amplcsharpPINVOKE.SWIGPendingException and rethrows any exception it holds, so a native failure
 * shows up as a managed exception as soon as the call returns. The inherited swigCMemOwn flag
 * records whether this wrapper owns the native object. Dispose deletes the object only while that
 * flag is set, and swigRelease hands ownership to a caller. The set overloads write one value,
 * optionally at an index tuple, and setValues writes many values at once.
 */
using System;
using System.Runtime.InteropServices;

internal class Parameter : BasicEntityParameter {
  /// <summary>
  /// This handle is typed as Parameter and kept apart from the pointer the base receives through
  /// Parameter_SWIGUpcast. Passing this into HandleRef keeps the wrapper reachable while a native
  /// call is running.
  /// </summary>
  private HandleRef swigCPtr;

  internal Parameter(IntPtr cPtr, bool cMemoryOwn) : base(amplcsharpPINVOKE.Parameter_SWIGUpcast(cPtr), cMemoryOwn) {
    swigCPtr = new HandleRef(this, cPtr);
  }

  /// <summary>
  /// A null wrapper maps to a zero handle, so native code receives a null pointer and no
  /// NullReferenceException is raised here.
  /// </summary>
  internal static HandleRef getCPtr(Parameter obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  /// <summary>
  /// Clears the ownership flag before calling Dispose, so Dispose drops the handle without deleting
  /// the native object, then returns the old handle to the new owner. Throws ApplicationException
  /// if obj does not own its memory.
  /// </summary>
  internal static HandleRef swigRelease(Parameter obj) {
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
  /// Deletes the native object only while it is owned, then zeroes the handle so a repeated call
  /// skips the native work. The lock prevents two threads from deleting the object twice, and
  /// base.Dispose runs on every call.
  /// </summary>
  protected
 override void Dispose(bool disposing) {
    lock(this) {
      if (swigCPtr.Handle != IntPtr.Zero) {
        if (swigCMemOwn) {
          swigCMemOwn = false;
          amplcsharpPINVOKE.delete_Parameter(swigCPtr);
        }
        swigCPtr = new HandleRef(null, IntPtr.Zero);
      }
      base.Dispose(disposing);
    }
  }

  public bool isSymbolic() {
    bool ret = amplcsharpPINVOKE.Parameter_isSymbolic(swigCPtr);
    // If an exception is pending it is thrown here, and the value already in ret is discarded.
    if (amplcsharpPINVOKE.SWIGPendingException.Pending) throw amplcsharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public bool hasDefault() {
    bool ret = amplcsharpPINVOKE.Parameter_hasDefault(swigCPtr);
    if (amplcsharpPINVOKE.SWIGPendingException.Pending) throw amplcsharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public void set(selvonex.Variant value) {
    amplcsharpPINVOKE.Parameter_set__SWIG_0(swigCPtr, selvonex.Variant.getCPtr(value));
    if (amplcsharpPINVOKE.SWIGPendingException.Pending) throw amplcsharpPINVOKE.SWIGPendingException.Retrieve();
  }

  public void set(double value) {
    amplcsharpPINVOKE.Parameter_set__SWIG_1(swigCPtr, value);
    if (amplcsharpPINVOKE.SWIGPendingException.Pending) throw amplcsharpPINVOKE.SWIGPendingException.Retrieve();
  }

  public void set(string value) {
    amplcsharpPINVOKE.Parameter_set__SWIG_2(swigCPtr, value);
    if (amplcsharpPINVOKE.SWIGPendingException.Pending) throw amplcsharpPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Works like the one-argument forms, but writes at the entry named by index. A null index
  /// reaches native code as a zero handle.
  /// </summary>
  public void set(TupleBase index, selvonex.Variant value) {
    amplcsharpPINVOKE.Parameter_set__SWIG_3(swigCPtr, TupleBase.getCPtr(index), selvonex.Variant.getCPtr(value));
    if (amplcsharpPINVOKE.SWIGPendingException.Pending) throw amplcsharpPINVOKE.SWIGPendingException.Retrieve();
  }

  public void set(TupleBase index, double value) {
    amplcsharpPINVOKE.Parameter_set__SWIG_4(swigCPtr, TupleBase.getCPtr(index), value);
    if (amplcsharpPINVOKE.SWIGPendingException.Pending) throw amplcsharpPINVOKE.SWIGPendingException.Retrieve();
  }

  public void set(TupleBase index, string value) {
    amplcsharpPINVOKE.Parameter_set__SWIG_5(swigCPtr, TupleBase.getCPtr(index), value);
    if (amplcsharpPINVOKE.SWIGPendingException.Pending) throw amplcsharpPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// nvalues is passed through unchanged beside the arrays, and nothing here compares it with their
  /// lengths.
  /// </summary>
  public void setValues(TupleArray indices, double[] values, uint nvalues) {
    amplcsharpPINVOKE.Parameter_setValues__SWIG_0(swigCPtr, TupleArray.getCPtr(indices), values, nvalues);
    if (amplcsharpPINVOKE.SWIGPendingException.Pending) throw amplcsharpPINVOKE.SWIGPendingException.Retrieve();
  }

  public void setValues(TupleArray indices, string[] args, uint nvalues) {
    amplcsharpPINVOKE.Parameter_setValues__SWIG_1(swigCPtr, TupleArray.getCPtr(indices), args, nvalues);
    if (amplcsharpPINVOKE.SWIGPendingException.Pending) throw amplcsharpPINVOKE.SWIGPendingException.Retrieve();
  }

  public void setValues(double[] values, uint n) {
    amplcsharpPINVOKE.Parameter_setValues__SWIG_2(swigCPtr, values, n);
    if (amplcsharpPINVOKE.SWIGPendingException.Pending) throw amplcsharpPINVOKE.SWIGPendingException.Retrieve();
  }

  public void setValues(string[] args, uint n) {
    amplcsharpPINVOKE.Parameter_setValues__SWIG_3(swigCPtr, args, n);
    if (amplcsharpPINVOKE.SWIGPendingException.Pending) throw amplcsharpPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// All six arguments, including both index arrays, their counts and the transpose flag, are
  /// forwarded unchanged.
  /// </summary>
  public void setValues(uint num_rows, string[] row_indices, uint num_cols, string[] col_indices, double[] values, bool transpose) {
    amplcsharpPINVOKE.Parameter_setValues__SWIG_4(swigCPtr, num_rows, row_indices, num_cols, col_indices, values, transpose);
    if (amplcsharpPINVOKE.SWIGPendingException.Pending) throw amplcsharpPINVOKE.SWIGPendingException.Retrieve();
  }

  public void setValues(uint num_rows, double[] row_indices, uint num_cols, double[] col_indices, double[] values, bool transpose) {
    amplcsharpPINVOKE.Parameter_setValues__SWIG_5(swigCPtr, num_rows, row_indices, num_cols, col_indices, values, transpose);
    if (amplcsharpPINVOKE.SWIGPendingException.Pending) throw amplcsharpPINVOKE.SWIGPendingException.Retrieve();
  }

}
