/*
 * Wraps a native row and forwards each call to amplcsharpPINVOKE, rethrowing any native error
 * recorded in SWIGPendingException right after the call. Values are read by position or by walking
 * nested iterator wrappers obtained from begin and end. Each wrapper holds an ownership flag, and
 * Dispose or the finalizer deletes the native object only while that flag is set.
 */
using System;
using System.Runtime.InteropServices;

public class DataFrameRow : IDisposable {
  private HandleRef swigCPtr;
  /// <summary>
  /// When true, disposing this wrapper deletes the native row.
  /// </summary>
  protected bool swigCMemOwn;

  internal DataFrameRow(IntPtr cPtr, bool cMemoryOwn) {
    swigCMemOwn = cMemoryOwn;
    swigCPtr = new HandleRef(this, cPtr);
  }

  internal static HandleRef getCPtr(DataFrameRow obj) {
    // A null wrapper maps to a zero handle, so native code receives a null pointer.
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  internal static HandleRef swigRelease(DataFrameRow obj) {
    if (obj != null) {
      if (!obj.swigCMemOwn)
        throw new ApplicationException("Cannot release ownership as memory is not owned");
      HandleRef ptr = obj.swigCPtr;
      // Clearing ownership first makes Dispose zero the handle without deleting anything. For
      // example, an owning row goes from true to false, Dispose skips the delete, and the saved
      // handle goes back to the caller to free.
      obj.swigCMemOwn = false;
      obj.Dispose();
      return ptr;
    } else {
      return new HandleRef(null, IntPtr.Zero);
    }
  }

  ~DataFrameRow() {
    Dispose(false);
  }

  public void Dispose() {
    Dispose(true);
    GC.SuppressFinalize(this);
  }

  protected virtual void Dispose(bool disposing) {
    // The lock keeps Dispose and the finalizer from both reaching the delete, and the zero check
    // turns a second call into a no-op. The disposing argument is never read.
    lock(this) {
      if(swigCPtr.Handle != IntPtr.Zero) {
        if (swigCMemOwn) {
          swigCMemOwn = false;
          amplcsharpPINVOKE.delete_DataFrameRow(swigCPtr);
        }
        swigCPtr = new HandleRef(null, IntPtr.Zero);
      }
    }
  }

  public uint size() {
    uint ret = amplcsharpPINVOKE.DataFrameRow_size(swigCPtr);
    // Native failures are recorded instead of crossing the boundary, and this check throws them
    // here, so ret is never returned after an error.
    if (amplcsharpPINVOKE.SWIGPendingException.Pending) throw amplcsharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public DataFrameRow.iterator begin() {
    // The iterator is created as owner, so disposing it deletes its native counterpart; end does
    // the same.
    DataFrameRow.iterator ret = new DataFrameRow.iterator(amplcsharpPINVOKE.DataFrameRow_begin(swigCPtr), true);
    if (amplcsharpPINVOKE.SWIGPendingException.Pending) throw amplcsharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public DataFrameRow.iterator end() {
    DataFrameRow.iterator ret = new DataFrameRow.iterator(amplcsharpPINVOKE.DataFrameRow_end(swigCPtr), true);
    if (amplcsharpPINVOKE.SWIGPendingException.Pending) throw amplcsharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public selvonex.VariantRef getIndex(uint index) {
    // The VariantRef owns its native value, and index is passed through unchecked on this side.
    selvonex.VariantRef ret = new selvonex.VariantRef(amplcsharpPINVOKE.DataFrameRow_getIndex(swigCPtr, index), true);
    if (amplcsharpPINVOKE.SWIGPendingException.Pending) throw amplcsharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public class iterator : IDisposable {
    private HandleRef swigCPtr;
    protected bool swigCMemOwn;

    internal iterator(IntPtr cPtr, bool cMemoryOwn) {
      swigCMemOwn = cMemoryOwn;
      swigCPtr = new HandleRef(this, cPtr);
    }

    internal static HandleRef getCPtr(DataFrameRow.iterator obj) {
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
            amplcsharpPINVOKE.delete_DataFrameRow_iterator(swigCPtr);
          }
          swigCPtr = new HandleRef(null, IntPtr.Zero);
        }
      }
    }

    public bool equals(DataFrameRow.iterator other) {
      // The comparison is made natively from both pointers, not by managed reference; a null other
      // is sent as a zero pointer.
      bool ret = amplcsharpPINVOKE.DataFrameRow_iterator_equals(swigCPtr, DataFrameRow.iterator.getCPtr(other));
      if (amplcsharpPINVOKE.SWIGPendingException.Pending) throw amplcsharpPINVOKE.SWIGPendingException.Retrieve();
      return ret;
    }

    public bool differs(DataFrameRow.iterator other) {
      bool ret = amplcsharpPINVOKE.DataFrameRow_iterator_differs(swigCPtr, DataFrameRow.iterator.getCPtr(other));
      if (amplcsharpPINVOKE.SWIGPendingException.Pending) throw amplcsharpPINVOKE.SWIGPendingException.Retrieve();
      return ret;
    }

    public selvonex.VariantRef __ref__() {
      // Each dereference makes a new owning VariantRef, so repeated calls give distinct wrappers.
      selvonex.VariantRef ret = new selvonex.VariantRef(amplcsharpPINVOKE.DataFrameRow_iterator___ref__(swigCPtr), true);
      if (amplcsharpPINVOKE.SWIGPendingException.Pending) throw amplcsharpPINVOKE.SWIGPendingException.Retrieve();
      return ret;
    }

    public DataFrameRow.iterator clone(DataFrameRow.iterator other) {
      // The result is created with ownership false, so disposing it never deletes a native
      // iterator; postIncrement does the same.
      DataFrameRow.iterator ret = new DataFrameRow.iterator(amplcsharpPINVOKE.DataFrameRow_iterator_clone(swigCPtr, DataFrameRow.iterator.getCPtr(other)), false);
      if (amplcsharpPINVOKE.SWIGPendingException.Pending) throw amplcsharpPINVOKE.SWIGPendingException.Retrieve();
      return ret;
    }

    public DataFrameRow.iterator postIncrement() {
      DataFrameRow.iterator ret = new DataFrameRow.iterator(amplcsharpPINVOKE.DataFrameRow_iterator_postIncrement(swigCPtr), false);
      if (amplcsharpPINVOKE.SWIGPendingException.Pending) throw amplcsharpPINVOKE.SWIGPendingException.Retrieve();
      return ret;
    }

    public DataFrameRow.iterator postIncrementBy(int arg0) {
      // Here the result is marked as owner, so its Dispose deletes the native iterator it wraps.
      DataFrameRow.iterator ret = new DataFrameRow.iterator(amplcsharpPINVOKE.DataFrameRow_iterator_postIncrementBy(swigCPtr, arg0), true);
      if (amplcsharpPINVOKE.SWIGPendingException.Pending) throw amplcsharpPINVOKE.SWIGPendingException.Retrieve();
      return ret;
    }

  }

}
