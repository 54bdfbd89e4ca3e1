/*
 * Wraps a native iterator over table entries. Callers loop by comparing it against another
 * iterator with differs, reading the current entry with __ref__, and advancing with postIncrement.
 * __ref__ returns a TableIteratorPair whose second member is the TableInstance. Each call forwards
 * to amplcsharpPINVOKE and rethrows any pending native error.
 */
using System;
using System.Runtime.InteropServices;

public class TableIterator : IDisposable {
  private HandleRef swigCPtr;
  protected bool swigCMemOwn;

  internal TableIterator(IntPtr cPtr, bool cMemoryOwn) {
    swigCMemOwn = cMemoryOwn;
    swigCPtr = new HandleRef(this, cPtr);
  }

  internal static HandleRef getCPtr(TableIterator obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  internal static HandleRef swigRelease(TableIterator obj) {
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

  ~TableIterator() {
    Dispose(false);
  }

  public void Dispose() {
    Dispose(true);
    GC.SuppressFinalize(this);
  }

  protected virtual void Dispose(bool disposing) {
    lock(this) {
      if (swigCPtr.Handle != IntPtr.Zero) {
        if (swigCMemOwn) {
          swigCMemOwn = false;
          amplcsharpPINVOKE.delete_TableIterator(swigCPtr);
        }
        swigCPtr = new HandleRef(null, IntPtr.Zero);
      }
    }
  }

  /// <summary>
  /// A null other is sent as a zero pointer by getCPtr.
  /// </summary>
  public bool differs(TableIterator other) {
    bool ret = amplcsharpPINVOKE.TableIterator_differs(swigCPtr, TableIterator.getCPtr(other));
    if (amplcsharpPINVOKE.SWIGPendingException.Pending) throw amplcsharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public TableIterator postIncrement() {
    // The returned iterator is created with cMemoryOwn false, so disposing it never deletes the
    // native object it points to.
    TableIterator ret = new TableIterator(amplcsharpPINVOKE.TableIterator_postIncrement(swigCPtr), false);
    if (amplcsharpPINVOKE.SWIGPendingException.Pending) throw amplcsharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public TableIteratorPair __ref__() {
    // Unlike postIncrement, this pair is created as owner and is deleted when disposed or
    // finalized.
    TableIteratorPair ret = new TableIteratorPair(amplcsharpPINVOKE.TableIterator___ref__(swigCPtr), true);
    if (amplcsharpPINVOKE.SWIGPendingException.Pending) throw amplcsharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

}
