/*
 * Exposes a native table entity: iteration goes through TableIterator and lookup returns
 * TableInstance values, each by a single native call followed by a pending-exception check. The
 * wrapper stores the derived pointer itself and gives the upcast one to Entity. Entity's
 * swigCMemOwn flag decides which Dispose actually deletes.
 */
using System;
using System.Runtime.InteropServices;

internal class BasicEntityTable : Entity {
  private HandleRef swigCPtr;

  internal BasicEntityTable(IntPtr cPtr, bool cMemoryOwn) : base(amplcsharpPINVOKE.BasicEntityTable_SWIGUpcast(cPtr), cMemoryOwn) {
    swigCPtr = new HandleRef(this, cPtr);
  }

  internal static HandleRef getCPtr(BasicEntityTable obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  /// <summary>
  /// Transfers ownership: fails with ApplicationException unless this wrapper is the owner, then
  /// returns the pointer after a Dispose that no longer deletes anything.
  /// </summary>
  internal static HandleRef swigRelease(BasicEntityTable obj) {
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

  protected override void Dispose(bool disposing) {
    lock(this) {
      if (swigCPtr.Handle != IntPtr.Zero) {
        if (swigCMemOwn) {
          swigCMemOwn = false;
          amplcsharpPINVOKE.delete_BasicEntityTable(swigCPtr);
        }
        swigCPtr = new HandleRef(null, IntPtr.Zero);
      }
      base.Dispose(disposing);
    }
  }

  /// <summary>
  /// begin and end each produce a new owned TableIterator; dispose both when done.
  /// </summary>
  public TableIterator begin() {
    TableIterator ret = new TableIterator(amplcsharpPINVOKE.BasicEntityTable_begin(swigCPtr), true);
    if (amplcsharpPINVOKE.SWIGPendingException.Pending) throw amplcsharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public TableIterator end() {
    TableIterator ret = new TableIterator(amplcsharpPINVOKE.BasicEntityTable_end(swigCPtr), true);
    if (amplcsharpPINVOKE.SWIGPendingException.Pending) throw amplcsharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public selvonex.TableInstance get() {
    selvonex.TableInstance ret = new selvonex.TableInstance(amplcsharpPINVOKE.BasicEntityTable_get__SWIG_0(swigCPtr), true);
    if (amplcsharpPINVOKE.SWIGPendingException.Pending) throw amplcsharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// If the native call fails, the TableInstance built from its return value is discarded when the
  /// exception is thrown.
  /// </summary>
  public selvonex.TableInstance get(TupleBase index) {
    selvonex.TableInstance ret = new selvonex.TableInstance(amplcsharpPINVOKE.BasicEntityTable_get__SWIG_1(swigCPtr, TupleBase.getCPtr(index)), true);
    if (amplcsharpPINVOKE.SWIGPendingException.Pending) throw amplcsharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

}
