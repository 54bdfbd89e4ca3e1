/*
 * Exposes a native name-keyed map of Objective objects through a managed wrapper that can report
 * its size, fetch an entry by name, or hand out nested iterators from begin, end and find.
 * Ownership is a per-wrapper flag: disposal deletes the native object only when the flag is set,
 * then zeroes the handle so a later Dispose or finalizer run does nothing. Every forwarding method
 * checks SWIGPendingException after the native call and throws the recorded error instead of
 * returning.
 */
using System;
using System.Runtime.InteropServices;

internal class EntityMapObjective : IDisposable {
  /// <summary>
  /// The pointer to the native map is held in a HandleRef so the wrapper is not collected during a
  /// call.
  /// </summary>
  private HandleRef swigCPtr;
  /// <summary>
  /// This is set when this wrapper is responsible for deleting the native map.
  /// </summary>
  protected bool swigCMemOwn;

  internal EntityMapObjective(IntPtr cPtr, bool cMemoryOwn) {
    swigCMemOwn = cMemoryOwn;
    swigCPtr = new HandleRef(this, cPtr);
  }

  internal static HandleRef getCPtr(EntityMapObjective obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  internal static HandleRef swigRelease(EntityMapObjective obj) {
    if (obj != null) {
      if (!obj.swigCMemOwn)
        throw new ApplicationException("Cannot release ownership as memory is not owned");
      // For example, on an owning wrapper the flag goes from true to false, Dispose then skips the
      // delete and zeroes the handle, and the original handle is returned to its new owner.
      HandleRef ptr = obj.swigCPtr;
      obj.swigCMemOwn = false;
      obj.Dispose();
      return ptr;
    } else {
      return new HandleRef(null, IntPtr.Zero);
    }
  }

  /// <summary>
  /// The finalizer runs only if Dispose was never called, since Dispose suppresses finalization.
  /// </summary>
  ~EntityMapObjective() {
    Dispose(false);
  }

  public void Dispose() {
    Dispose(true);
    GC.SuppressFinalize(this);
  }

  protected virtual void Dispose(bool disposing) {
    // The lock prevents a concurrent Dispose and finalizer from both reaching the delete, and a
    // zero handle means the object is already disposed.
    lock(this) {
      if(swigCPtr.Handle != IntPtr.Zero) {
        if (swigCMemOwn) {
          swigCMemOwn = false;
          amplcsharpPINVOKE.delete_EntityMapObjective(swigCPtr);
        }
        swigCPtr = new HandleRef(null, IntPtr.Zero);
      }
    }
  }

  public EntityMapObjective.iterator begin() {
    // Each call produces a fresh owning iterator, so begin and end results need to be disposed
    // separately.
    EntityMapObjective.iterator ret = new EntityMapObjective.iterator(amplcsharpPINVOKE.EntityMapObjective_begin(swigCPtr), true);
    if (amplcsharpPINVOKE.SWIGPendingException.Pending) throw amplcsharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public EntityMapObjective.iterator end() {
    EntityMapObjective.iterator ret = new EntityMapObjective.iterator(amplcsharpPINVOKE.EntityMapObjective_end(swigCPtr), true);
    if (amplcsharpPINVOKE.SWIGPendingException.Pending) throw amplcsharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public EntityMapObjective.iterator find(string name) {
    EntityMapObjective.iterator ret = new EntityMapObjective.iterator(amplcsharpPINVOKE.EntityMapObjective_find(swigCPtr, name), true);
    if (amplcsharpPINVOKE.SWIGPendingException.Pending) throw amplcsharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public uint size() {
    uint ret = amplcsharpPINVOKE.EntityMapObjective_size(swigCPtr);
    if (amplcsharpPINVOKE.SWIGPendingException.Pending) throw amplcsharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public Objective getIndex(string name) {
    // Returns a new Objective wrapper that owns what the native lookup produced for name.
    Objective ret = new Objective(amplcsharpPINVOKE.EntityMapObjective_getIndex(swigCPtr, name), true);
    if (amplcsharpPINVOKE.SWIGPendingException.Pending) throw amplcsharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// This iterator walks the map and uses the same handle, ownership and disposal scheme as the
  /// outer class.
  /// </summary>
  public class iterator : IDisposable {
    private HandleRef swigCPtr;
    protected bool swigCMemOwn;

    internal iterator(IntPtr cPtr, bool cMemoryOwn) {
      swigCMemOwn = cMemoryOwn;
      swigCPtr = new HandleRef(this, cPtr);
    }

    internal static HandleRef getCPtr(EntityMapObjective.iterator obj) {
      return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
    }

    internal static HandleRef swigRelease(iterator obj) {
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
            amplcsharpPINVOKE.delete_EntityMapObjective_iterator(swigCPtr);
          }
          swigCPtr = new HandleRef(null, IntPtr.Zero);
        }
      }
    }

    public bool equals(EntityMapObjective.iterator other) {
      bool ret = amplcsharpPINVOKE.EntityMapObjective_iterator_equals(swigCPtr, EntityMapObjective.iterator.getCPtr(other));
      if (amplcsharpPINVOKE.SWIGPendingException.Pending) throw amplcsharpPINVOKE.SWIGPendingException.Retrieve();
      return ret;
    }

    public bool differs(EntityMapObjective.iterator other) {
      // Compares the two iterator positions natively; passing null sends a zero pointer.
      bool ret = amplcsharpPINVOKE.EntityMapObjective_iterator_differs(swigCPtr, EntityMapObjective.iterator.getCPtr(other));
      if (amplcsharpPINVOKE.SWIGPendingException.Pending) throw amplcsharpPINVOKE.SWIGPendingException.Retrieve();
      return ret;
    }

    public Objective __ref__() {
      // The dereference wraps the current entry as an owning Objective, making one new wrapper per
      // call.
      Objective ret = new Objective(amplcsharpPINVOKE.EntityMapObjective_iterator___ref__(swigCPtr), true);
      if (amplcsharpPINVOKE.SWIGPendingException.Pending) throw amplcsharpPINVOKE.SWIGPendingException.Retrieve();
      return ret;
    }

    public EntityMapObjective.iterator clone(EntityMapObjective.iterator other) {
      // The result is non-owning: false means its Dispose only clears its handle, the same as for
      // postIncrement.
      EntityMapObjective.iterator ret = new EntityMapObjective.iterator(amplcsharpPINVOKE.EntityMapObjective_iterator_clone(swigCPtr, EntityMapObjective.iterator.getCPtr(other)), false);
      if (amplcsharpPINVOKE.SWIGPendingException.Pending) throw amplcsharpPINVOKE.SWIGPendingException.Retrieve();
      return ret;
    }

    public EntityMapObjective.iterator postIncrement() {
      EntityMapObjective.iterator ret = new EntityMapObjective.iterator(amplcsharpPINVOKE.EntityMapObjective_iterator_postIncrement(swigCPtr), false);
      if (amplcsharpPINVOKE.SWIGPendingException.Pending) throw amplcsharpPINVOKE.SWIGPendingException.Retrieve();
      return ret;
    }

    public EntityMapObjective.iterator postIncrementBy(int arg0) {
      // Unlike postIncrement, the result here is created as owner and deletes its native iterator
      // on disposal.
      EntityMapObjective.iterator ret = new EntityMapObjective.iterator(amplcsharpPINVOKE.EntityMapObjective_iterator_postIncrementBy(swigCPtr, arg0), true);
      if (amplcsharpPINVOKE.SWIGPendingException.Pending) throw amplcsharpPINVOKE.SWIGPendingException.Retrieve();
      return ret;
    }

  }

}
