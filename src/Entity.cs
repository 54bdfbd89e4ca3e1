/*
 * Base wrapper for every native entity. It holds the upcast pointer, the ownership flag shared
 * with subclasses, and the common queries such as name, type, instance count and value tables.
 * Derived classes override Dispose(bool), delete their own typed pointer first and then call down
 * here. As a result, delete_Entity runs only for an Entity that is still owned at this point.
 * Explicit Dispose and the finalizer both end in Dispose(bool), and the zeroed handle makes any
 * later call a no-op.
 */
using System;
using System.Runtime.InteropServices;

internal class Entity : IDisposable {
  private HandleRef swigCPtr;
  /// <summary>
  /// Protected so subclasses and their swigRelease can clear it; whichever level clears it first is
  /// the one that deletes.
  /// </summary>
  protected bool swigCMemOwn;

  internal Entity(IntPtr cPtr, bool cMemoryOwn) {
    swigCMemOwn = cMemoryOwn;
    swigCPtr = new HandleRef(this, cPtr);
  }

  internal static HandleRef getCPtr(Entity obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  internal static HandleRef swigRelease(Entity obj) {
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
  /// Runs only if Dispose() was never called, because Dispose() suppresses finalization.
  /// </summary>
  ~Entity() {
    Dispose(false);
  }

  public void Dispose() {
    Dispose(true);
    GC.SuppressFinalize(this);
  }

  /// <summary>
  /// The disposing flag is ignored; explicit and finalizer calls do the same work under lock(this).
  /// </summary>
  protected virtual void Dispose(bool disposing) {
    lock(this) {
      if (swigCPtr.Handle != IntPtr.Zero) {
        if (swigCMemOwn) {
          swigCMemOwn = false;
          amplcsharpPINVOKE.delete_Entity(swigCPtr);
        }
        swigCPtr = new HandleRef(null, IntPtr.Zero);
      }
    }
  }

  public string name() {
    string ret = amplcsharpPINVOKE.Entity_name(swigCPtr);
    if (amplcsharpPINVOKE.SWIGPendingException.Pending) throw amplcsharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public string type() {
    string ret = amplcsharpPINVOKE.Entity_type(swigCPtr);
    if (amplcsharpPINVOKE.SWIGPendingException.Pending) throw amplcsharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public int indexarity() {
    int ret = amplcsharpPINVOKE.Entity_indexarity(swigCPtr);
    if (amplcsharpPINVOKE.SWIGPendingException.Pending) throw amplcsharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public bool isScalar() {
    bool ret = amplcsharpPINVOKE.Entity_isScalar(swigCPtr);
    if (amplcsharpPINVOKE.SWIGPendingException.Pending) throw amplcsharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public int numInstances() {
    int ret = amplcsharpPINVOKE.Entity_numInstances(swigCPtr);
    if (amplcsharpPINVOKE.SWIGPendingException.Pending) throw amplcsharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Returns a new StringArray wrapper that owns its native array.
  /// </summary>
  public StringArray getIndexingSets() {
    StringArray ret = new StringArray(amplcsharpPINVOKE.Entity_getIndexingSets(swigCPtr), true);
    if (amplcsharpPINVOKE.SWIGPendingException.Pending) throw amplcsharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public string toString() {
    string ret = amplcsharpPINVOKE.Entity_toString(swigCPtr);
    if (amplcsharpPINVOKE.SWIGPendingException.Pending) throw amplcsharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public DataFrameBase getValues() {
    DataFrameBase ret = new DataFrameBase(amplcsharpPINVOKE.Entity_getValues__SWIG_0(swigCPtr), true);
    if (amplcsharpPINVOKE.SWIGPendingException.Pending) throw amplcsharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// The array and n are both passed to native code; managed code does not check that n matches
  /// suffixes.Length.
  /// </summary>
  public DataFrameBase getValues(string[] suffixes, int n) {
    DataFrameBase ret = new DataFrameBase(amplcsharpPINVOKE.Entity_getValues__SWIG_1(swigCPtr, suffixes, n), true);
    if (amplcsharpPINVOKE.SWIGPendingException.Pending) throw amplcsharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// A null data argument becomes a zero handle via DataFrameBase.getCPtr.
  /// </summary>
  public void setValues(DataFrameBase data) {
    amplcsharpPINVOKE.Entity_setValues(swigCPtr, DataFrameBase.getCPtr(data));
    if (amplcsharpPINVOKE.SWIGPendingException.Pending) throw amplcsharpPINVOKE.SWIGPendingException.Retrieve();
  }

}
