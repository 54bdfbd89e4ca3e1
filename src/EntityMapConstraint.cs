/*
 * Wraps a native name-keyed map of Constraint objects. Callers can count entries, look one up by
 * name, or walk the map with the nested iterator obtained from begin, end and find. Each wrapper
 * records whether it owns its native object. Dispose, or the finalizer if Dispose was never
 * called, deletes that object only while ownership is held, then zeroes the handle so later
 * disposal does nothing. After every native call the code checks SWIGPendingException and rethrows
 * a recorded error.
 */
using System;
using System.Runtime.InteropServices;

internal class EntityMapConstraint : IDisposable {
  /// <summary>
  /// HandleRef keeps this wrapper reachable for the duration of any native call that receives the
  /// pointer.
  /// </summary>
  private HandleRef swigCPtr;
  protected bool swigCMemOwn;

  internal EntityMapConstraint(IntPtr cPtr, bool cMemoryOwn) {
    swigCMemOwn = cMemoryOwn;
    swigCPtr = new HandleRef(this, cPtr);
  }

  internal static HandleRef getCPtr(EntityMapConstraint obj) {
    // Null maps to a zero handle, which reaches native code as a null pointer.
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  internal static HandleRef swigRelease(EntityMapConstraint obj) {
    if (obj != null) {
      if (!obj.swigCMemOwn)
        throw new ApplicationException("Cannot release ownership as memory is not owned");
      // This transfers ownership: the handle is saved, the flag is cleared so Dispose only zeroes
      // the handle, and the saved handle is returned. Calling it on a non-owning wrapper throws
      // instead.
      HandleRef ptr = obj.swigCPtr;
      obj.swigCMemOwn = false;
      obj.Dispose();
      return ptr;
    } else {
      return new HandleRef(null, IntPtr.Zero);
    }
  }

  ~EntityMapConstraint() {
    Dispose(false);
  }

  public void Dispose() {
    Dispose(true);
    GC.SuppressFinalize(this);
  }

  protected virtual void Dispose(bool disposing) {
    // Locking on the instance keeps Dispose and the finalizer from running the delete together;
    // the disposing argument is unused.
    lock(this) {
      if(swigCPtr.Handle != IntPtr.Zero) {
        if (swigCMemOwn) {
          swigCMemOwn = false;
          amplcsharpPINVOKE.delete_EntityMapConstraint(swigCPtr);
        }
        swigCPtr = new HandleRef(null, IntPtr.Zero);
      }
    }
  }

  public EntityMapConstraint.iterator begin() {
    // begin, end and find each return a new iterator that owns its native copy, so each one must
    // be disposed or left to the finalizer.
    EntityMapConstraint.iterator ret = new EntityMapConstraint.iterator(amplcsharpPINVOKE.EntityMapConstraint_begin(swigCPtr), true);
    if (amplcsharpPINVOKE.SWIGPendingException.Pending) throw amplcsharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public EntityMapConstraint.iterator end() {
    EntityMapConstraint.iterator ret = new EntityMapConstraint.iterator(amplcsharpPINVOKE.EntityMapConstraint_end(swigCPtr), true);
    if (amplcsharpPINVOKE.SWIGPendingException.Pending) throw amplcsharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public EntityMapConstraint.iterator find(string name) {
    EntityMapConstraint.iterator ret = new EntityMapConstraint.iterator(amplcsharpPINVOKE.EntityMapConstraint_find(swigCPtr, name), true);
    if (amplcsharpPINVOKE.SWIGPendingException.Pending) throw amplcsharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public uint size() {
    uint ret = amplcsharpPINVOKE.EntityMapConstraint_size(swigCPtr);
    if (amplcsharpPINVOKE.SWIGPendingException.Pending) throw amplcsharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public Constraint getIndex(string name) {
    // getIndex looks up name natively and wraps the result as an owning Constraint.
    Constraint ret = new Constraint(amplcsharpPINVOKE.EntityMapConstraint_getIndex(swigCPtr, name), true);
    if (amplcsharpPINVOKE.SWIGPendingException.Pending) throw amplcsharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Iterator methods call native counterparts on this wrapper's handle and follow the same
  /// ownership rules as the map.
  /// </summary>
  public class iterator : IDisposable {
    private HandleRef swigCPtr;
    protected bool swigCMemOwn;

    internal iterator(IntPtr cPtr, bool cMemoryOwn) {
      swigCMemOwn = cMemoryOwn;
      swigCPtr = new HandleRef(this, cPtr);
    }

    internal static HandleRef getCPtr(EntityMapConstraint.iterator obj) {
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
            amplcsharpPINVOKE.delete_EntityMapConstraint_iterator(swigCPtr);
          }
          swigCPtr = new HandleRef(null, IntPtr.Zero);
        }
      }
    }

    public bool equals(EntityMapConstraint.iterator other) {
      // Equality is decided natively from both pointers, not by managed reference; a null other is
      // sent as a zero pointer.
      bool ret = amplcsharpPINVOKE.EntityMapConstraint_iterator_equals(swigCPtr, EntityMapConstraint.iterator.getCPtr(other));
      if (amplcsharpPINVOKE.SWIGPendingException.Pending) throw amplcsharpPINVOKE.SWIGPendingException.Retrieve();
      return ret;
    }

    public bool differs(EntityMapConstraint.iterator other) {
      bool ret = amplcsharpPINVOKE.EntityMapConstraint_iterator_differs(swigCPtr, EntityMapConstraint.iterator.getCPtr(other));
      if (amplcsharpPINVOKE.SWIGPendingException.Pending) throw amplcsharpPINVOKE.SWIGPendingException.Retrieve();
      return ret;
    }

    public Constraint __ref__() {
      // Each dereference creates a new owning Constraint wrapper, so repeated calls yield distinct
      // managed objects.
      Constraint ret = new Constraint(amplcsharpPINVOKE.EntityMapConstraint_iterator___ref__(swigCPtr), true);
      if (amplcsharpPINVOKE.SWIGPendingException.Pending) throw amplcsharpPINVOKE.SWIGPendingException.Retrieve();
      return ret;
    }

    public EntityMapConstraint.iterator clone(EntityMapConstraint.iterator other) {
      // clone and postIncrement return wrappers created with ownership false, so disposing them
      // never deletes a native iterator.
      EntityMapConstraint.iterator ret = new EntityMapConstraint.iterator(amplcsharpPINVOKE.EntityMapConstraint_iterator_clone(swigCPtr, EntityMapConstraint.iterator.getCPtr(other)), false);
      if (amplcsharpPINVOKE.SWIGPendingException.Pending) throw amplcsharpPINVOKE.SWIGPendingException.Retrieve();
      return ret;
    }

    public EntityMapConstraint.iterator postIncrement() {
      EntityMapConstraint.iterator ret = new EntityMapConstraint.iterator(amplcsharpPINVOKE.EntityMapConstraint_iterator_postIncrement(swigCPtr), false);
      if (amplcsharpPINVOKE.SWIGPendingException.Pending) throw amplcsharpPINVOKE.SWIGPendingException.Retrieve();
      return ret;
    }

    public EntityMapConstraint.iterator postIncrementBy(int arg0) {
      // postIncrementBy instead marks its result as owned, so Dispose on it deletes the native
      // iterator it refers to.
      EntityMapConstraint.iterator ret = new EntityMapConstraint.iterator(amplcsharpPINVOKE.EntityMapConstraint_iterator_postIncrementBy(swigCPtr, arg0), true);
      if (amplcsharpPINVOKE.SWIGPendingException.Pending) throw amplcsharpPINVOKE.SWIGPendingException.Retrieve();
      return ret;
    }

  }

}
