/*
 * Wraps a native array of Entity values that can be created with a size, read and written by
 * index, or viewed from an existing Entity pointer. Each native call is followed by a check that
 * rethrows a recorded native error.
 */
using System;
using System.Runtime.InteropServices;

internal class EntityArray : IDisposable {
  private HandleRef swigCPtr;
  protected bool swigCMemOwn;

  internal EntityArray(IntPtr cPtr, bool cMemoryOwn) {
    swigCMemOwn = cMemoryOwn;
    swigCPtr = new HandleRef(this, cPtr);
  }

  internal static HandleRef getCPtr(EntityArray obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  internal static HandleRef swigRelease(EntityArray obj) {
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

  ~EntityArray() {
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
          amplcsharpPINVOKE.delete_EntityArray(swigCPtr);
        }
        swigCPtr = new HandleRef(null, IntPtr.Zero);
      }
    }
  }

  /// <summary>
  /// The public constructor allocates a native array of nelements entries and takes ownership, so
  /// Dispose frees it.
  /// </summary>
  public EntityArray(int nelements) : this(amplcsharpPINVOKE.new_EntityArray(nelements), true) {
    if (amplcsharpPINVOKE.SWIGPendingException.Pending) throw amplcsharpPINVOKE.SWIGPendingException.Retrieve();
  }

  public Entity getitem(int index) {
    // getitem returns an owning Entity wrapper for the element at index, and no bounds check is
    // made here.
    Entity ret = new Entity(amplcsharpPINVOKE.EntityArray_getitem(swigCPtr, index), true);
    if (amplcsharpPINVOKE.SWIGPendingException.Pending) throw amplcsharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public void setitem(int index, Entity value) {
    // A null value is passed to native code as a zero pointer through Entity.getCPtr.
    amplcsharpPINVOKE.EntityArray_setitem(swigCPtr, index, Entity.getCPtr(value));
    if (amplcsharpPINVOKE.SWIGPendingException.Pending) throw amplcsharpPINVOKE.SWIGPendingException.Retrieve();
  }

  public Entity cast() {
    IntPtr cPtr = amplcsharpPINVOKE.EntityArray_cast(swigCPtr);
    // A zero pointer yields null. Otherwise the Entity does not own its memory, so disposing it
    // leaves the array's storage alone.
    Entity ret = (cPtr == IntPtr.Zero) ? null : new Entity(cPtr, false);
    if (amplcsharpPINVOKE.SWIGPendingException.Pending) throw amplcsharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public static EntityArray frompointer(Entity t) {
    IntPtr cPtr = amplcsharpPINVOKE.EntityArray_frompointer(Entity.getCPtr(t));
    // The returned array is a non-owning view over t's pointer, so disposing it never frees the
    // Entity; a zero result gives null.
    EntityArray ret = (cPtr == IntPtr.Zero) ? null : new EntityArray(cPtr, false);
    if (amplcsharpPINVOKE.SWIGPendingException.Pending) throw amplcsharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

}
