/*
 * Holds one native value created from a string, a double or a copied VariantRef, and reads it back
 * as Dbl, Str, Type or text. Equality and ordering are left to native code, and otherCPtr lets the
 * other operand be either a Variant or a VariantRef. Objects made through the public constructors
 * own the native value they create, while the internal constructor takes ownership as given.
 */
using System;
using System.Runtime.InteropServices;

namespace selvonex {

public class Variant : IVariant, IDisposable {
  private HandleRef swigCPtr;
  protected bool swigCMemOwn;

  internal Variant(IntPtr cPtr, bool cMemoryOwn) {
    swigCMemOwn = cMemoryOwn;
    swigCPtr = new HandleRef(this, cPtr);
  }

  internal static HandleRef getCPtr(Variant obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  internal static HandleRef swigRelease(Variant obj) {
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

  ~Variant() {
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
          amplcsharpPINVOKE.delete_selvonex_Variant(swigCPtr);
        }
        swigCPtr = new HandleRef(null, IntPtr.Zero);
      }
    }
  }

  /// <summary>
  /// The pending check runs after this(...) has stored the pointer; if it throws, the caller never
  /// receives the object.
  /// </summary>
  public Variant(string value) : this(amplcsharpPINVOKE.new_selvonex_Variant__SWIG_0(value), true) {
    if (amplcsharpPINVOKE.SWIGPendingException.Pending) throw amplcsharpPINVOKE.SWIGPendingException.Retrieve();
  }

  public Variant(double value) : this(amplcsharpPINVOKE.new_selvonex_Variant__SWIG_1(value), true) {
    if (amplcsharpPINVOKE.SWIGPendingException.Pending) throw amplcsharpPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// A null other reaches the native copy as a zero pointer.
  /// </summary>
  public Variant(VariantRef other) : this(amplcsharpPINVOKE.new_selvonex_Variant__SWIG_2(VariantRef.getCPtr(other)), true) {
    if (amplcsharpPINVOKE.SWIGPendingException.Pending) throw amplcsharpPINVOKE.SWIGPendingException.Retrieve();
  }

  public double Dbl {
    get {
      double ret = amplcsharpPINVOKE.selvonex_Variant_dbl(swigCPtr);
      if (amplcsharpPINVOKE.SWIGPendingException.Pending) throw amplcsharpPINVOKE.SWIGPendingException.Retrieve();
      return ret;
    }
  }

  public string Str {
    get {
      string ret = amplcsharpPINVOKE.selvonex_Variant_str(swigCPtr);
      if (amplcsharpPINVOKE.SWIGPendingException.Pending) throw amplcsharpPINVOKE.SWIGPendingException.Retrieve();
      return ret;
    }
  }

  public Type Type {
    get {
      // The native integer is cast to Type with no range check on this side.
      Type ret = (Type)amplcsharpPINVOKE.selvonex_Variant_type(swigCPtr);
      if (amplcsharpPINVOKE.SWIGPendingException.Pending) throw amplcsharpPINVOKE.SWIGPendingException.Retrieve();
      return ret;
    }
  }

  public override string ToString() {
    string ret = amplcsharpPINVOKE.selvonex_Variant_toString(swigCPtr);
    if (amplcsharpPINVOKE.SWIGPendingException.Pending) throw amplcsharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  private static HandleRef otherCPtr(object obj) {
    // Resolves the concrete wrapper so one native comparison handles both Variant and VariantRef
    // arguments.
    if (obj is Variant) return Variant.getCPtr((Variant)obj);
    if (obj is VariantRef) return VariantRef.getCPtr((VariantRef)obj);
    throw new ArgumentException("Not a Variant or VariantRef");
  }

  public override bool Equals(object other) {
    // null and unrelated types return false without a native call, so otherCPtr's
    // ArgumentException cannot occur on this path.
    if (!(other is Variant || other is VariantRef))
      return false;
    bool ret = amplcsharpPINVOKE.selvonex_Variant_equals(swigCPtr, otherCPtr(other));
    if (amplcsharpPINVOKE.SWIGPendingException.Pending) throw amplcsharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public override int GetHashCode() {
    // Agrees with Equals only while equal values produce the same Type and the same text; each
    // call makes two native calls.
    return HashCode.Combine(Type, ToString());
  }

  public int CompareTo(object obj) {
    // Unlike Equals, a null or unrelated object makes otherCPtr throw ArgumentException.
    int ret = amplcsharpPINVOKE.selvonex_Variant_compare(swigCPtr, otherCPtr(obj));
    if (amplcsharpPINVOKE.SWIGPendingException.Pending) throw amplcsharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public int Compare(Variant x, Variant y) {
    // x must be non-null, since its CompareTo is called directly.
    return x.CompareTo(y);
  }

}

}
