/*
 * Wraps a native data frame column, giving its size, positional access to values, and a nested
 * iterator type. Values and iterators are returned as separate wrapper objects, each carrying its
 * own ownership flag, which decides whether its Dispose deletes native memory. Every call forwards
 * through amplcsharpPINVOKE and then rethrows any pending native error. Iterators from begin and
 * end are compared with equals or differs and read with __ref__; which results own their native
 * object differs per method, as noted below.
 */
using System;
using System.Runtime.InteropServices;

public class DataFrameColumn : IDisposable {
  /// <summary>
  /// Native address paired with this wrapper, so the wrapper stays reachable during each native
  /// call.
  /// </summary>
  private HandleRef swigCPtr;
  /// <summary>
  /// Set from the constructor. Only an owning column deletes its native object on Dispose.
  /// </summary>
  protected bool swigCMemOwn;

  internal DataFrameColumn(IntPtr cPtr, bool cMemoryOwn) {
    swigCMemOwn = cMemoryOwn;
    swigCPtr = new HandleRef(this, cPtr);
  }

  internal static HandleRef getCPtr(DataFrameColumn obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  /// <summary>
  /// Releases the pointer to another owner. A non-owning column throws, and an owning one is
  /// disposed without delete.
  /// </summary>
  internal static HandleRef swigRelease(DataFrameColumn obj) {
    if (obj != null) {
      if (!obj.swigCMemOwn)
        throw new global::System.ApplicationException("Cannot release ownership as memory is not owned");
      HandleRef ptr = obj.swigCPtr;
      obj.swigCMemOwn = false;
      obj.Dispose();
      return ptr;
    } else {
      return new HandleRef(null, IntPtr.Zero);
    }
  }

  ~DataFrameColumn() {
    Dispose(false);
  }

  public void Dispose() {
    Dispose(true);
    global::System.GC.SuppressFinalize(this);
  }

  protected virtual void Dispose(bool disposing) {
    // The lock and zero check let the finalizer and Dispose run in either order without a second
    // delete.
    lock(this) {
      if(swigCPtr.Handle != IntPtr.Zero) {
        if (swigCMemOwn) {
          swigCMemOwn = false;
          amplcsharpPINVOKE.delete_DataFrameColumn(swigCPtr);
        }
        swigCPtr = new HandleRef(null, IntPtr.Zero);
      }
    }
  }

  /// <summary>
  /// The count comes straight from native code each call, with nothing cached here.
  /// </summary>
  public uint size() {
    uint ret = amplcsharpPINVOKE.DataFrameColumn_size(swigCPtr);
    if (amplcsharpPINVOKE.SWIGPendingException.Pending) throw amplcsharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public DataFrameColumn.iterator begin() {
    // begin and end each return a new owning iterator, so both must be disposed separately.
    DataFrameColumn.iterator ret = new DataFrameColumn.iterator(amplcsharpPINVOKE.DataFrameColumn_begin(swigCPtr), true);
    if (amplcsharpPINVOKE.SWIGPendingException.Pending) throw amplcsharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public DataFrameColumn.iterator end() {
    DataFrameColumn.iterator ret = new DataFrameColumn.iterator(amplcsharpPINVOKE.DataFrameColumn_end(swigCPtr), true);
    if (amplcsharpPINVOKE.SWIGPendingException.Pending) throw amplcsharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public selvonex.VariantRef getIndex(uint index) {
    // The value is returned as an owning VariantRef, created anew on each call.
    selvonex.VariantRef ret = new selvonex.VariantRef(amplcsharpPINVOKE.DataFrameColumn_getIndex(swigCPtr, index), true);
    if (amplcsharpPINVOKE.SWIGPendingException.Pending) throw amplcsharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// The nested iterator has its own handle and ownership flag, separate from the column that
  /// produced it.
  /// </summary>
  public class iterator : IDisposable {
    private HandleRef swigCPtr;
    protected bool swigCMemOwn;

    internal iterator(IntPtr cPtr, bool cMemoryOwn) {
      swigCMemOwn = cMemoryOwn;
      swigCPtr = new HandleRef(this, cPtr);
    }

    internal static HandleRef getCPtr(DataFrameColumn.iterator obj) {
      return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
    }

    /// <summary>
    /// Transfers the native iterator to another owner. It throws when this wrapper does not own it.
    /// </summary>
    internal static HandleRef swigRelease(DataFrameColumn.iterator obj) {
      if (obj != null) {
        if (!obj.swigCMemOwn)
          throw new global::System.ApplicationException("Cannot release ownership as memory is not owned");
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
      global::System.GC.SuppressFinalize(this);
    }

    protected virtual void Dispose(bool disposing) {
      // Locking prevents a double delete when the finalizer and an explicit Dispose overlap.
      lock(this) {
        if(swigCPtr.Handle != IntPtr.Zero) {
          if (swigCMemOwn) {
            swigCMemOwn = false;
            amplcsharpPINVOKE.delete_DataFrameColumn_iterator(swigCPtr);
          }
          swigCPtr = new HandleRef(null, IntPtr.Zero);
        }
      }
    }

    /// <summary>
    /// Both comparisons run natively. A null other is sent as a zero handle.
    /// </summary>
    public bool equals(DataFrameColumn.iterator other) {
      bool ret = amplcsharpPINVOKE.DataFrameColumn_iterator_equals(swigCPtr, DataFrameColumn.iterator.getCPtr(other));
      if (amplcsharpPINVOKE.SWIGPendingException.Pending) throw amplcsharpPINVOKE.SWIGPendingException.Retrieve();
      return ret;
    }

    public bool differs(DataFrameColumn.iterator other) {
      bool ret = amplcsharpPINVOKE.DataFrameColumn_iterator_differs(swigCPtr, DataFrameColumn.iterator.getCPtr(other));
      if (amplcsharpPINVOKE.SWIGPendingException.Pending) throw amplcsharpPINVOKE.SWIGPendingException.Retrieve();
      return ret;
    }

    public selvonex.VariantRef __ref__() {
      // Each dereference yields a new owning VariantRef that the caller must dispose.
      selvonex.VariantRef ret = new selvonex.VariantRef(amplcsharpPINVOKE.DataFrameColumn_iterator___ref__(swigCPtr), true);
      if (amplcsharpPINVOKE.SWIGPendingException.Pending) throw amplcsharpPINVOKE.SWIGPendingException.Retrieve();
      return ret;
    }

    public DataFrameColumn.iterator clone(DataFrameColumn.iterator other) {
      // The returned iterator is non-owning, so its Dispose never calls
      // delete_DataFrameColumn_iterator.
      DataFrameColumn.iterator ret = new DataFrameColumn.iterator(amplcsharpPINVOKE.DataFrameColumn_iterator_clone(swigCPtr, DataFrameColumn.iterator.getCPtr(other)), false);
      if (amplcsharpPINVOKE.SWIGPendingException.Pending) throw amplcsharpPINVOKE.SWIGPendingException.Retrieve();
      return ret;
    }

    public DataFrameColumn.iterator postIncrement() {
      // The returned iterator is non-owning, unlike the one from postIncrementBy.
      DataFrameColumn.iterator ret = new DataFrameColumn.iterator(amplcsharpPINVOKE.DataFrameColumn_iterator_postIncrement(swigCPtr), false);
      if (amplcsharpPINVOKE.SWIGPendingException.Pending) throw amplcsharpPINVOKE.SWIGPendingException.Retrieve();
      return ret;
    }

    public DataFrameColumn.iterator postIncrementBy(int arg0) {
      // The result is wrapped as owning, so disposing it deletes the native iterator it refers to.
      DataFrameColumn.iterator ret = new DataFrameColumn.iterator(amplcsharpPINVOKE.DataFrameColumn_iterator_postIncrementBy(swigCPtr, arg0), true);
      if (amplcsharpPINVOKE.SWIGPendingException.Pending) throw amplcsharpPINVOKE.SWIGPendingException.Retrieve();
      return ret;
    }

  }

}
