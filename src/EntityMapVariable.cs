/*
 * Wraps a native map of named Variable objects, forwarding lookups and iteration to
 * amplcsharpPINVOKE through a stored HandleRef. The map and its nested iterator share the same
 * lifetime rules: an ownership flag decides whether Dispose deletes the native object, and the
 * handle is zeroed afterwards so later calls do nothing. Iteration starts from begin or find,
 * compares against end with equals or differs, reads each Variable with __ref__, and steps with
 * postIncrement or postIncrementBy. Every native call is followed by a pending-exception check
 * that rethrows before returning.
 */
using System;
using System.Runtime.InteropServices;

internal class EntityMapVariable : IDisposable {
  /// <summary>
  /// Native address of the map, kept as a HandleRef so this wrapper stays reachable during native
  /// calls.
  /// </summary>
  private HandleRef swigCPtr;
  /// <summary>
  /// True when Dispose must call delete_EntityMapVariable; false when the memory is owned
  /// elsewhere.
  /// </summary>
  protected bool swigCMemOwn;

  internal EntityMapVariable(IntPtr cPtr, bool cMemoryOwn) {
    swigCMemOwn = cMemoryOwn;
    swigCPtr = new HandleRef(this, cPtr);
  }

  internal static HandleRef getCPtr(EntityMapVariable obj) {
    // Null maps to a zero handle, so callers need no null check before native calls.
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  /// <summary>
  /// Passes native ownership to the caller. The flag is cleared before Dispose, so the map is not
  /// deleted, only detached, and the old handle is returned. A wrapper that never owned its memory
  /// throws rather than returning a handle.
  /// </summary>
  internal static HandleRef swigRelease(EntityMapVariable obj) {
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

  ~EntityMapVariable() {
    Dispose(false);
  }

  public void Dispose() {
    Dispose(true);
    GC.SuppressFinalize(this);
  }

  protected virtual void Dispose(bool disposing) {
    // The lock keeps Dispose and the finalizer from running this at once; after the handle is
    // zeroed, a repeat call does nothing.
    lock(this) {
      if(swigCPtr.Handle != IntPtr.Zero) {
        if (swigCMemOwn) {
          // Clearing ownership before the delete keeps the native delete to a single call.
          swigCMemOwn = false;
          amplcsharpPINVOKE.delete_EntityMapVariable(swigCPtr);
        }
        swigCPtr = new HandleRef(null, IntPtr.Zero);
      }
    }
  }

  /// <summary>
  /// Iterator over the native map; postIncrementBy, begin, end and find give owning instances,
  /// while clone and postIncrement give non-owning ones.
  /// </summary>
  public class iterator : IDisposable {
    private HandleRef swigCPtr;
    protected bool swigCMemOwn;

    internal iterator(IntPtr cPtr, bool cMemoryOwn) {
      swigCMemOwn = cMemoryOwn;
      swigCPtr = new HandleRef(this, cPtr);
    }

    internal static HandleRef getCPtr(EntityMapVariable.iterator obj) {
      return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
    }

    internal static HandleRef swigRelease(EntityMapVariable.iterator obj) {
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
            amplcsharpPINVOKE.delete_EntityMapVariable_iterator(swigCPtr);
          }
          swigCPtr = new HandleRef(null, IntPtr.Zero);
        }
      }
    }

    public bool equals(EntityMapVariable.iterator other) {
      // A null other reaches native code as a zero handle through getCPtr.
      bool ret = amplcsharpPINVOKE.EntityMapVariable_iterator_equals(swigCPtr, EntityMapVariable.iterator.getCPtr(other));
      // Any exception pending from the native call is thrown here instead of returning ret.
      if (amplcsharpPINVOKE.SWIGPendingException.Pending) throw amplcsharpPINVOKE.SWIGPendingException.Retrieve();
      return ret;
    }

    public bool differs(EntityMapVariable.iterator other) {
      bool ret = amplcsharpPINVOKE.EntityMapVariable_iterator_differs(swigCPtr, EntityMapVariable.iterator.getCPtr(other));
      if (amplcsharpPINVOKE.SWIGPendingException.Pending) throw amplcsharpPINVOKE.SWIGPendingException.Retrieve();
      return ret;
    }

    public Variable __ref__() {
      // The Variable wrapper owns the returned native object and deletes it on Dispose.
      Variable ret = new Variable(amplcsharpPINVOKE.EntityMapVariable_iterator___ref__(swigCPtr), true);
      if (amplcsharpPINVOKE.SWIGPendingException.Pending) throw amplcsharpPINVOKE.SWIGPendingException.Retrieve();
      return ret;
    }

    public EntityMapVariable.iterator clone(EntityMapVariable.iterator other) {
      // Non-owning, so disposing the result leaves its native iterator in place.
      EntityMapVariable.iterator ret = new EntityMapVariable.iterator(amplcsharpPINVOKE.EntityMapVariable_iterator_clone(swigCPtr, EntityMapVariable.iterator.getCPtr(other)), false);
      if (amplcsharpPINVOKE.SWIGPendingException.Pending) throw amplcsharpPINVOKE.SWIGPendingException.Retrieve();
      return ret;
    }

    public EntityMapVariable.iterator postIncrement() {
      // Non-owning as well; only postIncrementBy's result deletes its native iterator.
      EntityMapVariable.iterator ret = new EntityMapVariable.iterator(amplcsharpPINVOKE.EntityMapVariable_iterator_postIncrement(swigCPtr), false);
      if (amplcsharpPINVOKE.SWIGPendingException.Pending) throw amplcsharpPINVOKE.SWIGPendingException.Retrieve();
      return ret;
    }

    public EntityMapVariable.iterator postIncrementBy(int arg0) {
      EntityMapVariable.iterator ret = new EntityMapVariable.iterator(amplcsharpPINVOKE.EntityMapVariable_iterator_postIncrementBy(swigCPtr, arg0), true);
      if (amplcsharpPINVOKE.SWIGPendingException.Pending) throw amplcsharpPINVOKE.SWIGPendingException.Retrieve();
      return ret;
    }

  }

  public EntityMapVariable.iterator begin() {
    // Owning iterator; dispose it, like those from end and find, to free its native memory.
    EntityMapVariable.iterator ret = new EntityMapVariable.iterator(amplcsharpPINVOKE.EntityMapVariable_begin(swigCPtr), true);
    if (amplcsharpPINVOKE.SWIGPendingException.Pending) throw amplcsharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public EntityMapVariable.iterator end() {
    EntityMapVariable.iterator ret = new EntityMapVariable.iterator(amplcsharpPINVOKE.EntityMapVariable_end(swigCPtr), true);
    if (amplcsharpPINVOKE.SWIGPendingException.Pending) throw amplcsharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public EntityMapVariable.iterator find(string name) {
    EntityMapVariable.iterator ret = new EntityMapVariable.iterator(amplcsharpPINVOKE.EntityMapVariable_find(swigCPtr, name), true);
    if (amplcsharpPINVOKE.SWIGPendingException.Pending) throw amplcsharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public uint size() {
    // Entry count, returned unsigned from the native map.
    uint ret = amplcsharpPINVOKE.EntityMapVariable_size(swigCPtr);
    if (amplcsharpPINVOKE.SWIGPendingException.Pending) throw amplcsharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public Variable getIndex(string name) {
    // Looks up a Variable by name and returns a wrapper that owns it.
    Variable ret = new Variable(amplcsharpPINVOKE.EntityMapVariable_getIndex(swigCPtr, name), true);
    if (amplcsharpPINVOKE.SWIGPendingException.Pending) throw amplcsharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

}
