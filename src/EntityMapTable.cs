/*
 * Wraps a native map of named Table objects, sending each call to amplcsharpPINVOKE with the
 * stored handle. Both the map and its nested iterator hold a HandleRef and an ownership flag; on
 * Dispose the flag decides whether the native object is deleted or merely detached. Iterators come
 * from begin, end or find, are compared with equals or differs, yield a Table through __ref__, and
 * move with postIncrement or postIncrementBy. Each method checks for a pending exception after the
 * native call and rethrows it.
 */
using System;
using System.Runtime.InteropServices;

internal class EntityMapTable : IDisposable {
  /// <summary>
  /// Holds the native address while keeping this wrapper alive during calls; zeroed once disposed.
  /// </summary>
  private HandleRef swigCPtr;
  /// <summary>
  /// If true, this wrapper deletes the native map on Dispose.
  /// </summary>
  protected bool swigCMemOwn;

  internal EntityMapTable(IntPtr cPtr, bool cMemoryOwn) {
    swigCMemOwn = cMemoryOwn;
    swigCPtr = new HandleRef(this, cPtr);
  }

  internal static HandleRef getCPtr(EntityMapTable obj) {
    // Maps null to a zero handle for use in native calls.
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  /// <summary>
  /// Gives up ownership: clearing the flag makes the following Dispose only zero the handle, not
  /// delete the native map, and the previous handle is returned. An owned wrapper ends with a zero
  /// handle; a non-owning one throws ApplicationException.
  /// </summary>
  internal static HandleRef swigRelease(EntityMapTable obj) {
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

  ~EntityMapTable() {
    Dispose(false);
  }

  public void Dispose() {
    Dispose(true);
    GC.SuppressFinalize(this);
  }

  protected virtual void Dispose(bool disposing) {
    // Only one thread runs this at a time, and a zero handle makes repeated Dispose calls
    // harmless.
    lock(this) {
      if(swigCPtr.Handle != IntPtr.Zero) {
        if (swigCMemOwn) {
          // The flag drops first, so the native delete runs once at most for this wrapper.
          swigCMemOwn = false;
          amplcsharpPINVOKE.delete_EntityMapTable(swigCPtr);
        }
        swigCPtr = new HandleRef(null, IntPtr.Zero);
      }
    }
  }

  /// <summary>
  /// Iterator wrapper over the native map; its ownership flag is set by whichever method created
  /// it.
  /// </summary>
  public class iterator : IDisposable {
    private HandleRef swigCPtr;
    protected bool swigCMemOwn;

    internal iterator(IntPtr cPtr, bool cMemoryOwn) {
      swigCMemOwn = cMemoryOwn;
      swigCPtr = new HandleRef(this, cPtr);
    }

    internal static HandleRef getCPtr(EntityMapTable.iterator obj) {
      return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
    }

    internal static HandleRef swigRelease(EntityMapTable.iterator obj) {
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
            amplcsharpPINVOKE.delete_EntityMapTable_iterator(swigCPtr);
          }
          swigCPtr = new HandleRef(null, IntPtr.Zero);
        }
      }
    }

    public bool equals(EntityMapTable.iterator other) {
      // getCPtr turns a null other into a zero handle.
      bool ret = amplcsharpPINVOKE.EntityMapTable_iterator_equals(swigCPtr, EntityMapTable.iterator.getCPtr(other));
      // Rethrows an exception raised during the native call, so ret is returned only on success.
      if (amplcsharpPINVOKE.SWIGPendingException.Pending) throw amplcsharpPINVOKE.SWIGPendingException.Retrieve();
      return ret;
    }

    public bool differs(EntityMapTable.iterator other) {
      bool ret = amplcsharpPINVOKE.EntityMapTable_iterator_differs(swigCPtr, EntityMapTable.iterator.getCPtr(other));
      if (amplcsharpPINVOKE.SWIGPendingException.Pending) throw amplcsharpPINVOKE.SWIGPendingException.Retrieve();
      return ret;
    }

    public Table __ref__() {
      // Owning Table wrapper: disposing it deletes the native object.
      Table ret = new Table(amplcsharpPINVOKE.EntityMapTable_iterator___ref__(swigCPtr), true);
      if (amplcsharpPINVOKE.SWIGPendingException.Pending) throw amplcsharpPINVOKE.SWIGPendingException.Retrieve();
      return ret;
    }

    public EntityMapTable.iterator clone(EntityMapTable.iterator other) {
      // Created without ownership, so Dispose on the result never deletes its native iterator.
      EntityMapTable.iterator ret = new EntityMapTable.iterator(amplcsharpPINVOKE.EntityMapTable_iterator_clone(swigCPtr, EntityMapTable.iterator.getCPtr(other)), false);
      if (amplcsharpPINVOKE.SWIGPendingException.Pending) throw amplcsharpPINVOKE.SWIGPendingException.Retrieve();
      return ret;
    }

    public EntityMapTable.iterator postIncrement() {
      // Also non-owning; postIncrementBy below returns an owning iterator instead.
      EntityMapTable.iterator ret = new EntityMapTable.iterator(amplcsharpPINVOKE.EntityMapTable_iterator_postIncrement(swigCPtr), false);
      if (amplcsharpPINVOKE.SWIGPendingException.Pending) throw amplcsharpPINVOKE.SWIGPendingException.Retrieve();
      return ret;
    }

    public EntityMapTable.iterator postIncrementBy(int arg0) {
      EntityMapTable.iterator ret = new EntityMapTable.iterator(amplcsharpPINVOKE.EntityMapTable_iterator_postIncrementBy(swigCPtr, arg0), true);
      if (amplcsharpPINVOKE.SWIGPendingException.Pending) throw amplcsharpPINVOKE.SWIGPendingException.Retrieve();
      return ret;
    }

  }

  public EntityMapTable.iterator begin() {
    // begin, end and find hand back owning iterators that free native memory when disposed.
    EntityMapTable.iterator ret = new EntityMapTable.iterator(amplcsharpPINVOKE.EntityMapTable_begin(swigCPtr), true);
    if (amplcsharpPINVOKE.SWIGPendingException.Pending) throw amplcsharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public EntityMapTable.iterator end() {
    EntityMapTable.iterator ret = new EntityMapTable.iterator(amplcsharpPINVOKE.EntityMapTable_end(swigCPtr), true);
    if (amplcsharpPINVOKE.SWIGPendingException.Pending) throw amplcsharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public EntityMapTable.iterator find(string name) {
    EntityMapTable.iterator ret = new EntityMapTable.iterator(amplcsharpPINVOKE.EntityMapTable_find(swigCPtr, name), true);
    if (amplcsharpPINVOKE.SWIGPendingException.Pending) throw amplcsharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public uint size() {
    // Number of entries, as an unsigned value from native code.
    uint ret = amplcsharpPINVOKE.EntityMapTable_size(swigCPtr);
    if (amplcsharpPINVOKE.SWIGPendingException.Pending) throw amplcsharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public Table getIndex(string name) {
    // Returns an owning Table for the given name.
    Table ret = new Table(amplcsharpPINVOKE.EntityMapTable_getIndex(swigCPtr, name), true);
    if (amplcsharpPINVOKE.SWIGPendingException.Pending) throw amplcsharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

}
