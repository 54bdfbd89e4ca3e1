/*
 * Wraps a native map of named Parameter objects behind a managed handle, passing each lookup and
 * iteration call to amplcsharpPINVOKE along with the stored pointer. The outer class and its
 * nested iterator share one ownership scheme: a HandleRef holding the native address, plus a flag
 * that says whether this wrapper must delete it. Callers get iterators from begin, end or find,
 * compare them with equals or differs, read the current entry through __ref__ and advance with
 * postIncrement or postIncrementBy. After each native call, any pending exception is rethrown
 * before the result is returned.
 */
using System;
using System.Runtime.InteropServices;

internal class EntityMapParameter : IDisposable {
  /// <summary>
  /// HandleRef keeps this wrapper reachable while a native call using the handle runs; Dispose
  /// resets it to a zero handle.
  /// </summary>
  private HandleRef swigCPtr;
  /// <summary>
  /// When true, Dispose deletes the native map; when false, only the handle is cleared and the
  /// native memory is left alone.
  /// </summary>
  protected bool swigCMemOwn;

  internal EntityMapParameter(IntPtr cPtr, bool cMemoryOwn) {
    swigCMemOwn = cMemoryOwn;
    swigCPtr = new HandleRef(this, cPtr);
  }

  internal static HandleRef getCPtr(EntityMapParameter obj) {
    // A null wrapper becomes a zero handle, so null can be passed on to native calls without a
    // separate check.
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  /// <summary>
  /// Hands native ownership to the caller: the flag is cleared before Dispose, so Dispose zeroes
  /// the handle without calling delete_EntityMapParameter, and the saved handle is returned. An
  /// owned wrapper yields its pointer and is left with a zero handle; a wrapper built with
  /// cMemoryOwn false throws instead.
  /// </summary>
  internal static HandleRef swigRelease(EntityMapParameter obj) {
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

  ~EntityMapParameter() {
    Dispose(false);
  }

  public void Dispose() {
    Dispose(true);
    GC.SuppressFinalize(this);
  }

  protected virtual void Dispose(bool disposing) {
    // The lock serialises explicit Dispose and the finalizer; the zero-handle check makes any
    // second call a no-op.
    lock(this) {
      if(swigCPtr.Handle != IntPtr.Zero) {
        if (swigCMemOwn) {
          // Clearing the flag before the delete means this wrapper issues the delete at most once.
          swigCMemOwn = false;
          amplcsharpPINVOKE.delete_EntityMapParameter(swigCPtr);
        }
        swigCPtr = new HandleRef(null, IntPtr.Zero);
      }
    }
  }

  /// <summary>
  /// Native iterator over the map, following the same handle and ownership rules; whether Dispose
  /// deletes it depends on which method created it.
  /// </summary>
  public class iterator : IDisposable {
    private HandleRef swigCPtr;
    protected bool swigCMemOwn;

    internal iterator(IntPtr cPtr, bool cMemoryOwn) {
      swigCMemOwn = cMemoryOwn;
      swigCPtr = new HandleRef(this, cPtr);
    }

    internal static HandleRef getCPtr(EntityMapParameter.iterator obj) {
      return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
    }

    internal static HandleRef swigRelease(EntityMapParameter.iterator obj) {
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

    ~iterator() {
      Dispose(false);
    }

    public void Dispose() {
      Dispose(true);
      GC.SuppressFinalize(this);
    }

    protected virtual void Dispose(bool disposing) {
      lock(this) {
        if(swigCPtr.Handle != IntPtr.Zero) {
          if (swigCMemOwn) {
            swigCMemOwn = false;
            amplcsharpPINVOKE.delete_EntityMapParameter_iterator(swigCPtr);
          }
          swigCPtr = new HandleRef(null, IntPtr.Zero);
        }
      }
    }

    public bool equals(EntityMapParameter.iterator other) {
      // other goes through getCPtr, so a null iterator is passed as a zero handle.
      bool ret = amplcsharpPINVOKE.EntityMapParameter_iterator_equals(swigCPtr, EntityMapParameter.iterator.getCPtr(other));
      // A pending exception recorded during the native call is rethrown here, so ret is returned
      // only when none is pending.
      if (amplcsharpPINVOKE.SWIGPendingException.Pending) throw amplcsharpPINVOKE.SWIGPendingException.Retrieve();
      return ret;
    }

    public bool differs(EntityMapParameter.iterator other) {
      bool ret = amplcsharpPINVOKE.EntityMapParameter_iterator_differs(swigCPtr, EntityMapParameter.iterator.getCPtr(other));
      if (amplcsharpPINVOKE.SWIGPendingException.Pending) throw amplcsharpPINVOKE.SWIGPendingException.Retrieve();
      return ret;
    }

    public Parameter __ref__() {
      // The Parameter is created as owner, so disposing it deletes the native object returned
      // here.
      Parameter ret = new Parameter(amplcsharpPINVOKE.EntityMapParameter_iterator___ref__(swigCPtr), true);
      if (amplcsharpPINVOKE.SWIGPendingException.Pending) throw amplcsharpPINVOKE.SWIGPendingException.Retrieve();
      return ret;
    }

    public EntityMapParameter.iterator clone(EntityMapParameter.iterator other) {
      // Wrapped with ownership false, so disposing the result never deletes the native iterator it
      // points to.
      EntityMapParameter.iterator ret = new EntityMapParameter.iterator(amplcsharpPINVOKE.EntityMapParameter_iterator_clone(swigCPtr, EntityMapParameter.iterator.getCPtr(other)), false);
      if (amplcsharpPINVOKE.SWIGPendingException.Pending) throw amplcsharpPINVOKE.SWIGPendingException.Retrieve();
      return ret;
    }

    public EntityMapParameter.iterator postIncrement() {
      // Non-owning like clone, unlike postIncrementBy, whose result owns and deletes its native
      // iterator.
      EntityMapParameter.iterator ret = new EntityMapParameter.iterator(amplcsharpPINVOKE.EntityMapParameter_iterator_postIncrement(swigCPtr), false);
      if (amplcsharpPINVOKE.SWIGPendingException.Pending) throw amplcsharpPINVOKE.SWIGPendingException.Retrieve();
      return ret;
    }

    public EntityMapParameter.iterator postIncrementBy(int arg0) {
      EntityMapParameter.iterator ret = new EntityMapParameter.iterator(amplcsharpPINVOKE.EntityMapParameter_iterator_postIncrementBy(swigCPtr, arg0), true);
      if (amplcsharpPINVOKE.SWIGPendingException.Pending) throw amplcsharpPINVOKE.SWIGPendingException.Retrieve();
      return ret;
    }

  }

  public EntityMapParameter.iterator begin() {
    // begin, end and find return owning iterators; each must be disposed to free its native
    // memory, and the begin iterator can be compared with end through differs.
    EntityMapParameter.iterator ret = new EntityMapParameter.iterator(amplcsharpPINVOKE.EntityMapParameter_begin(swigCPtr), true);
    if (amplcsharpPINVOKE.SWIGPendingException.Pending) throw amplcsharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public EntityMapParameter.iterator end() {
    EntityMapParameter.iterator ret = new EntityMapParameter.iterator(amplcsharpPINVOKE.EntityMapParameter_end(swigCPtr), true);
    if (amplcsharpPINVOKE.SWIGPendingException.Pending) throw amplcsharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public EntityMapParameter.iterator find(string name) {
    EntityMapParameter.iterator ret = new EntityMapParameter.iterator(amplcsharpPINVOKE.EntityMapParameter_find(swigCPtr, name), true);
    if (amplcsharpPINVOKE.SWIGPendingException.Pending) throw amplcsharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public uint size() {
    // The count comes back unsigned from the native side.
    uint ret = amplcsharpPINVOKE.EntityMapParameter_size(swigCPtr);
    if (amplcsharpPINVOKE.SWIGPendingException.Pending) throw amplcsharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public Parameter getIndex(string name) {
    // Returns an owning Parameter for the given name; disposing it deletes that native object.
    Parameter ret = new Parameter(amplcsharpPINVOKE.EntityMapParameter_getIndex(swigCPtr, name), true);
    if (amplcsharpPINVOKE.SWIGPendingException.Pending) throw amplcsharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

}
