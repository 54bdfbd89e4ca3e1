/*
 * Internal wrapper for a native table, layered on BasicEntityTable through Table_SWIGUpcast. It
 * adds no operations of its own. It keeps the table's own pointer so the table can be deleted with
 * delete_Table before the base class runs its own cleanup.
 */
using System;
using System.Runtime.InteropServices;

internal class Table : BasicEntityTable {
  private HandleRef swigCPtr;

  internal Table(IntPtr cPtr, bool cMemoryOwn) : base(amplcsharpPINVOKE.Table_SWIGUpcast(cPtr), cMemoryOwn) {
    swigCPtr = new HandleRef(this, cPtr);
  }

  internal static HandleRef getCPtr(Table obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  internal static HandleRef swigRelease(Table obj) {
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

  /// <summary>
  /// Clearing the inherited swigCMemOwn before calling base.Dispose means the flag is already false
  /// when the base runs.
  /// </summary>
  protected override void Dispose(bool disposing) {
    lock(this) {
      if (swigCPtr.Handle != IntPtr.Zero) {
        if (swigCMemOwn) {
          swigCMemOwn = false;
          amplcsharpPINVOKE.delete_Table(swigCPtr);
        }
        swigCPtr = new HandleRef(null, IntPtr.Zero);
      }
      base.Dispose(disposing);
    }
  }

}
