/*
 * Wraps a native map of named Set objects, with every operation forwarded to amplcsharpPINVOKE
 * through a stored HandleRef. The outer map and its nested iterator both track whether they own
 * their native memory, and that flag decides whether Dispose deletes the native object or only
 * forgets the handle. An iterator from begin, end or find can be compared, dereferenced into a Set
 * through __ref__, and advanced. Each native call is followed by a check that rethrows any pending
 * exception before the value is returned.
 */
using System;
using System.Runtime.InteropServices;

internal class EntityMapSet : IDisposable {
  /// <summary>
  /// Native address of the map; becomes a zero handle after Dispose.
  /// </summary>
  private HandleRef swigCPtr;
  /// <summary>
  /// Decides whether Dispose calls delete_EntityMapSet or only drops the handle.
  /// </summary>
  protected bool swigCMemOwn;

  internal EntityMapSet(IntPtr cPtr, bool cMemoryOwn) {
    swigCMemOwn = cMemoryOwn;
    swigCPtr = new HandleRef(this, cPtr);
  }

  internal static HandleRef getCPtr(EntityMapSet obj) {
    // Lets a null wrapper be passed to native code as a zero handle.
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  /// <summary>
  /// Transfers ownership out: with the flag cleared first, Dispose skips the native delete and only
  /// zeroes the handle, and the old handle goes back to the caller. Calling this on a non-owning
  /// wrapper throws, because it has nothing to give away.
  /// </summary>
  internal static HandleRef swigRelease(EntityMapSet obj) {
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

  ~EntityMapSet() {
    Dispose(false);
  }

  public void Dispose() {
    Dispose(true);
    GC.SuppressFinalize(this);
  }

  protected virtual void Dispose(bool disposing) {
    // Serialises Dispose against the finalizer; once the handle is zero, later calls skip the
    // body.
    lock(this) {
      if(swigCPtr.Handle != IntPtr.Zero) {
        if (swigCMemOwn) {
          // Cleared before deleting so the native delete cannot be repeated from this wrapper.
          swigCMemOwn = false;
          amplcsharpPINVOKE.delete_EntityMapSet(swigCPtr);
        }
        swigCPtr = new HandleRef(null, IntPtr.Zero);
      }
    }
  }

  /// <summary>
  /// Iterator wrapper with its own handle and ownership flag; clone and postIncrement produce
  /// non-owning instances, while the other factories produce owning ones.
  /// </summary>
  public class iterator : IDisposable {
    private HandleRef swigCPtr;
    protected bool swigCMemOwn;

    internal iterator(IntPtr cPtr, bool cMemoryOwn) {
      swigCMemOwn = cMemoryOwn;
      swigCPtr = new HandleRef(this, cPtr);
    }

    internal static HandleRef getCPtr(EntityMapSet.iterator obj) {
      return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
    }

    internal static HandleRef swigRelease(EntityMapSet.iterator obj) {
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
            amplcsharpPINVOKE.delete_EntityMapSet_iterator(swigCPtr);
          }
          swigCPtr = new HandleRef(null, IntPtr.Zero);
        }
      }
    }

    public bool equals(EntityMapSet.iterator other) {
      // A null other is sent as a zero handle via getCPtr.
      bool ret = amplcsharpPINVOKE.EntityMapSet_iterator_equals(swigCPtr, EntityMapSet.iterator.getCPtr(other));
      // Turns an error recorded during the native call into a managed exception before ret is
      // used.
      if (amplcsharpPINVOKE.SWIGPendingException.Pending) throw amplcsharpPINVOKE.SWIGPendingException.Retrieve();
      return ret;
    }

    public bool differs(EntityMapSet.iterator other) {
      bool ret = amplcsharpPINVOKE.EntityMapSet_iterator_differs(swigCPtr, EntityMapSet.iterator.getCPtr(other));
      if (amplcsharpPINVOKE.SWIGPendingException.Pending) throw amplcsharpPINVOKE.SWIGPendingException.Retrieve();
      return ret;
    }

    public Set __ref__() {
      // The returned Set owns its native object and deletes it on Dispose.
      Set ret = new Set(amplcsharpPINVOKE.EntityMapSet_iterator___ref__(swigCPtr), true);
      if (amplcsharpPINVOKE.SWIGPendingException.Pending) throw amplcsharpPINVOKE.SWIGPendingException.Retrieve();
      return ret;
    }

    public EntityMapSet.iterator clone(EntityMapSet.iterator other) {
      // Non-owning result: disposing it only clears the handle.
      EntityMapSet.iterator ret = new EntityMapSet.iterator(amplcsharpPINVOKE.EntityMapSet_iterator_clone(swigCPtr, EntityMapSet.iterator.getCPtr(other)), false);
      if (amplcsharpPINVOKE.SWIGPendingException.Pending) throw amplcsharpPINVOKE.SWIGPendingException.Retrieve();
      return ret;
    }

    public EntityMapSet.iterator postIncrement() {
      EntityMapSet.iterator ret = new EntityMapSet.iterator(amplcsharpPINVOKE.EntityMapSet_iterator_postIncrement(swigCPtr), false);
      if (amplcsharpPINVOKE.SWIGPendingException.Pending) throw amplcsharpPINVOKE.SWIGPendingException.Retrieve();
      return ret;
    }

    public EntityMapSet.iterator postIncrementBy(int arg0) {
      // Unlike postIncrement, this result owns its native iterator, so it should be disposed.
      EntityMapSet.iterator ret = new EntityMapSet.iterator(amplcsharpPINVOKE.EntityMapSet_iterator_postIncrementBy(swigCPtr, arg0), true);
      if (amplcsharpPINVOKE.SWIGPendingException.Pending) throw amplcsharpPINVOKE.SWIGPendingException.Retrieve();
      return ret;
    }

  }

  public EntityMapSet.iterator begin() {
    // Iterators from begin, end and find are owners; disposing each one frees its native iterator.
    EntityMapSet.iterator ret = new EntityMapSet.iterator(amplcsharpPINVOKE.EntityMapSet_begin(swigCPtr), true);
    if (amplcsharpPINVOKE.SWIGPendingException.Pending) throw amplcsharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public EntityMapSet.iterator end() {
    EntityMapSet.iterator ret = new EntityMapSet.iterator(amplcsharpPINVOKE.EntityMapSet_end(swigCPtr), true);
    if (amplcsharpPINVOKE.SWIGPendingException.Pending) throw amplcsharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public EntityMapSet.iterator find(string name) {
    EntityMapSet.iterator ret = new EntityMapSet.iterator(amplcsharpPINVOKE.EntityMapSet_find(swigCPtr, name), true);
    if (amplcsharpPINVOKE.SWIGPendingException.Pending) throw amplcsharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public uint size() {
    // Unsigned entry count reported by the native map.
    uint ret = amplcsharpPINVOKE.EntityMapSet_size(swigCPtr);
    if (amplcsharpPINVOKE.SWIGPendingException.Pending) throw amplcsharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public Set getIndex(string name) {
    // Looks up a Set by name and returns an owning wrapper for it.
    Set ret = new Set(amplcsharpPINVOKE.EntityMapSet_getIndex(swigCPtr, name), true);
    if (amplcsharpPINVOKE.SWIGPendingException.Pending) throw amplcsharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

}
