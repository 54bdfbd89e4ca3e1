/*
 * Binds managed code to the native csharpswigwrapper library: each extern method below maps,
 * through its EntryPoint, to an exported function named CSharp_ followed by the method's own name,
 * and the runtime finds that symbol on the first call. Native objects cross into managed code as
 * raw IntPtr values and come back in as HandleRef, so the wrapper holding a pointer stays
 * reachable for the whole call. Constructors are new_ functions, destructors are delete_
 * functions, and __SWIG_n suffixes give each overload a unique exported name. Three static helper
 * objects are declared first and live as long as the type.
 */
using System;
using System.Runtime.InteropServices;

partial class amplcsharpPINVOKE {

  /// <summary>
  /// Built by a static field initializer, so one instance is shared by every caller for the
  /// lifetime of the type. Being protected, it is also visible to any class derived from this one.
  /// Static field initializers run in the order they are written, so this helper is created before
  /// the string helper below.
  /// </summary>
  protected static SWIGExceptionHelper swigExceptionHelper = new SWIGExceptionHelper();
  /// <summary>
  /// Kept in a static field next to the exception helper, so it is created once during type
  /// initialization and stays reachable while the type is loaded, rather than being rebuilt for
  /// each call.
  /// </summary>
  protected static SWIGStringHelper swigStringHelper = new SWIGStringHelper();

  /// <summary>
  /// Private rather than protected, so only members of this class can reach it. Like the two fields
  /// above, it is created exactly once, after them, when the type's static fields are initialized.
  /// </summary>
  private static CustomExceptionHelper exceptionHelper = new CustomExceptionHelper();

  /// <summary>
  /// Each import below names the same native library and an EntryPoint equal to CSharp_ plus the
  /// method name. A C# method can be renamed safely only while its EntryPoint string still matches
  /// the exported symbol; a mismatch shows up as an EntryPointNotFoundException on the first call,
  /// not at load time. The count comes back as uint, and an unchecked cast to int wraps to a
  /// negative number for values above 2147483647.
  /// </summary>
  [DllImport("csharpswigwrapper", EntryPoint="CSharp_StringArray_size")]
  public static extern uint StringArray_size(HandleRef jarg1);
  /// <summary>
  /// The index is a uint, so a negative C# int needs an explicit cast and cannot be passed by
  /// accident. The returned text is turned into a new managed string that the caller owns outright,
  /// and it is unaffected by later native changes to the array.
  /// </summary>
  [DllImport("csharpswigwrapper", EntryPoint="CSharp_StringArray_getIndex")]
  public static extern string StringArray_getIndex(HandleRef jarg1, uint jarg2);
  /// <summary>
  /// Releases the native array behind the handle. Afterwards the address inside the wrapper no
  /// longer points at a live object, so the owning wrapper has to stop passing it to
  /// StringArray_size or StringArray_getIndex and must not call this a second time for the same
  /// pointer.
  /// </summary>
  [DllImport("csharpswigwrapper", EntryPoint="CSharp_delete_StringArray")]
  public static extern void delete_StringArray(HandleRef jarg1);
  /// <summary>
  /// StringRefArray has its own entry points, even though its size and index functions have the
  /// same shapes as StringArray's. A HandleRef carries no type, so nothing here stops a StringArray
  /// handle from being passed in, and native code would then read it as the wrong type.
  /// </summary>
  [DllImport("csharpswigwrapper", EntryPoint="CSharp_StringRefArray_size")]
  public static extern uint StringRefArray_size(HandleRef jarg1);
  /// <summary>
  /// Uses the same marshalling as StringArray_getIndex: a uint position goes in and a freshly built
  /// managed string comes out.
  /// </summary>
  [DllImport("csharpswigwrapper", EntryPoint="CSharp_StringRefArray_getIndex")]
  public static extern string StringRefArray_getIndex(HandleRef jarg1, uint jarg2);
  [DllImport("csharpswigwrapper", EntryPoint="CSharp_delete_StringRefArray")]
  public static extern void delete_StringRefArray(HandleRef jarg1);
  /// <summary>
  /// The message is copied into a managed string, so it stays usable after delete_runtime_error has
  /// freed the native object it came from.
  /// </summary>
  [DllImport("csharpswigwrapper", EntryPoint="CSharp_runtime_error_what")]
  public static extern string runtime_error_what(HandleRef jarg1);
  [DllImport("csharpswigwrapper", EntryPoint="CSharp_delete_runtime_error")]
  public static extern void delete_runtime_error(HandleRef jarg1);
  /// <summary>
  /// Returns the new native array as a raw IntPtr, because no managed wrapper exists yet to build a
  /// HandleRef from. Whoever receives the pointer owns it and is the one to pass it to
  /// delete_VariantArray. The size is a signed int, so a negative value reaches native code
  /// unchanged and is dealt with there.
  /// </summary>
  [DllImport("csharpswigwrapper", EntryPoint="CSharp_new_VariantArray")]
  public static extern IntPtr new_VariantArray(int jarg1);
  [DllImport("csharpswigwrapper", EntryPoint="CSharp_delete_VariantArray")]
  public static extern void delete_VariantArray(HandleRef jarg1);
  /// <summary>
  /// Positions here are signed int, unlike the uint indices of the string arrays above. Neither the
  /// marshaller nor this declaration checks them against the size given to new_VariantArray. The
  /// element comes back only as an address, and the signature does not say whether it points into
  /// the array or at a separate object.
  /// </summary>
  [DllImport("csharpswigwrapper", EntryPoint="CSharp_VariantArray_getitem")]
  public static extern IntPtr VariantArray_getitem(HandleRef jarg1, int jarg2);
  /// <summary>
  /// The value being stored is passed as a HandleRef, so its wrapper cannot be finalized while
  /// native code copies or records it. That protection ends when the call returns.
  /// </summary>
  [DllImport("csharpswigwrapper", EntryPoint="CSharp_VariantArray_setitem")]
  public static extern void VariantArray_setitem(HandleRef jarg1, int jarg2, HandleRef jarg3);
  /// <summary>
  /// cast and frompointer convert between the array handle and a plain native pointer, in opposite
  /// directions. Both hand back an IntPtr, so the managed side receives an address with no
  /// ownership attached.
  /// </summary>
  [DllImport("csharpswigwrapper", EntryPoint="CSharp_VariantArray_cast")]
  public static extern IntPtr VariantArray_cast(HandleRef jarg1);
  /// <summary>
  /// A wrapper built around this result should not assume it may call delete_VariantArray, because
  /// the signature does not say whether the returned pointer owns its memory.
  /// </summary>
  [DllImport("csharpswigwrapper", EntryPoint="CSharp_VariantArray_frompointer")]
  public static extern IntPtr VariantArray_frompointer(HandleRef jarg1);
  /// <summary>
  /// The TupleArray functions have the same shapes as the VariantArray ones: an int size on
  /// creation, int positions, element handles on the way in and raw element pointers on the way
  /// out.
  /// </summary>
  [DllImport("csharpswigwrapper", EntryPoint="CSharp_new_TupleArray")]
  public static extern IntPtr new_TupleArray(int jarg1);
  [DllImport("csharpswigwrapper", EntryPoint="CSharp_delete_TupleArray")]
  public static extern void delete_TupleArray(HandleRef jarg1);
  /// <summary>
  /// A position outside the array is not rejected on the managed side; any range checking happens
  /// in native code.
  /// </summary>
  [DllImport("csharpswigwrapper", EntryPoint="CSharp_TupleArray_getitem")]
  public static extern IntPtr TupleArray_getitem(HandleRef jarg1, int jarg2);
  [DllImport("csharpswigwrapper", EntryPoint="CSharp_TupleArray_setitem")]
  public static extern void TupleArray_setitem(HandleRef jarg1, int jarg2, HandleRef jarg3);
  /// <summary>
  /// Like VariantArray_cast, this yields a bare address; the result carries no length, so the
  /// element count has to be tracked separately by whoever built the array.
  /// </summary>
  [DllImport("csharpswigwrapper", EntryPoint="CSharp_TupleArray_cast")]
  public static extern IntPtr TupleArray_cast(HandleRef jarg1);
  [DllImport("csharpswigwrapper", EntryPoint="CSharp_TupleArray_frompointer")]
  public static extern IntPtr TupleArray_frompointer(HandleRef jarg1);
  /// <summary>
  /// OptionalInt has two exported constructors, one with no argument and one taking the value.
  /// Exported C symbols cannot be overloaded, so the __SWIG_0 and __SWIG_1 suffixes keep their
  /// names apart.
  /// </summary>
  [DllImport("csharpswigwrapper", EntryPoint="CSharp_new_OptionalInt__SWIG_0")]
  public static extern IntPtr new_OptionalInt__SWIG_0();
  [DllImport("csharpswigwrapper", EntryPoint="CSharp_new_OptionalInt__SWIG_1")]
  public static extern IntPtr new_OptionalInt__SWIG_1(int jarg1);
  /// <summary>
  /// No MarshalAs is given, so the bool result uses the default interop form: a 4-byte integer in
  /// which any nonzero value reads as true. The native export has to return that width for the
  /// answer to be read correctly, and the same rule applies to every bool parameter and return
  /// below.
  /// </summary>
  [DllImport("csharpswigwrapper", EntryPoint="CSharp_OptionalInt_hasValue")]
  public static extern bool OptionalInt_hasValue(HandleRef jarg1);
  /// <summary>
  /// Check OptionalInt_hasValue first. The int returned here has no spare value to signal
  /// emptiness, so the result for an object built by the parameterless constructor is whatever
  /// native code returns.
  /// </summary>
  [DllImport("csharpswigwrapper", EntryPoint="CSharp_OptionalInt_value")]
  public static extern int OptionalInt_value(HandleRef jarg1);
  /// <summary>
  /// Frees the native optional; the HandleRef keeps its wrapper alive only until this call ends, so
  /// the wrapper must not use the pointer afterwards.
  /// </summary>
  [DllImport("csharpswigwrapper", EntryPoint="CSharp_delete_OptionalInt")]
  public static extern void delete_OptionalInt(HandleRef jarg1);
  /// <summary>
  /// The parameterless constructor creates an OptionalString with no value; the string overload
  /// below supplies one.
  /// </summary>
  [DllImport("csharpswigwrapper", EntryPoint="CSharp_new_OptionalString__SWIG_0")]
  public static extern IntPtr new_OptionalString__SWIG_0();
  /// <summary>
  /// The managed string is converted to a native character buffer that exists only for this call,
  /// so native code that keeps the text must copy it. No CharSet is set, so the default conversion
  /// applies, which is ANSI on Windows; characters outside the current code page may be replaced on
  /// the way in.
  /// </summary>
  [DllImport("csharpswigwrapper", EntryPoint="CSharp_new_OptionalString__SWIG_1")]
  public static extern IntPtr new_OptionalString__SWIG_1(string jarg1);
  [DllImport("csharpswigwrapper", EntryPoint="CSharp_OptionalString_hasValue")]
  public static extern bool OptionalString_hasValue(HandleRef jarg1);
  /// <summary>
  /// Each call builds a new managed string from the native text, so two calls with nothing changed
  /// in between return distinct but equal objects.
  /// </summary>
  [DllImport("csharpswigwrapper", EntryPoint="CSharp_OptionalString_value")]
  public static extern string OptionalString_value(HandleRef jarg1);
  [DllImport("csharpswigwrapper", EntryPoint="CSharp_delete_OptionalString")]
  public static extern void delete_OptionalString(HandleRef jarg1);
  [DllImport("csharpswigwrapper", EntryPoint="CSharp_new_OptionalBool__SWIG_0")]
  public static extern IntPtr new_OptionalBool__SWIG_0();
  /// <summary>
  /// The bool argument crosses as a 4-byte integer under default marshalling, 1 for true and 0 for
  /// false.
  /// </summary>
  [DllImport("csharpswigwrapper", EntryPoint="CSharp_new_OptionalBool__SWIG_1")]
  public static extern IntPtr new_OptionalBool__SWIG_1(bool jarg1);
  [DllImport("csharpswigwrapper", EntryPoint="CSharp_OptionalBool_hasValue")]
  public static extern bool OptionalBool_hasValue(HandleRef jarg1);
  /// <summary>
  /// The stored bool comes back in the same 4-byte form. As with the other optional types, test
  /// OptionalBool_hasValue before trusting it.
  /// </summary>
  [DllImport("csharpswigwrapper", EntryPoint="CSharp_OptionalBool_value")]
  public static extern bool OptionalBool_value(HandleRef jarg1);
  [DllImport("csharpswigwrapper", EntryPoint="CSharp_delete_OptionalBool")]
  public static extern void delete_OptionalBool(HandleRef jarg1);
  [DllImport("csharpswigwrapper", EntryPoint="CSharp_new_OptionalDouble__SWIG_0")]
  public static extern IntPtr new_OptionalDouble__SWIG_0();
  /// <summary>
  /// A double passes by value as a 64-bit IEEE 754 number, so NaN and both infinities reach native
  /// code bit for bit, with no conversion or rounding at this boundary.
  /// </summary>
  [DllImport("csharpswigwrapper", EntryPoint="CSharp_new_OptionalDouble__SWIG_1")]
  public static extern IntPtr new_OptionalDouble__SWIG_1(double jarg1);
  [DllImport("csharpswigwrapper", EntryPoint="CSharp_OptionalDouble_hasValue")]
  public static extern bool OptionalDouble_hasValue(HandleRef jarg1);
  /// <summary>
  /// The result is whatever double native code holds. Nothing on the managed side turns an empty
  /// OptionalDouble into NaN or zero, so OptionalDouble_hasValue is the only reliable emptiness
  /// test.
  /// </summary>
  [DllImport("csharpswigwrapper", EntryPoint="CSharp_OptionalDouble_value")]
  public static extern double OptionalDouble_value(HandleRef jarg1);
  [DllImport("csharpswigwrapper", EntryPoint="CSharp_delete_OptionalDouble")]
  public static extern void delete_OptionalDouble(HandleRef jarg1);
  /// <summary>
  /// selvonex_Variant has three constructors, taking a string, a double, or a handle to an existing
  /// native object. For the string form, the text lives in a temporary buffer for this call only.
  /// </summary>
  [DllImport("csharpswigwrapper", EntryPoint="CSharp_new_selvonex_Variant__SWIG_0")]
  public static extern IntPtr new_selvonex_Variant__SWIG_0(string jarg1);
  [DllImport("csharpswigwrapper", EntryPoint="CSharp_new_selvonex_Variant__SWIG_1")]
  public static extern IntPtr new_selvonex_Variant__SWIG_1(double jarg1);
  [DllImport("csharpswigwrapper", EntryPoint="CSharp_new_selvonex_Variant__SWIG_2")]
  public static extern IntPtr new_selvonex_Variant__SWIG_2(HandleRef jarg1);
  /// <summary>
  /// str and dbl each read one representation of the stored value. Which one holds data is reported
  /// by selvonex_Variant_type as an int code whose values are defined on the native side.
  /// </summary>
  [DllImport("csharpswigwrapper", EntryPoint="CSharp_selvonex_Variant_str")]
  public static extern string selvonex_Variant_str(HandleRef jarg1);
  [DllImport("csharpswigwrapper", EntryPoint="CSharp_selvonex_Variant_dbl")]
  public static extern double selvonex_Variant_dbl(HandleRef jarg1);
  [DllImport("csharpswigwrapper", EntryPoint="CSharp_selvonex_Variant_type")]
  public static extern int selvonex_Variant_type(HandleRef jarg1);
  /// <summary>
  /// toString and str are separate exports, and each returns a new managed string; this declaration
  /// does not tie their results together.
  /// </summary>
  [DllImport("csharpswigwrapper", EntryPoint="CSharp_selvonex_Variant_toString")]
  public static extern string selvonex_Variant_toString(HandleRef jarg1);
  /// <summary>
  /// Both operands travel as HandleRef, so neither wrapper can be collected during the comparison.
  /// The result is a bool in the default 4-byte form.
  /// </summary>
  [DllImport("csharpswigwrapper", EntryPoint="CSharp_selvonex_Variant_equals")]
  public static extern bool selvonex_Variant_equals(HandleRef jarg1, HandleRef jarg2);
  /// <summary>
  /// The int result comes straight from native code. Its meaning for ordering is set there, and
  /// nothing here normalises it to -1, 0 or 1.
  /// </summary>
  [DllImport("csharpswigwrapper", EntryPoint="CSharp_selvonex_Variant_compare")]
  public static extern int selvonex_Variant_compare(HandleRef jarg1, HandleRef jarg2);
  /// <summary>
  /// Frees the native Variant. A managed wrapper calls this at most once for each pointer it owns.
  /// </summary>
  [DllImport("csharpswigwrapper", EntryPoint="CSharp_delete_selvonex_Variant")]
  public static extern void delete_selvonex_Variant(HandleRef jarg1);
  /// <summary>
  /// selvonex_VariantRef repeats all nine selvonex_Variant entry points under its own symbols. Its
  /// handles therefore belong to a separate native type and must not be mixed with Variant handles.
  /// </summary>
  [DllImport("csharpswigwrapper", EntryPoint="CSharp_new_selvonex_VariantRef__SWIG_0")]
  public static extern IntPtr new_selvonex_VariantRef__SWIG_0(string jarg1);
  [DllImport("csharpswigwrapper", EntryPoint="CSharp_new_selvonex_VariantRef__SWIG_1")]
  public static extern IntPtr new_selvonex_VariantRef__SWIG_1(double jarg1);
  [DllImport("csharpswigwrapper", EntryPoint="CSharp_new_selvonex_VariantRef__SWIG_2")]
  public static extern IntPtr new_selvonex_VariantRef__SWIG_2(HandleRef jarg1);
  [DllImport("csharpswigwrapper", EntryPoint="CSharp_selvonex_VariantRef_str")]
  public static extern string selvonex_VariantRef_str(HandleRef jarg1);
  [DllImport("csharpswigwrapper", EntryPoint="CSharp_selvonex_VariantRef_dbl")]
  public static extern double selvonex_VariantRef_dbl(HandleRef jarg1);
  [DllImport("csharpswigwrapper", EntryPoint="CSharp_selvonex_VariantRef_type")]
  public static extern int selvonex_VariantRef_type(HandleRef jarg1);
  [DllImport("csharpswigwrapper", EntryPoint="CSharp_selvonex_VariantRef_toString")]
  public static extern string selvonex_VariantRef_toString(HandleRef jarg1);
  [DllImport("csharpswigwrapper", EntryPoint="CSharp_selvonex_VariantRef_equals")]
  public static extern bool selvonex_VariantRef_equals(HandleRef jarg1, HandleRef jarg2);
  /// <summary>
  /// Like selvonex_Variant_compare, the int is passed through untouched; both VariantRef handles
  /// stay reachable only for the duration of the call.
  /// </summary>
  [DllImport("csharpswigwrapper", EntryPoint="CSharp_selvonex_VariantRef_compare")]
  public static extern int selvonex_VariantRef_compare(HandleRef jarg1, HandleRef jarg2);
  [DllImport("csharpswigwrapper", EntryPoint="CSharp_delete_selvonex_VariantRef")]
  public static extern void delete_selvonex_VariantRef(HandleRef jarg1);
  /// <summary>
  /// TupleRefBase is built from an existing native object passed by handle. The new pointer is
  /// returned raw and needs its own delete_TupleRefBase.
  /// </summary>
  [DllImport("csharpswigwrapper", EntryPoint="CSharp_new_TupleRefBase")]
  public static extern IntPtr new_TupleRefBase(HandleRef jarg1);
  /// <summary>
  /// size returns uint while getIndex below takes a signed int, so iterating over every position
  /// needs a conversion. Casting a size above 2147483647 to int wraps to a negative value unless it
  /// is done in a checked context.
  /// </summary>
  [DllImport("csharpswigwrapper", EntryPoint="CSharp_TupleRefBase_size")]
  public static extern uint TupleRefBase_size(HandleRef jarg1);
  [DllImport("csharpswigwrapper", EntryPoint="CSharp_TupleRefBase_toString")]
  public static extern string TupleRefBase_toString(HandleRef jarg1);
  /// <summary>
  /// The element comes back as a bare address whose lifetime is governed by native code.
  /// </summary>
  [DllImport("csharpswigwrapper", EntryPoint="CSharp_TupleRefBase_getIndex")]
  public static extern IntPtr TupleRefBase_getIndex(HandleRef jarg1, int jarg2);
  [DllImport("csharpswigwrapper", EntryPoint="CSharp_delete_TupleRefBase")]
  public static extern void delete_TupleRefBase(HandleRef jarg1);
  /// <summary>
  /// TupleBase can be created empty, from one double, or from one string. The three constructors
  /// differ only in their argument, so the __SWIG_0 to __SWIG_2 suffixes are what separate their
  /// exported names.
  /// </summary>
  [DllImport("csharpswigwrapper", EntryPoint="CSharp_new_TupleBase__SWIG_0")]
  public static extern IntPtr new_TupleBase__SWIG_0();
  [DllImport("csharpswigwrapper", EntryPoint="CSharp_new_TupleBase__SWIG_1")]
  public static extern IntPtr new_TupleBase__SWIG_1(double jarg1);
  [DllImport("csharpswigwrapper", EntryPoint="CSharp_new_TupleBase__SWIG_2")]
  public static extern IntPtr new_TupleBase__SWIG_2(string jarg1);
  [DllImport("csharpswigwrapper", EntryPoint="CSharp_TupleBase_size")]
  public static extern uint TupleBase_size(HandleRef jarg1);
  [DllImport("csharpswigwrapper", EntryPoint="CSharp_TupleBase_toString")]
  public static extern string TupleBase_toString(HandleRef jarg1);
  [DllImport("csharpswigwrapper", EntryPoint="CSharp_TupleBase_getIndex")]
  public static extern IntPtr TupleBase_getIndex(HandleRef jarg1, int jarg2);
  /// <summary>
  /// equals is a single native call comparing two tuples, so no element-by-element traffic crosses
  /// the boundary. Both handles stay reachable until it returns.
  /// </summary>
  [DllImport("csharpswigwrapper", EntryPoint="CSharp_TupleBase_equals")]
  public static extern bool TupleBase_equals(HandleRef jarg1, HandleRef jarg2);
  /// <summary>
  /// Both Factory forms turn a handle into a new raw pointer; the first also passes a uint, which
  /// rejects negative values at compile time unless the caller casts.
  /// </summary>
  [DllImport("csharpswigwrapper", EntryPoint="CSharp_TupleBase_Factory__SWIG_0")]
  public static extern IntPtr TupleBase_Factory__SWIG_0(HandleRef jarg1, uint jarg2);
  [DllImport("csharpswigwrapper", EntryPoint="CSharp_TupleBase_Factory__SWIG_1")]
  public static extern IntPtr TupleBase_Factory__SWIG_1(HandleRef jarg1);
  [DllImport("csharpswigwrapper", EntryPoint="CSharp_delete_TupleBase")]
  public static extern void delete_TupleBase(HandleRef jarg1);
  /// <summary>
  /// DataFrameBase has three constructors: one taking a uint and two taking a single handle. The
  /// last two have identical managed signatures, so only the __SWIG_1 and __SWIG_2 suffixes tell
  /// them apart. Picking the wrong one passes a pointer that native code reads as a different type.
  /// </summary>
  [DllImport("csharpswigwrapper", EntryPoint="CSharp_new_DataFrameBase__SWIG_0")]
  public static extern IntPtr new_DataFrameBase__SWIG_0(uint jarg1);
  /// <summary>
  /// The destructor sits between the constructors, which has no effect on binding, since each
  /// method is resolved by its EntryPoint name.
  /// </summary>
  [DllImport("csharpswigwrapper", EntryPoint="CSharp_delete_DataFrameBase")]
  public static extern void delete_DataFrameBase(HandleRef jarg1);
  [DllImport("csharpswigwrapper", EntryPoint="CSharp_new_DataFrameBase__SWIG_1")]
  public static extern IntPtr new_DataFrameBase__SWIG_1(HandleRef jarg1);
  [DllImport("csharpswigwrapper", EntryPoint="CSharp_new_DataFrameBase__SWIG_2")]
  public static extern IntPtr new_DataFrameBase__SWIG_2(HandleRef jarg1);
  /// <summary>
  /// clone takes the source frame and a second handle and returns a raw pointer. As with the
  /// constructors, nothing in these declarations frees that pointer, so the receiver takes charge
  /// of it.
  /// </summary>
  [DllImport("csharpswigwrapper", EntryPoint="CSharp_DataFrameBase_clone")]
  public static extern IntPtr DataFrameBase_clone(HandleRef jarg1, HandleRef jarg2);
  /// <summary>
  /// equals and differs are separate native calls. Neither is computed here as the negation of the
  /// other, so each relies on its own native comparison.
  /// </summary>
  [DllImport("csharpswigwrapper", EntryPoint="CSharp_DataFrameBase_equals")]
  public static extern bool DataFrameBase_equals(HandleRef jarg1, HandleRef jarg2);
  [DllImport("csharpswigwrapper", EntryPoint="CSharp_DataFrameBase_differs")]
  public static extern bool DataFrameBase_differs(HandleRef jarg1, HandleRef jarg2);
  /// <summary>
  /// The three counts cross as uint and are fetched from native code on every call, with no managed
  /// caching, so they always reflect the frame's current state.
  /// </summary>
  [DllImport("csharpswigwrapper", EntryPoint="CSharp_DataFrameBase_getNumCols")]
  public static extern uint DataFrameBase_getNumCols(HandleRef jarg1);
  [DllImport("csharpswigwrapper", EntryPoint="CSharp_DataFrameBase_getNumRows")]
  public static extern uint DataFrameBase_getNumRows(HandleRef jarg1);
  [DllImport("csharpswigwrapper", EntryPoint="CSharp_DataFrameBase_getNumIndices")]
  public static extern uint DataFrameBase_getNumIndices(HandleRef jarg1);
  /// <summary>
  /// The addRow overloads take one to four value handles after the frame handle. __SWIG_0, __SWIG_1
  /// and __SWIG_5 all share the managed signature (HandleRef, HandleRef), so only the exported name
  /// decides which native overload runs.
  /// </summary>
  [DllImport("csharpswigwrapper", EntryPoint="CSharp_DataFrameBase_addRow__SWIG_0")]
  public static extern void DataFrameBase_addRow__SWIG_0(HandleRef jarg1, HandleRef jarg2);
  [DllImport("csharpswigwrapper", EntryPoint="CSharp_DataFrameBase_addRow__SWIG_1")]
  public static extern void DataFrameBase_addRow__SWIG_1(HandleRef jarg1, HandleRef jarg2);
  [DllImport("csharpswigwrapper", EntryPoint="CSharp_DataFrameBase_addRow__SWIG_2")]
  public static extern void DataFrameBase_addRow__SWIG_2(HandleRef jarg1, HandleRef jarg2, HandleRef jarg3);
  [DllImport("csharpswigwrapper", EntryPoint="CSharp_DataFrameBase_addRow__SWIG_3")]
  public static extern void DataFrameBase_addRow__SWIG_3(HandleRef jarg1, HandleRef jarg2, HandleRef jarg3, HandleRef jarg4);
  [DllImport("csharpswigwrapper", EntryPoint="CSharp_DataFrameBase_addRow__SWIG_4")]
  public static extern void DataFrameBase_addRow__SWIG_4(HandleRef jarg1, HandleRef jarg2, HandleRef jarg3, HandleRef jarg4, HandleRef jarg5);
  /// <summary>
  /// The capacity is a uint. Passing a negative C# int needs a cast, which wraps to a large value:
  /// for example, -1 becomes 4294967295.
  /// </summary>
  [DllImport("csharpswigwrapper", EntryPoint="CSharp_DataFrameBase_reserve")]
  public static extern void DataFrameBase_reserve(HandleRef jarg1, uint jarg2);
  /// <summary>
  /// The text form is built natively and returned as a new managed string on every call.
  /// </summary>
  [DllImport("csharpswigwrapper", EntryPoint="CSharp_DataFrameBase_toString")]
  public static extern string DataFrameBase_toString(HandleRef jarg1);
  /// <summary>
  /// The column name is converted to a temporary native string for the lookup, and the column comes
  /// back only as a raw address.
  /// </summary>
  [DllImport("csharpswigwrapper", EntryPoint="CSharp_DataFrameBase_getColumn")]
  public static extern IntPtr DataFrameBase_getColumn(HandleRef jarg1, string jarg2);
  /// <summary>
  /// getRowByIndex takes a uint position, while the getRow overloads take handles. All of them
  /// return a raw pointer.
  /// </summary>
  [DllImport("csharpswigwrapper", EntryPoint="CSharp_DataFrameBase_getRowByIndex")]
  public static extern IntPtr DataFrameBase_getRowByIndex(HandleRef jarg1, uint jarg2);
  /// <summary>
  /// getRow__SWIG_0, __SWIG_1 and __SWIG_3 share the (HandleRef, HandleRef) shape, while __SWIG_2
  /// takes only the frame. Because the argument types cannot tell the first three apart, each
  /// caller must pick the one whose native overload matches the object it passes.
  /// </summary>
  [DllImport("csharpswigwrapper", EntryPoint="CSharp_DataFrameBase_getRow__SWIG_0")]
  public static extern IntPtr DataFrameBase_getRow__SWIG_0(HandleRef jarg1, HandleRef jarg2);
  [DllImport("csharpswigwrapper", EntryPoint="CSharp_DataFrameBase_getRow__SWIG_1")]
  public static extern IntPtr DataFrameBase_getRow__SWIG_1(HandleRef jarg1, HandleRef jarg2);
  [DllImport("csharpswigwrapper", EntryPoint="CSharp_DataFrameBase_getRow__SWIG_2")]
  public static extern IntPtr DataFrameBase_getRow__SWIG_2(HandleRef jarg1);
  /// <summary>
  /// getHeaders and impl take only the frame and return raw pointers. The signatures do not say who
  /// releases them.
  /// </summary>
  [DllImport("csharpswigwrapper", EntryPoint="CSharp_DataFrameBase_getHeaders")]
  public static extern IntPtr DataFrameBase_getHeaders(HandleRef jarg1);
  [DllImport("csharpswigwrapper", EntryPoint="CSharp_DataFrameBase_impl")]
  public static extern IntPtr DataFrameBase_impl(HandleRef jarg1);
  /// <summary>
  /// setValueSWIG has two forms. __SWIG_0 takes a handle and a string before the value, and
  /// __SWIG_1 takes two uint values before it. In both forms the new value is the final HandleRef,
  /// so its wrapper stays reachable only until the call returns.
  /// </summary>
  [DllImport("csharpswigwrapper", EntryPoint="CSharp_DataFrameBase_setValueSWIG__SWIG_0")]
  public static extern void DataFrameBase_setValueSWIG__SWIG_0(HandleRef jarg1, HandleRef jarg2, string jarg3, HandleRef jarg4);
  [DllImport("csharpswigwrapper", EntryPoint="CSharp_DataFrameBase_setValueSWIG__SWIG_1")]
  public static extern void DataFrameBase_setValueSWIG__SWIG_1(HandleRef jarg1, uint jarg2, uint jarg3, HandleRef jarg4);
  /// <summary>
  /// addColumnSWIG__SWIG_0 takes only the column name; __SWIG_1 and __SWIG_2 add an array of
  /// strings or of doubles.
  /// </summary>
  [DllImport("csharpswigwrapper", EntryPoint="CSharp_DataFrameBase_addColumnSWIG__SWIG_0")]
  public static extern void DataFrameBase_addColumnSWIG__SWIG_0(HandleRef jarg1, string jarg2);
  /// <summary>
  /// The string[] is marshalled In only. Native code receives a pointer to an array of character
  /// pointers converted for this call, and nothing it changes flows back into the managed array.
  /// The converted strings are released when the call returns, so native code has to copy any it
  /// keeps.
  /// </summary>
  [DllImport("csharpswigwrapper", EntryPoint="CSharp_DataFrameBase_addColumnSWIG__SWIG_1")]
  public static extern void DataFrameBase_addColumnSWIG__SWIG_1(HandleRef jarg1, string jarg2, [In, MarshalAs(UnmanagedType.LPArray)] string[] jarg3);
  /// <summary>
  /// A double[] is blittable, so the marshaller may pin it and hand native code the address of its
  /// first element instead of copying. That address is valid only until the call returns. For
  /// example, an array of 3 doubles is seen natively as 24 contiguous bytes.
  /// </summary>
  [DllImport("csharpswigwrapper", EntryPoint="CSharp_DataFrameBase_addColumnSWIG__SWIG_2")]
  public static extern void DataFrameBase_addColumnSWIG__SWIG_2(HandleRef jarg1, string jarg2, [In, MarshalAs(UnmanagedType.LPArray)] double[] jarg3);
  /// <summary>
  /// __SWIG_5 has the same (HandleRef, HandleRef) signature as addRow__SWIG_0 and __SWIG_1. It is a
  /// distinct native overload, reached only through its own export name.
  /// </summary>
  [DllImport("csharpswigwrapper", EntryPoint="CSharp_DataFrameBase_addRow__SWIG_5")]
  public static extern void DataFrameBase_addRow__SWIG_5(HandleRef jarg1, HandleRef jarg2);
  /// <summary>
  /// getRow__SWIG_3 repeats the two-handle shape of getRow__SWIG_0 and __SWIG_1, so the suffix
  /// alone selects its native target.
  /// </summary>
  [DllImport("csharpswigwrapper", EntryPoint="CSharp_DataFrameBase_getRow__SWIG_3")]
  public static extern IntPtr DataFrameBase_getRow__SWIG_3(HandleRef jarg1, HandleRef jarg2);
  /// <summary>
  /// jarg4 is a separate uint count. The marshaller passes the array's address without its length
  /// and does not compare the two, so callers keep jarg4 no greater than jarg3.Length. For example,
  /// a column of four strings passes a four-element array and 4.
  /// </summary>
  [DllImport("csharpswigwrapper", EntryPoint="CSharp_DataFrameBase_setColumnSWIG__SWIG_0")]
  public static extern void DataFrameBase_setColumnSWIG__SWIG_0(HandleRef jarg1, string jarg2, [In, MarshalAs(UnmanagedType.LPArray)] string[] jarg3, uint jarg4);
  /// <summary>
  /// Same contract as the string form: the uint count must not exceed the length of the double
  /// array.
  /// </summary>
  [DllImport("csharpswigwrapper", EntryPoint="CSharp_DataFrameBase_setColumnSWIG__SWIG_1")]
  public static extern void DataFrameBase_setColumnSWIG__SWIG_1(HandleRef jarg1, string jarg2, [In, MarshalAs(UnmanagedType.LPArray)] double[] jarg3, uint jarg4);
  /// <summary>
  /// The four setArraySWIG overloads cover every double/string combination of the two arrays:
  /// double-double, string-double, double-string and string-string. Each is followed by one uint,
  /// which the marshaller does not check against either array.
  /// </summary>
  [DllImport("csharpswigwrapper", EntryPoint="CSharp_DataFrameBase_setArraySWIG__SWIG_0")]
  public static extern void DataFrameBase_setArraySWIG__SWIG_0(HandleRef jarg1, [In, MarshalAs(UnmanagedType.LPArray)] double[] jarg2, [In, MarshalAs(UnmanagedType.LPArray)] double[] jarg3, uint jarg4);
  [DllImport("csharpswigwrapper", EntryPoint="CSharp_DataFrameBase_setArraySWIG__SWIG_1")]
  public static extern void DataFrameBase_setArraySWIG__SWIG_1(HandleRef jarg1, [In, MarshalAs(UnmanagedType.LPArray)] string[] jarg2, [In, MarshalAs(UnmanagedType.LPArray)] double[] jarg3, uint jarg4);
  [DllImport("csharpswigwrapper", EntryPoint="CSharp_DataFrameBase_setArraySWIG__SWIG_2")]
  public static extern void DataFrameBase_setArraySWIG__SWIG_2(HandleRef jarg1, [In, MarshalAs(UnmanagedType.LPArray)] double[] jarg2, [In, MarshalAs(UnmanagedType.LPArray)] string[] jarg3, uint jarg4);
  [DllImport("csharpswigwrapper", EntryPoint="CSharp_DataFrameBase_setArraySWIG__SWIG_3")]
  public static extern void DataFrameBase_setArraySWIG__SWIG_3(HandleRef jarg1, [In, MarshalAs(UnmanagedType.LPArray)] string[] jarg2, [In, MarshalAs(UnmanagedType.LPArray)] string[] jarg3, uint jarg4);
  /// <summary>
  /// The eight setMatrixSWIG overloads cover every double/string combination of the three arrays
  /// jarg2, jarg4 and jarg6. jarg2 and jarg4 are each followed by their own uint, while jarg6 has
  /// no count beside it. All three arrays are In only, so nothing is copied back.
  /// </summary>
  [DllImport("csharpswigwrapper", EntryPoint="CSharp_DataFrameBase_setMatrixSWIG__SWIG_0")]
  public static extern void DataFrameBase_setMatrixSWIG__SWIG_0(HandleRef jarg1, [In, MarshalAs(UnmanagedType.LPArray)] double[] jarg2, uint jarg3, [In, MarshalAs(UnmanagedType.LPArray)] double[] jarg4, uint jarg5, [In, MarshalAs(UnmanagedType.LPArray)] double[] jarg6);
  /// <summary>
  /// The suffixes follow no type order: __SWIG_1 is string, string, double while __SWIG_2 is
  /// double, string, double. Matching an overload therefore means reading its parameter list, not
  /// its number.
  /// </summary>
  [DllImport("csharpswigwrapper", EntryPoint="CSharp_DataFrameBase_setMatrixSWIG__SWIG_1")]
  public static extern void DataFrameBase_setMatrixSWIG__SWIG_1(HandleRef jarg1, [In, MarshalAs(UnmanagedType.LPArray)] string[] jarg2, uint jarg3, [In, MarshalAs(UnmanagedType.LPArray)] string[] jarg4, uint jarg5, [In, MarshalAs(UnmanagedType.LPArray)] double[] jarg6);
  [DllImport("csharpswigwrapper", EntryPoint="CSharp_DataFrameBase_setMatrixSWIG__SWIG_2")]
  public static extern void DataFrameBase_setMatrixSWIG__SWIG_2(HandleRef jarg1, [In, MarshalAs(UnmanagedType.LPArray)] double[] jarg2, uint jarg3, [In, MarshalAs(UnmanagedType.LPArray)] string[] jarg4, uint jarg5, [In, MarshalAs(UnmanagedType.LPArray)] double[] jarg6);
  [DllImport("csharpswigwrapper", EntryPoint="CSharp_DataFrameBase_setMatrixSWIG__SWIG_3")]
  public static extern void DataFrameBase_setMatrixSWIG__SWIG_3(HandleRef jarg1, [In, MarshalAs(UnmanagedType.LPArray)] string[] jarg2, uint jarg3, [In, MarshalAs(UnmanagedType.LPArray)] double[] jarg4, uint jarg5, [In, MarshalAs(UnmanagedType.LPArray)] double[] jarg6);
  /// <summary>
  /// __SWIG_4 is the first form whose last array is string, so from here on the data array crosses
  /// as character pointers rather than pinned doubles.
  /// </summary>
  [DllImport("csharpswigwrapper", EntryPoint="CSharp_DataFrameBase_setMatrixSWIG__SWIG_4")]
  public static extern void DataFrameBase_setMatrixSWIG__SWIG_4(HandleRef jarg1, [In, MarshalAs(UnmanagedType.LPArray)] double[] jarg2, uint jarg3, [In, MarshalAs(UnmanagedType.LPArray)] double[] jarg4, uint jarg5, [In, MarshalAs(UnmanagedType.LPArray)] string[] jarg6);
  [DllImport("csharpswigwrapper", EntryPoint="CSharp_DataFrameBase_setMatrixSWIG__SWIG_5")]
  public static extern void DataFrameBase_setMatrixSWIG__SWIG_5(HandleRef jarg1, [In, MarshalAs(UnmanagedType.LPArray)] double[] jarg2, uint jarg3, [In, MarshalAs(UnmanagedType.LPArray)] string[] jarg4, uint jarg5, [In, MarshalAs(UnmanagedType.LPArray)] string[] jarg6);
  [DllImport("csharpswigwrapper", EntryPoint="CSharp_DataFrameBase_setMatrixSWIG__SWIG_6")]
  public static extern void DataFrameBase_setMatrixSWIG__SWIG_6(HandleRef jarg1, [In, MarshalAs(UnmanagedType.LPArray)] string[] jarg2, uint jarg3, [In, MarshalAs(UnmanagedType.LPArray)] double[] jarg4, uint jarg5, [In, MarshalAs(UnmanagedType.LPArray)] string[] jarg6);
  [DllImport("csharpswigwrapper", EntryPoint="CSharp_DataFrameBase_setMatrixSWIG__SWIG_7")]
  public static extern void DataFrameBase_setMatrixSWIG__SWIG_7(HandleRef jarg1, [In, MarshalAs(UnmanagedType.LPArray)] string[] jarg2, uint jarg3, [In, MarshalAs(UnmanagedType.LPArray)] string[] jarg4, uint jarg5, [In, MarshalAs(UnmanagedType.LPArray)] string[] jarg6);
  /// <summary>
  /// Apart from the constructors, factory is the only DataFrameBase entry point without a leading
  /// frame handle, so it needs no existing frame. Its counts are signed ints, unlike the uint
  /// counts of the other DataFrameBase functions.
  /// </summary>
  [DllImport("csharpswigwrapper", EntryPoint="CSharp_DataFrameBase_factory")]
  public static extern IntPtr DataFrameBase_factory(int jarg1, [In, MarshalAs(UnmanagedType.LPArray)] string[] jarg2, int jarg3);
  /// <summary>
  /// Iterator equality is decided natively, and differs is a separate export for the inequality
  /// test. A loop compares the advancing iterator with the one from DataFrameColumn_end.
  /// </summary>
  [DllImport("csharpswigwrapper", EntryPoint="CSharp_DataFrameColumn_iterator_equals")]
  public static extern bool DataFrameColumn_iterator_equals(HandleRef jarg1, HandleRef jarg2);
  [DllImport("csharpswigwrapper", EntryPoint="CSharp_DataFrameColumn_iterator_differs")]
  public static extern bool DataFrameColumn_iterator_differs(HandleRef jarg1, HandleRef jarg2);
  /// <summary>
  /// __ref__ returns the current element as a raw pointer. Reading it once the iterator has reached
  /// the end is not guarded on the managed side.
  /// </summary>
  [DllImport("csharpswigwrapper", EntryPoint="CSharp_DataFrameColumn_iterator___ref__")]
  public static extern IntPtr DataFrameColumn_iterator___ref__(HandleRef jarg1);
  /// <summary>
  /// clone takes the iterator and a second handle and returns a new raw pointer, which needs its
  /// own wrapper.
  /// </summary>
  [DllImport("csharpswigwrapper", EntryPoint="CSharp_DataFrameColumn_iterator_clone")]
  public static extern IntPtr DataFrameColumn_iterator_clone(HandleRef jarg1, HandleRef jarg2);
  /// <summary>
  /// postIncrement moves the iterator behind jarg1 and returns an IntPtr rather than void, so every
  /// step yields a native address that the managed side must wrap or discard.
  /// </summary>
  [DllImport("csharpswigwrapper", EntryPoint="CSharp_DataFrameColumn_iterator_postIncrement")]
  public static extern IntPtr DataFrameColumn_iterator_postIncrement(HandleRef jarg1);
  /// <summary>
  /// The step is a signed int, so the type allows negative steps; whether native code accepts them
  /// is decided there.
  /// </summary>
  [DllImport("csharpswigwrapper", EntryPoint="CSharp_DataFrameColumn_iterator_postIncrementBy")]
  public static extern IntPtr DataFrameColumn_iterator_postIncrementBy(HandleRef jarg1, int jarg2);
  [DllImport("csharpswigwrapper", EntryPoint="CSharp_delete_DataFrameColumn_iterator")]
  public static extern void delete_DataFrameColumn_iterator(HandleRef jarg1);
  /// <summary>
  /// A column's size is a uint, the same width as the frame's row count.
  /// </summary>
  [DllImport("csharpswigwrapper", EntryPoint="CSharp_DataFrameColumn_size")]
  public static extern uint DataFrameColumn_size(HandleRef jarg1);
  /// <summary>
  /// begin and end come back as raw pointers to native iterators. The end iterator has to stay
  /// wrapped and alive for as long as a loop compares against it.
  /// </summary>
  [DllImport("csharpswigwrapper", EntryPoint="CSharp_DataFrameColumn_begin")]
  public static extern IntPtr DataFrameColumn_begin(HandleRef jarg1);
  [DllImport("csharpswigwrapper", EntryPoint="CSharp_DataFrameColumn_end")]
  public static extern IntPtr DataFrameColumn_end(HandleRef jarg1);
  /// <summary>
  /// getIndex gives direct access by uint position without walking an iterator.
  /// </summary>
  [DllImport("csharpswigwrapper", EntryPoint="CSharp_DataFrameColumn_getIndex")]
  public static extern IntPtr DataFrameColumn_getIndex(HandleRef jarg1, uint jarg2);
  [DllImport("csharpswigwrapper", EntryPoint="CSharp_delete_DataFrameColumn")]
  public static extern void delete_DataFrameColumn(HandleRef jarg1);
  /// <summary>
  /// The DataFrameRow functions repeat the column set one for one: equality, dereference, clone,
  /// the two increments, size, begin, end and positional access. A row handle must not be passed to
  /// the column functions, since HandleRef carries no type.
  /// </summary>
  [DllImport("csharpswigwrapper", EntryPoint="CSharp_DataFrameRow_iterator_equals")]
  public static extern bool DataFrameRow_iterator_equals(HandleRef jarg1, HandleRef jarg2);
  [DllImport("csharpswigwrapper", EntryPoint="CSharp_DataFrameRow_iterator_differs")]
  public static extern bool DataFrameRow_iterator_differs(HandleRef jarg1, HandleRef jarg2);
  [DllImport("csharpswigwrapper", EntryPoint="CSharp_DataFrameRow_iterator___ref__")]
  public static extern IntPtr DataFrameRow_iterator___ref__(HandleRef jarg1);
  [DllImport("csharpswigwrapper", EntryPoint="CSharp_DataFrameRow_iterator_clone")]
  public static extern IntPtr DataFrameRow_iterator_clone(HandleRef jarg1, HandleRef jarg2);
  [DllImport("csharpswigwrapper", EntryPoint="CSharp_DataFrameRow_iterator_postIncrement")]
  public static extern IntPtr DataFrameRow_iterator_postIncrement(HandleRef jarg1);
  [DllImport("csharpswigwrapper", EntryPoint="CSharp_DataFrameRow_iterator_postIncrementBy")]
  public static extern IntPtr DataFrameRow_iterator_postIncrementBy(HandleRef jarg1, int jarg2);
  [DllImport("csharpswigwrapper", EntryPoint="CSharp_delete_DataFrameRow_iterator")]
  public static extern void delete_DataFrameRow_iterator(HandleRef jarg1);
  /// <summary>
  /// A row's size is a uint, like the column size.
  /// </summary>
  [DllImport("csharpswigwrapper", EntryPoint="CSharp_DataFrameRow_size")]
  public static extern uint DataFrameRow_size(HandleRef jarg1);
  [DllImport("csharpswigwrapper", EntryPoint="CSharp_DataFrameRow_begin")]
  public static extern IntPtr DataFrameRow_begin(HandleRef jarg1);
  [DllImport("csharpswigwrapper", EntryPoint="CSharp_DataFrameRow_end")]
  public static extern IntPtr DataFrameRow_end(HandleRef jarg1);
  [DllImport("csharpswigwrapper", EntryPoint="CSharp_DataFrameRow_getIndex")]
  public static extern IntPtr DataFrameRow_getIndex(HandleRef jarg1, uint jarg2);
  [DllImport("csharpswigwrapper", EntryPoint="CSharp_delete_DataFrameRow")]
  public static extern void delete_DataFrameRow(HandleRef jarg1);
  /// <summary>
  /// Instance exports ToString with a capital T alongside name. Both return a new managed string on
  /// each call.
  /// </summary>
  [DllImport("csharpswigwrapper", EntryPoint="CSharp_selvonex_Instance_ToString")]
  public static extern string selvonex_Instance_ToString(HandleRef jarg1);
  [DllImport("csharpswigwrapper", EntryPoint="CSharp_selvonex_Instance_name")]
  public static extern string selvonex_Instance_name(HandleRef jarg1);
  /// <summary>
  /// entity and key return related native objects as raw addresses. The signatures do not say
  /// whether the instance keeps owning them.
  /// </summary>
  [DllImport("csharpswigwrapper", EntryPoint="CSharp_selvonex_Instance_entity")]
  public static extern IntPtr selvonex_Instance_entity(HandleRef jarg1);
  [DllImport("csharpswigwrapper", EntryPoint="CSharp_selvonex_Instance_key")]
  public static extern IntPtr selvonex_Instance_key(HandleRef jarg1);
  [DllImport("csharpswigwrapper", EntryPoint="CSharp_delete_selvonex_Instance")]
  public static extern void delete_selvonex_Instance(HandleRef jarg1);
  /// <summary>
  /// SetInstance counts its members as uint. contains takes the candidate as a handle, so the
  /// lookup runs entirely in native code.
  /// </summary>
  [DllImport("csharpswigwrapper", EntryPoint="CSharp_selvonex_SetInstance_size")]
  public static extern uint selvonex_SetInstance_size(HandleRef jarg1);
  [DllImport("csharpswigwrapper", EntryPoint="CSharp_selvonex_SetInstance_contains")]
  public static extern bool selvonex_SetInstance_contains(HandleRef jarg1, HandleRef jarg2);
  /// <summary>
  /// getValues returns a raw pointer. The setValues overloads accept a handle, a handle with a
  /// uint, a double array with a count, or a string array with a count.
  /// </summary>
  [DllImport("csharpswigwrapper", EntryPoint="CSharp_selvonex_SetInstance_getValues")]
  public static extern IntPtr selvonex_SetInstance_getValues(HandleRef jarg1);
  [DllImport("csharpswigwrapper", EntryPoint="CSharp_selvonex_SetInstance_setValues__SWIG_0")]
  public static extern void selvonex_SetInstance_setValues__SWIG_0(HandleRef jarg1, HandleRef jarg2);
  /// <summary>
  /// MemberRange is built from a SetInstance handle. Its iterator functions follow the same
  /// equality, dereference and increment pattern as the other iterators, but it has no clone.
  /// </summary>
  [DllImport("csharpswigwrapper", EntryPoint="CSharp_new_SetInstance_MemberRange")]
  public static extern IntPtr new_SetInstance_MemberRange(HandleRef jarg1);
  [DllImport("csharpswigwrapper", EntryPoint="CSharp_SetInstance_MemberRange_iterator___ref__")]
  public static extern IntPtr SetInstance_MemberRange_iterator___ref__(HandleRef jarg1);
  /// <summary>
  /// As with the other iterators, each postIncrement returns a raw address rather than updating a
  /// managed value.
  /// </summary>
  [DllImport("csharpswigwrapper", EntryPoint="CSharp_SetInstance_MemberRange_iterator_postIncrement")]
  public static extern IntPtr SetInstance_MemberRange_iterator_postIncrement(HandleRef jarg1);
  [DllImport("csharpswigwrapper", EntryPoint="CSharp_SetInstance_MemberRange_iterator_postIncrementBy")]
  public static extern IntPtr SetInstance_MemberRange_iterator_postIncrementBy(HandleRef jarg1, int jarg2);
  [DllImport("csharpswigwrapper", EntryPoint="CSharp_SetInstance_MemberRange_iterator_equals")]
  public static extern bool SetInstance_MemberRange_iterator_equals(HandleRef jarg1, HandleRef jarg2);
  [DllImport("csharpswigwrapper", EntryPoint="CSharp_SetInstance_MemberRange_iterator_differs")]
  public static extern bool SetInstance_MemberRange_iterator_differs(HandleRef jarg1, HandleRef jarg2);
  [DllImport("csharpswigwrapper", EntryPoint="CSharp_delete_SetInstance_MemberRange_iterator")]
  public static extern void delete_SetInstance_MemberRange_iterator(HandleRef jarg1);
  /// <summary>
  /// begin and end of the range return raw iterator pointers. The end pointer has to outlive any
  /// loop comparing against it through SetInstance_MemberRange_iterator_equals.
  /// </summary>
  [DllImport("csharpswigwrapper", EntryPoint="CSharp_SetInstance_MemberRange_begin")]
  public static extern IntPtr SetInstance_MemberRange_begin(HandleRef jarg1);
  [DllImport("csharpswigwrapper", EntryPoint="CSharp_SetInstance_MemberRange_end")]
  public static extern IntPtr SetInstance_MemberRange_end(HandleRef jarg1);
  [DllImport("csharpswigwrapper", EntryPoint="CSharp_delete_SetInstance_MemberRange")]
  public static extern void delete_SetInstance_MemberRange(HandleRef jarg1);
  [DllImport("csharpswigwrapper", EntryPoint="CSharp_selvonex_SetInstance_members")]
  public static extern IntPtr selvonex_SetInstance_members(HandleRef jarg1);
  /// <summary>
  /// Contains, with a capital C, is exported separately from contains above. C# identifiers are
  /// case-sensitive, so both methods coexist, and each reaches its own native symbol.
  /// </summary>
  [DllImport("csharpswigwrapper", EntryPoint="CSharp_selvonex_SetInstance_Contains")]
  public static extern bool selvonex_SetInstance_Contains(HandleRef jarg1, HandleRef jarg2);
  [DllImport("csharpswigwrapper", EntryPoint="CSharp_selvonex_SetInstance_setValues__SWIG_1")]
  public static extern void selvonex_SetInstance_setValues__SWIG_1(HandleRef jarg1, HandleRef jarg2, uint jarg3);
  /// <summary>
  /// The double array and its uint count travel separately, and the marshaller does not check the
  /// count against the array length. For example, three values pass a three-element array and 3.
  /// </summary>
  [DllImport("csharpswigwrapper", EntryPoint="CSharp_selvonex_SetInstance_setValues__SWIG_2")]
  public static extern void selvonex_SetInstance_setValues__SWIG_2(HandleRef jarg1, [In, MarshalAs(UnmanagedType.LPArray)] double[] jarg2, uint jarg3);
  /// <summary>
  /// Each string in the array becomes a temporary native string that is valid only during the call.
  /// </summary>
  [DllImport("csharpswigwrapper", EntryPoint="CSharp_selvonex_SetInstance_setValues__SWIG_3")]
  public static extern void selvonex_SetInstance_setValues__SWIG_3(HandleRef jarg1, [In, MarshalAs(UnmanagedType.LPArray)] string[] jarg2, uint jarg3);
  [DllImport("csharpswigwrapper", EntryPoint="CSharp_delete_selvonex_SetInstance")]
  public static extern void delete_selvonex_SetInstance(HandleRef jarg1);
  /// <summary>
  /// ObjectiveInstance exposes its numbers only through _get entry points, so they cannot be
  /// written through these imports. Its status, message and result text each come back as a new
  /// managed string.
  /// </summary>
  [DllImport("csharpswigwrapper", EntryPoint="CSharp_selvonex_ObjectiveInstance_astatus")]
  public static extern string selvonex_ObjectiveInstance_astatus(HandleRef jarg1);
  [DllImport("csharpswigwrapper", EntryPoint="CSharp_selvonex_ObjectiveInstance_sstatus")]
  public static extern string selvonex_ObjectiveInstance_sstatus(HandleRef jarg1);
  [DllImport("csharpswigwrapper", EntryPoint="CSharp_selvonex_ObjectiveInstance_message")]
  public static extern string selvonex_ObjectiveInstance_message(HandleRef jarg1);
  [DllImport("csharpswigwrapper", EntryPoint="CSharp_selvonex_ObjectiveInstance_result")]
  public static extern string selvonex_ObjectiveInstance_result(HandleRef jarg1);
  /// <summary>
  /// Drop and Restore return nothing and change state on the native side. The getters below read
  /// that state afresh on each call, since nothing here caches it.
  /// </summary>
  [DllImport("csharpswigwrapper", EntryPoint="CSharp_selvonex_ObjectiveInstance_Drop")]
  public static extern void selvonex_ObjectiveInstance_Drop(HandleRef jarg1);
  [DllImport("csharpswigwrapper", EntryPoint="CSharp_selvonex_ObjectiveInstance_Restore")]
  public static extern void selvonex_ObjectiveInstance_Restore(HandleRef jarg1);
  [DllImport("csharpswigwrapper", EntryPoint="CSharp_selvonex_ObjectiveInstance_Value_get")]
  public static extern double selvonex_ObjectiveInstance_Value_get(HandleRef jarg1);
  /// <summary>
  /// ExitCode_get returns a plain int whose meaning is defined natively.
  /// </summary>
  [DllImport("csharpswigwrapper", EntryPoint="CSharp_selvonex_ObjectiveInstance_ExitCode_get")]
  public static extern int selvonex_ObjectiveInstance_ExitCode_get(HandleRef jarg1);
  /// <summary>
  /// IsMinimization_get is a bool in the default 4-byte interop form.
  /// </summary>
  [DllImport("csharpswigwrapper", EntryPoint="CSharp_selvonex_ObjectiveInstance_IsMinimization_get")]
  public static extern bool selvonex_ObjectiveInstance_IsMinimization_get(HandleRef jarg1);
  [DllImport("csharpswigwrapper", EntryPoint="CSharp_delete_selvonex_ObjectiveInstance")]
  public static extern void delete_selvonex_ObjectiveInstance(HandleRef jarg1);
  /// <summary>
  /// Fix has a form without a value and one taking a double; Unfix takes only the handle.
  /// </summary>
  [DllImport("csharpswigwrapper", EntryPoint="CSharp_selvonex_VariableInstance_Fix__SWIG_0")]
  public static extern void selvonex_VariableInstance_Fix__SWIG_0(HandleRef jarg1);
  [DllImport("csharpswigwrapper", EntryPoint="CSharp_selvonex_VariableInstance_Fix__SWIG_1")]
  public static extern void selvonex_VariableInstance_Fix__SWIG_1(HandleRef jarg1, double jarg2);
  [DllImport("csharpswigwrapper", EntryPoint="CSharp_selvonex_VariableInstance_Unfix")]
  public static extern void selvonex_VariableInstance_Unfix(HandleRef jarg1);
  /// <summary>
  /// astatus, sstatus and status are three separate native reads, each returning a new string.
  /// </summary>
  [DllImport("csharpswigwrapper", EntryPoint="CSharp_selvonex_VariableInstance_astatus")]
  public static extern string selvonex_VariableInstance_astatus(HandleRef jarg1);
  [DllImport("csharpswigwrapper", EntryPoint="CSharp_selvonex_VariableInstance_sstatus")]
  public static extern string selvonex_VariableInstance_sstatus(HandleRef jarg1);
  [DllImport("csharpswigwrapper", EntryPoint="CSharp_selvonex_VariableInstance_status")]
  public static extern string selvonex_VariableInstance_status(HandleRef jarg1);
  /// <summary>
  /// Value_set is the only setter in the VariableInstance group. Every other numeric member is read
  /// through a _get entry point, so no other member can be written through these imports.
  /// </summary>
  [DllImport("csharpswigwrapper", EntryPoint="CSharp_selvonex_VariableInstance_Value_set")]
  public static extern void selvonex_VariableInstance_Value_set(HandleRef jarg1, double jarg2);
  [DllImport("csharpswigwrapper", EntryPoint="CSharp_selvonex_VariableInstance_Value_get")]
  public static extern double selvonex_VariableInstance_Value_get(HandleRef jarg1);
  /// <summary>
  /// Defeqn_get returns an int, unlike the double getters around it.
  /// </summary>
  [DllImport("csharpswigwrapper", EntryPoint="CSharp_selvonex_VariableInstance_Defeqn_get")]
  public static extern int selvonex_VariableInstance_Defeqn_get(HandleRef jarg1);
  /// <summary>
  /// Each double getter is its own native call, so reading many values from one instance crosses
  /// the boundary once per value.
  /// </summary>
  [DllImport("csharpswigwrapper", EntryPoint="CSharp_selvonex_VariableInstance_Dual_get")]
  public static extern double selvonex_VariableInstance_Dual_get(HandleRef jarg1);
  [DllImport("csharpswigwrapper", EntryPoint="CSharp_selvonex_VariableInstance_Init_get")]
  public static extern double selvonex_VariableInstance_Init_get(HandleRef jarg1);
  [DllImport("csharpswigwrapper", EntryPoint="CSharp_selvonex_VariableInstance_Init0_get")]
  public static extern double selvonex_VariableInstance_Init0_get(HandleRef jarg1);
  /// <summary>
  /// The Lb, Lb0, Lb1 and Lb2 getters and their Ub counterparts are distinct exports; which value
  /// each returns is defined on the native side.
  /// </summary>
  [DllImport("csharpswigwrapper", EntryPoint="CSharp_selvonex_VariableInstance_Lb_get")]
  public static extern double selvonex_VariableInstance_Lb_get(HandleRef jarg1);
  [DllImport("csharpswigwrapper", EntryPoint="CSharp_selvonex_VariableInstance_Lb0_get")]
  public static extern double selvonex_VariableInstance_Lb0_get(HandleRef jarg1);
  [DllImport("csharpswigwrapper", EntryPoint="CSharp_selvonex_VariableInstance_Lb1_get")]
  public static extern double selvonex_VariableInstance_Lb1_get(HandleRef jarg1);
  [DllImport("csharpswigwrapper", EntryPoint="CSharp_selvonex_VariableInstance_Lb2_get")]
  public static extern double selvonex_VariableInstance_Lb2_get(HandleRef jarg1);
  [DllImport("csharpswigwrapper", EntryPoint="CSharp_selvonex_VariableInstance_Ub_get")]
  public static extern double selvonex_VariableInstance_Ub_get(HandleRef jarg1);
  [DllImport("csharpswigwrapper", EntryPoint="CSharp_selvonex_VariableInstance_Ub0_get")]
  public static extern double selvonex_VariableInstance_Ub0_get(HandleRef jarg1);
  [DllImport("csharpswigwrapper", EntryPoint="CSharp_selvonex_VariableInstance_Ub1_get")]
  public static extern double selvonex_VariableInstance_Ub1_get(HandleRef jarg1);
  [DllImport("csharpswigwrapper", EntryPoint="CSharp_selvonex_VariableInstance_Ub2_get")]
  public static extern double selvonex_VariableInstance_Ub2_get(HandleRef jarg1);
  [DllImport("csharpswigwrapper", EntryPoint="CSharp_selvonex_VariableInstance_Lrc_get")]
  public static extern double selvonex_VariableInstance_Lrc_get(HandleRef jarg1);
  [DllImport("csharpswigwrapper", EntryPoint="CSharp_selvonex_VariableInstance_Urc_get")]
  public static extern double selvonex_VariableInstance_Urc_get(HandleRef jarg1);
  [DllImport("csharpswigwrapper", EntryPoint="CSharp_selvonex_VariableInstance_Lslack_get")]
  public static extern double selvonex_VariableInstance_Lslack_get(HandleRef jarg1);
  [DllImport("csharpswigwrapper", EntryPoint="CSharp_selvonex_VariableInstance_Uslack_get")]
  public static extern double selvonex_VariableInstance_Uslack_get(HandleRef jarg1);
  [DllImport("csharpswigwrapper", EntryPoint="CSharp_selvonex_VariableInstance_Rc_get")]
  public static extern double selvonex_VariableInstance_Rc_get(HandleRef jarg1);
  [DllImport("csharpswigwrapper", EntryPoint="CSharp_selvonex_VariableInstance_Slack_get")]
  public static extern double selvonex_VariableInstance_Slack_get(HandleRef jarg1);
  /// <summary>
  /// Frees the native VariableInstance. The HandleRef keeps the wrapper alive only until this call
  /// ends.
  /// </summary>
  [DllImport("csharpswigwrapper", EntryPoint="CSharp_delete_selvonex_VariableInstance")]
  public static extern void delete_selvonex_VariableInstance(HandleRef jarg1);
  /// <summary>
  /// ConstraintInstance has the same Drop and Restore pair as ObjectiveInstance and the same three
  /// status strings as VariableInstance.
  /// </summary>
  [DllImport("csharpswigwrapper", EntryPoint="CSharp_selvonex_ConstraintInstance_Drop")]
  public static extern void selvonex_ConstraintInstance_Drop(HandleRef jarg1);
  [DllImport("csharpswigwrapper", EntryPoint="CSharp_selvonex_ConstraintInstance_Restore")]
  public static extern void selvonex_ConstraintInstance_Restore(HandleRef jarg1);
  [DllImport("csharpswigwrapper", EntryPoint="CSharp_selvonex_ConstraintInstance_astatus")]
  public static extern string selvonex_ConstraintInstance_astatus(HandleRef jarg1);
  [DllImport("csharpswigwrapper", EntryPoint="CSharp_selvonex_ConstraintInstance_sstatus")]
  public static extern string selvonex_ConstraintInstance_sstatus(HandleRef jarg1);
  [DllImport("csharpswigwrapper", EntryPoint="CSharp_selvonex_ConstraintInstance_status")]
  public static extern string selvonex_ConstraintInstance_status(HandleRef jarg1);
  /// <summary>
  /// Dual_set is the only setter in the ConstraintInstance group. The double passes unchanged,
  /// including NaN or infinity.
  /// </summary>
  [DllImport("csharpswigwrapper", EntryPoint="CSharp_selvonex_ConstraintInstance_Dual_set")]
  public static extern void selvonex_ConstraintInstance_Dual_set(HandleRef jarg1, double jarg2);
  [DllImport("csharpswigwrapper", EntryPoint="CSharp_selvonex_ConstraintInstance_Dual_get")]
  public static extern double selvonex_ConstraintInstance_Dual_get(HandleRef jarg1);
  [DllImport("csharpswigwrapper", EntryPoint="CSharp_selvonex_ConstraintInstance_Body_get")]
  public static extern double selvonex_ConstraintInstance_Body_get(HandleRef jarg1);
  /// <summary>
  /// Defvar_get returns an int, like Defeqn_get on VariableInstance.
  /// </summary>
  [DllImport("csharpswigwrapper", EntryPoint="CSharp_selvonex_ConstraintInstance_Defvar_get")]
  public static extern int selvonex_ConstraintInstance_Defvar_get(HandleRef jarg1);
  [DllImport("csharpswigwrapper", EntryPoint="CSharp_selvonex_ConstraintInstance_Dinit_get")]
  public static extern double selvonex_ConstraintInstance_Dinit_get(HandleRef jarg1);
  [DllImport("csharpswigwrapper", EntryPoint="CSharp_selvonex_ConstraintInstance_Dinit0_get")]
  public static extern double selvonex_ConstraintInstance_Dinit0_get(HandleRef jarg1);
  [DllImport("csharpswigwrapper", EntryPoint="CSharp_selvonex_ConstraintInstance_Lb_get")]
  public static extern double selvonex_ConstraintInstance_Lb_get(HandleRef jarg1);
  [DllImport("csharpswigwrapper", EntryPoint="CSharp_selvonex_ConstraintInstance_Ub_get")]
  public static extern double selvonex_ConstraintInstance_Ub_get(HandleRef jarg1);
  [DllImport("csharpswigwrapper", EntryPoint="CSharp_selvonex_ConstraintInstance_Lbs_get")]
  public static extern double selvonex_ConstraintInstance_Lbs_get(HandleRef jarg1);
  [DllImport("csharpswigwrapper", EntryPoint="CSharp_selvonex_ConstraintInstance_Ubs_get")]
  public static extern double selvonex_ConstraintInstance_Ubs_get(HandleRef jarg1);
  [DllImport("csharpswigwrapper", EntryPoint="CSharp_selvonex_ConstraintInstance_Ldual_get")]
  public static extern double selvonex_ConstraintInstance_Ldual_get(HandleRef jarg1);
  [DllImport("csharpswigwrapper", EntryPoint="CSharp_selvonex_ConstraintInstance_Udual_get")]
  public static extern double selvonex_ConstraintInstance_Udual_get(HandleRef jarg1);
  [DllImport("csharpswigwrapper", EntryPoint="CSharp_selvonex_ConstraintInstance_Lslack_get")]
  public static extern double selvonex_ConstraintInstance_Lslack_get(HandleRef jarg1);
  [DllImport("csharpswigwrapper", EntryPoint="CSharp_selvonex_ConstraintInstance_Uslack_get")]
  public static extern double selvonex_ConstraintInstance_Uslack_get(HandleRef jarg1);
  [DllImport("csharpswigwrapper", EntryPoint="CSharp_selvonex_ConstraintInstance_Slack_get")]
  public static extern double selvonex_ConstraintInstance_Slack_get(HandleRef jarg1);
  [DllImport("csharpswigwrapper", EntryPoint="CSharp_selvonex_ConstraintInstance_Val_get")]
  public static extern double selvonex_ConstraintInstance_Val_get(HandleRef jarg1);
  [DllImport("csharpswigwrapper", EntryPoint="CSharp_delete_selvonex_ConstraintInstance")]
  public static extern void delete_selvonex_ConstraintInstance(HandleRef jarg1);
  /// <summary>
  /// TableInstance has only a destructor here; its upcast near the end is the other entry point
  /// that names it.
  /// </summary>
  [DllImport("csharpswigwrapper", EntryPoint="CSharp_delete_selvonex_TableInstance")]
  public static extern void delete_selvonex_TableInstance(HandleRef jarg1);
  /// <summary>
  /// Each IteratorPair type has a two-handle constructor and a one-handle constructor, plus get and
  /// set functions for first and second. The setters take the new member as a HandleRef, and the
  /// getters return raw addresses.
  /// </summary>
  [DllImport("csharpswigwrapper", EntryPoint="CSharp_new_VariableIteratorPair__SWIG_0")]
  public static extern IntPtr new_VariableIteratorPair__SWIG_0(HandleRef jarg1, HandleRef jarg2);
  [DllImport("csharpswigwrapper", EntryPoint="CSharp_new_VariableIteratorPair__SWIG_1")]
  public static extern IntPtr new_VariableIteratorPair__SWIG_1(HandleRef jarg1);
  /// <summary>
  /// first_set and second_set return nothing. The HandleRef keeps the passed wrapper alive only for
  /// the call, so anything native code keeps from it afterwards depends on native copying.
  /// </summary>
  [DllImport("csharpswigwrapper", EntryPoint="CSharp_VariableIteratorPair_first_set")]
  public static extern void VariableIteratorPair_first_set(HandleRef jarg1, HandleRef jarg2);
  [DllImport("csharpswigwrapper", EntryPoint="CSharp_VariableIteratorPair_first_get")]
  public static extern IntPtr VariableIteratorPair_first_get(HandleRef jarg1);
  [DllImport("csharpswigwrapper", EntryPoint="CSharp_VariableIteratorPair_second_set")]
  public static extern void VariableIteratorPair_second_set(HandleRef jarg1, HandleRef jarg2);
  [DllImport("csharpswigwrapper", EntryPoint="CSharp_VariableIteratorPair_second_get")]
  public static extern IntPtr VariableIteratorPair_second_get(HandleRef jarg1);
  [DllImport("csharpswigwrapper", EntryPoint="CSharp_delete_VariableIteratorPair")]
  public static extern void delete_VariableIteratorPair(HandleRef jarg1);
  /// <summary>
  /// ConstraintIteratorPair repeats the VariableIteratorPair layout under its own symbols, so its
  /// handles must not be mixed with those of the other pair types.
  /// </summary>
  [DllImport("csharpswigwrapper", EntryPoint="CSharp_new_ConstraintIteratorPair__SWIG_0")]
  public static extern IntPtr new_ConstraintIteratorPair__SWIG_0(HandleRef jarg1, HandleRef jarg2);
  [DllImport("csharpswigwrapper", EntryPoint="CSharp_new_ConstraintIteratorPair__SWIG_1")]
  public static extern IntPtr new_ConstraintIteratorPair__SWIG_1(HandleRef jarg1);
  [DllImport("csharpswigwrapper", EntryPoint="CSharp_ConstraintIteratorPair_first_set")]
  public static extern void ConstraintIteratorPair_first_set(HandleRef jarg1, HandleRef jarg2);
  [DllImport("csharpswigwrapper", EntryPoint="CSharp_ConstraintIteratorPair_first_get")]
  public static extern IntPtr ConstraintIteratorPair_first_get(HandleRef jarg1);
  [DllImport("csharpswigwrapper", EntryPoint="CSharp_ConstraintIteratorPair_second_set")]
  public static extern void ConstraintIteratorPair_second_set(HandleRef jarg1, HandleRef jarg2);
  [DllImport("csharpswigwrapper", EntryPoint="CSharp_ConstraintIteratorPair_second_get")]
  public static extern IntPtr ConstraintIteratorPair_second_get(HandleRef jarg1);
  [DllImport("csharpswigwrapper", EntryPoint="CSharp_delete_ConstraintIteratorPair")]
  public static extern void delete_ConstraintIteratorPair(HandleRef jarg1);
  /// <summary>
  /// SetIteratorPair follows the same two-constructor layout, with the same get and set shapes.
  /// </summary>
  [DllImport("csharpswigwrapper", EntryPoint="CSharp_new_SetIteratorPair__SWIG_0")]
  public static extern IntPtr new_SetIteratorPair__SWIG_0(HandleRef jarg1, HandleRef jarg2);
  [DllImport("csharpswigwrapper", EntryPoint="CSharp_new_SetIteratorPair__SWIG_1")]
  public static extern IntPtr new_SetIteratorPair__SWIG_1(HandleRef jarg1);
  [DllImport("csharpswigwrapper", EntryPoint="CSharp_SetIteratorPair_first_set")]
  public static extern void SetIteratorPair_first_set(HandleRef jarg1, HandleRef jarg2);
  [DllImport("csharpswigwrapper", EntryPoint="CSharp_SetIteratorPair_first_get")]
  public static extern IntPtr SetIteratorPair_first_get(HandleRef jarg1);
  [DllImport("csharpswigwrapper", EntryPoint="CSharp_SetIteratorPair_second_set")]
  public static extern void SetIteratorPair_second_set(HandleRef jarg1, HandleRef jarg2);
  [DllImport("csharpswigwrapper", EntryPoint="CSharp_SetIteratorPair_second_get")]
  public static extern IntPtr SetIteratorPair_second_get(HandleRef jarg1);
  [DllImport("csharpswigwrapper", EntryPoint="CSharp_delete_SetIteratorPair")]
  public static extern void delete_SetIteratorPair(HandleRef jarg1);
  /// <summary>
  /// ObjectiveIteratorPair uses the same layout as the Variable, Constraint and Set pairs.
  /// </summary>
  [DllImport("csharpswigwrapper", EntryPoint="CSharp_new_ObjectiveIteratorPair__SWIG_0")]
  public static extern IntPtr new_ObjectiveIteratorPair__SWIG_0(HandleRef jarg1, HandleRef jarg2);
  [DllImport("csharpswigwrapper", EntryPoint="CSharp_new_ObjectiveIteratorPair__SWIG_1")]
  public static extern IntPtr new_ObjectiveIteratorPair__SWIG_1(HandleRef jarg1);
  [DllImport("csharpswigwrapper", EntryPoint="CSharp_ObjectiveIteratorPair_first_set")]
  public static extern void ObjectiveIteratorPair_first_set(HandleRef jarg1, HandleRef jarg2);
  [DllImport("csharpswigwrapper", EntryPoint="CSharp_ObjectiveIteratorPair_first_get")]
  public static extern IntPtr ObjectiveIteratorPair_first_get(HandleRef jarg1);
  [DllImport("csharpswigwrapper", EntryPoint="CSharp_ObjectiveIteratorPair_second_set")]
  public static extern void ObjectiveIteratorPair_second_set(HandleRef jarg1, HandleRef jarg2);
  [DllImport("csharpswigwrapper", EntryPoint="CSharp_ObjectiveIteratorPair_second_get")]
  public static extern IntPtr ObjectiveIteratorPair_second_get(HandleRef jarg1);
  [DllImport("csharpswigwrapper", EntryPoint="CSharp_delete_ObjectiveIteratorPair")]
  public static extern void delete_ObjectiveIteratorPair(HandleRef jarg1);
  /// <summary>
  /// Only ParameterIteratorPair has a parameterless constructor. That constructor takes the
  /// __SWIG_0 suffix and moves the two-handle and one-handle constructors to __SWIG_1 and __SWIG_2,
  /// so code modelled on another pair must adjust the suffix or it binds to the wrong native
  /// overload.
  /// </summary>
  [DllImport("csharpswigwrapper", EntryPoint="CSharp_new_ParameterIteratorPair__SWIG_0")]
  public static extern IntPtr new_ParameterIteratorPair__SWIG_0();
  [DllImport("csharpswigwrapper", EntryPoint="CSharp_new_ParameterIteratorPair__SWIG_1")]
  public static extern IntPtr new_ParameterIteratorPair__SWIG_1(HandleRef jarg1, HandleRef jarg2);
  [DllImport("csharpswigwrapper", EntryPoint="CSharp_new_ParameterIteratorPair__SWIG_2")]
  public static extern IntPtr new_ParameterIteratorPair__SWIG_2(HandleRef jarg1);
  [DllImport("csharpswigwrapper", EntryPoint="CSharp_ParameterIteratorPair_first_set")]
  public static extern void ParameterIteratorPair_first_set(HandleRef jarg1, HandleRef jarg2);
  [DllImport("csharpswigwrapper", EntryPoint="CSharp_ParameterIteratorPair_first_get")]
  public static extern IntPtr ParameterIteratorPair_first_get(HandleRef jarg1);
  [DllImport("csharpswigwrapper", EntryPoint="CSharp_ParameterIteratorPair_second_set")]
  public static extern void ParameterIteratorPair_second_set(HandleRef jarg1, HandleRef jarg2);
  [DllImport("csharpswigwrapper", EntryPoint="CSharp_ParameterIteratorPair_second_get")]
  public static extern IntPtr ParameterIteratorPair_second_get(HandleRef jarg1);
  [DllImport("csharpswigwrapper", EntryPoint="CSharp_delete_ParameterIteratorPair")]
  public static extern void delete_ParameterIteratorPair(HandleRef jarg1);
  /// <summary>
  /// TableIteratorPair returns to the usual layout, with the two-handle constructor at __SWIG_0.
  /// </summary>
  [DllImport("csharpswigwrapper", EntryPoint="CSharp_new_TableIteratorPair__SWIG_0")]
  public static extern IntPtr new_TableIteratorPair__SWIG_0(HandleRef jarg1, HandleRef jarg2);
  [DllImport("csharpswigwrapper", EntryPoint="CSharp_new_TableIteratorPair__SWIG_1")]
  public static extern IntPtr new_TableIteratorPair__SWIG_1(HandleRef jarg1);
  [DllImport("csharpswigwrapper", EntryPoint="CSharp_TableIteratorPair_first_set")]
  public static extern void TableIteratorPair_first_set(HandleRef jarg1, HandleRef jarg2);
  [DllImport("csharpswigwrapper", EntryPoint="CSharp_TableIteratorPair_first_get")]
  public static extern IntPtr TableIteratorPair_first_get(HandleRef jarg1);
  [DllImport("csharpswigwrapper", EntryPoint="CSharp_TableIteratorPair_second_set")]
  public static extern void TableIteratorPair_second_set(HandleRef jarg1, HandleRef jarg2);
  [DllImport("csharpswigwrapper", EntryPoint="CSharp_TableIteratorPair_second_get")]
  public static extern IntPtr TableIteratorPair_second_get(HandleRef jarg1);
  [DllImport("csharpswigwrapper", EntryPoint="CSharp_delete_TableIteratorPair")]
  public static extern void delete_TableIteratorPair(HandleRef jarg1);
  /// <summary>
  /// EntityArray follows the VariantArray pattern: an int size on creation, int positions, element
  /// handles in and raw element pointers out.
  /// </summary>
  [DllImport("csharpswigwrapper", EntryPoint="CSharp_new_EntityArray")]
  public static extern IntPtr new_EntityArray(int jarg1);
  [DllImport("csharpswigwrapper", EntryPoint="CSharp_delete_EntityArray")]
  public static extern void delete_EntityArray(HandleRef jarg1);
  [DllImport("csharpswigwrapper", EntryPoint="CSharp_EntityArray_getitem")]
  public static extern IntPtr EntityArray_getitem(HandleRef jarg1, int jarg2);
  [DllImport("csharpswigwrapper", EntryPoint="CSharp_EntityArray_setitem")]
  public static extern void EntityArray_setitem(HandleRef jarg1, int jarg2, HandleRef jarg3);
  [DllImport("csharpswigwrapper", EntryPoint="CSharp_EntityArray_cast")]
  public static extern IntPtr EntityArray_cast(HandleRef jarg1);
  [DllImport("csharpswigwrapper", EntryPoint="CSharp_EntityArray_frompointer")]
  public static extern IntPtr EntityArray_frompointer(HandleRef jarg1);
  /// <summary>
  /// Entity_type returns a string, whereas the Variant type functions return an int code.
  /// </summary>
  [DllImport("csharpswigwrapper", EntryPoint="CSharp_Entity_toString")]
  public static extern string Entity_toString(HandleRef jarg1);
  [DllImport("csharpswigwrapper", EntryPoint="CSharp_Entity_name")]
  public static extern string Entity_name(HandleRef jarg1);
  [DllImport("csharpswigwrapper", EntryPoint="CSharp_Entity_type")]
  public static extern string Entity_type(HandleRef jarg1);
  /// <summary>
  /// indexarity and numInstances are signed ints, while most other counts here are uint.
  /// </summary>
  [DllImport("csharpswigwrapper", EntryPoint="CSharp_Entity_indexarity")]
  public static extern int Entity_indexarity(HandleRef jarg1);
  /// <summary>
  /// isScalar is a bool in the default 4-byte form.
  /// </summary>
  [DllImport("csharpswigwrapper", EntryPoint="CSharp_Entity_isScalar")]
  public static extern bool Entity_isScalar(HandleRef jarg1);
  [DllImport("csharpswigwrapper", EntryPoint="CSharp_Entity_numInstances")]
  public static extern int Entity_numInstances(HandleRef jarg1);
  /// <summary>
  /// getIndexingSets and xref return raw pointers; the signatures alone do not say who frees them.
  /// </summary>
  [DllImport("csharpswigwrapper", EntryPoint="CSharp_Entity_getIndexingSets")]
  public static extern IntPtr Entity_getIndexingSets(HandleRef jarg1);
  [DllImport("csharpswigwrapper", EntryPoint="CSharp_Entity_xref")]
  public static extern IntPtr Entity_xref(HandleRef jarg1);
  /// <summary>
  /// getValues__SWIG_0 takes only the entity, while __SWIG_1 adds a string array and a signed int.
  /// setValues takes its data as a handle.
  /// </summary>
  [DllImport("csharpswigwrapper", EntryPoint="CSharp_Entity_getValues__SWIG_0")]
  public static extern IntPtr Entity_getValues__SWIG_0(HandleRef jarg1);
  [DllImport("csharpswigwrapper", EntryPoint="CSharp_Entity_setValues")]
  public static extern void Entity_setValues(HandleRef jarg1, HandleRef jarg2);
  /// <summary>
  /// The int that goes with the string array is signed, unlike the uint counts of the DataFrameBase
  /// and Set functions. The marshaller does not compare it with the array length.
  /// </summary>
  [DllImport("csharpswigwrapper", EntryPoint="CSharp_Entity_getValues__SWIG_1")]
  public static extern IntPtr Entity_getValues__SWIG_1(HandleRef jarg1, [In, MarshalAs(UnmanagedType.LPArray)] string[] jarg2, int jarg3);
  [DllImport("csharpswigwrapper", EntryPoint="CSharp_delete_Entity")]
  public static extern void delete_Entity(HandleRef jarg1);
  /// <summary>
  /// EntityArgs_Factory takes a handle and a uint and returns a raw pointer; delete_EntityArgs is
  /// the release entry point for that type.
  /// </summary>
  [DllImport("csharpswigwrapper", EntryPoint="CSharp_EntityArgs_Factory")]
  public static extern IntPtr EntityArgs_Factory(HandleRef jarg1, uint jarg2);
  [DllImport("csharpswigwrapper", EntryPoint="CSharp_delete_EntityArgs")]
  public static extern void delete_EntityArgs(HandleRef jarg1);
  /// <summary>
  /// Each BasicEntity type (Variable, Constraint, Set, Objective, Parameter, Table) exposes the
  /// same six entry points: begin, end, find by handle, get without a key, get with a key handle,
  /// and delete.
  /// </summary>
  [DllImport("csharpswigwrapper", EntryPoint="CSharp_BasicEntityVariable_begin")]
  public static extern IntPtr BasicEntityVariable_begin(HandleRef jarg1);
  [DllImport("csharpswigwrapper", EntryPoint="CSharp_BasicEntityVariable_end")]
  public static extern IntPtr BasicEntityVariable_end(HandleRef jarg1);
  /// <summary>
  /// find takes the key as a HandleRef and returns an address in the same IntPtr form as begin and
  /// end, so its result can be tested against the end iterator.
  /// </summary>
  [DllImport("csharpswigwrapper", EntryPoint="CSharp_BasicEntityVariable_find")]
  public static extern IntPtr BasicEntityVariable_find(HandleRef jarg1, HandleRef jarg2);
  /// <summary>
  /// get__SWIG_0 needs no key, while get__SWIG_1 takes one as a handle. Both return the instance as
  /// a raw pointer.
  /// </summary>
  [DllImport("csharpswigwrapper", EntryPoint="CSharp_BasicEntityVariable_get__SWIG_0")]
  public static extern IntPtr BasicEntityVariable_get__SWIG_0(HandleRef jarg1);
  [DllImport("csharpswigwrapper", EntryPoint="CSharp_BasicEntityVariable_get__SWIG_1")]
  public static extern IntPtr BasicEntityVariable_get__SWIG_1(HandleRef jarg1, HandleRef jarg2);
  [DllImport("csharpswigwrapper", EntryPoint="CSharp_delete_BasicEntityVariable")]
  public static extern void delete_BasicEntityVariable(HandleRef jarg1);
  /// <summary>
  /// The Constraint, Set, Objective, Parameter and Table variants below differ from the Variable
  /// one only in their symbol names.
  /// </summary>
  [DllImport("csharpswigwrapper", EntryPoint="CSharp_BasicEntityConstraint_begin")]
  public static extern IntPtr BasicEntityConstraint_begin(HandleRef jarg1);
  [DllImport("csharpswigwrapper", EntryPoint="CSharp_BasicEntityConstraint_end")]
  public static extern IntPtr BasicEntityConstraint_end(HandleRef jarg1);
  [DllImport("csharpswigwrapper", EntryPoint="CSharp_BasicEntityConstraint_find")]
  public static extern IntPtr BasicEntityConstraint_find(HandleRef jarg1, HandleRef jarg2);
  [DllImport("csharpswigwrapper", EntryPoint="CSharp_BasicEntityConstraint_get__SWIG_0")]
  public static extern IntPtr BasicEntityConstraint_get__SWIG_0(HandleRef jarg1);
  [DllImport("csharpswigwrapper", EntryPoint="CSharp_BasicEntityConstraint_get__SWIG_1")]
  public static extern IntPtr BasicEntityConstraint_get__SWIG_1(HandleRef jarg1, HandleRef jarg2);
  [DllImport("csharpswigwrapper", EntryPoint="CSharp_delete_BasicEntityConstraint")]
  public static extern void delete_BasicEntityConstraint(HandleRef jarg1);
  [DllImport("csharpswigwrapper", EntryPoint="CSharp_BasicEntitySet_begin")]
  public static extern IntPtr BasicEntitySet_begin(HandleRef jarg1);
  [DllImport("csharpswigwrapper", EntryPoint="CSharp_BasicEntitySet_end")]
  public static extern IntPtr BasicEntitySet_end(HandleRef jarg1);
  [DllImport("csharpswigwrapper", EntryPoint="CSharp_BasicEntitySet_find")]
  public static extern IntPtr BasicEntitySet_find(HandleRef jarg1, HandleRef jarg2);
  [DllImport("csharpswigwrapper", EntryPoint="CSharp_BasicEntitySet_get__SWIG_0")]
  public static extern IntPtr BasicEntitySet_get__SWIG_0(HandleRef jarg1);
  [DllImport("csharpswigwrapper", EntryPoint="CSharp_BasicEntitySet_get__SWIG_1")]
  public static extern IntPtr BasicEntitySet_get__SWIG_1(HandleRef jarg1, HandleRef jarg2);
  [DllImport("csharpswigwrapper", EntryPoint="CSharp_delete_BasicEntitySet")]
  public static extern void delete_BasicEntitySet(HandleRef jarg1);
  [DllImport("csharpswigwrapper", EntryPoint="CSharp_BasicEntityObjective_begin")]
  public static extern IntPtr BasicEntityObjective_begin(HandleRef jarg1);
  [DllImport("csharpswigwrapper", EntryPoint="CSharp_BasicEntityObjective_end")]
  public static extern IntPtr BasicEntityObjective_end(HandleRef jarg1);
  [DllImport("csharpswigwrapper", EntryPoint="CSharp_BasicEntityObjective_find")]
  public static extern IntPtr BasicEntityObjective_find(HandleRef jarg1, HandleRef jarg2);
  [DllImport("csharpswigwrapper", EntryPoint="CSharp_BasicEntityObjective_get__SWIG_0")]
  public static extern IntPtr BasicEntityObjective_get__SWIG_0(HandleRef jarg1);
  [DllImport("csharpswigwrapper", EntryPoint="CSharp_BasicEntityObjective_get__SWIG_1")]
  public static extern IntPtr BasicEntityObjective_get__SWIG_1(HandleRef jarg1, HandleRef jarg2);
  [DllImport("csharpswigwrapper", EntryPoint="CSharp_delete_BasicEntityObjective")]
  public static extern void delete_BasicEntityObjective(HandleRef jarg1);
  [DllImport("csharpswigwrapper", EntryPoint="CSharp_BasicEntityParameter_begin")]
  public static extern IntPtr BasicEntityParameter_begin(HandleRef jarg1);
  [DllImport("csharpswigwrapper", EntryPoint="CSharp_BasicEntityParameter_end")]
  public static extern IntPtr BasicEntityParameter_end(HandleRef jarg1);
  [DllImport("csharpswigwrapper", EntryPoint="CSharp_BasicEntityParameter_find")]
  public static extern IntPtr BasicEntityParameter_find(HandleRef jarg1, HandleRef jarg2);
  [DllImport("csharpswigwrapper", EntryPoint="CSharp_BasicEntityParameter_get__SWIG_0")]
  public static extern IntPtr BasicEntityParameter_get__SWIG_0(HandleRef jarg1);
  [DllImport("csharpswigwrapper", EntryPoint="CSharp_BasicEntityParameter_get__SWIG_1")]
  public static extern IntPtr BasicEntityParameter_get__SWIG_1(HandleRef jarg1, HandleRef jarg2);
  [DllImport("csharpswigwrapper", EntryPoint="CSharp_delete_BasicEntityParameter")]
  public static extern void delete_BasicEntityParameter(HandleRef jarg1);
  [DllImport("csharpswigwrapper", EntryPoint="CSharp_BasicEntityTable_begin")]
  public static extern IntPtr BasicEntityTable_begin(HandleRef jarg1);
  [DllImport("csharpswigwrapper", EntryPoint="CSharp_BasicEntityTable_end")]
  public static extern IntPtr BasicEntityTable_end(HandleRef jarg1);
  [DllImport("csharpswigwrapper", EntryPoint="CSharp_BasicEntityTable_find")]
  public static extern IntPtr BasicEntityTable_find(HandleRef jarg1, HandleRef jarg2);
  [DllImport("csharpswigwrapper", EntryPoint="CSharp_BasicEntityTable_get__SWIG_0")]
  public static extern IntPtr BasicEntityTable_get__SWIG_0(HandleRef jarg1);
  [DllImport("csharpswigwrapper", EntryPoint="CSharp_BasicEntityTable_get__SWIG_1")]
  public static extern IntPtr BasicEntityTable_get__SWIG_1(HandleRef jarg1, HandleRef jarg2);
  [DllImport("csharpswigwrapper", EntryPoint="CSharp_delete_BasicEntityTable")]
  public static extern void delete_BasicEntityTable(HandleRef jarg1);
  /// <summary>
  /// Constraint repeats most ConstraintInstance reads under lowercase names, with drop and restore,
  /// and setDual as its only setter. The two groups have separate exports, so a handle of one type
  /// must not be passed to the other's functions.
  /// </summary>
  [DllImport("csharpswigwrapper", EntryPoint="CSharp_Constraint_isLogical")]
  public static extern bool Constraint_isLogical(HandleRef jarg1);
  [DllImport("csharpswigwrapper", EntryPoint="CSharp_Constraint_drop")]
  public static extern void Constraint_drop(HandleRef jarg1);
  [DllImport("csharpswigwrapper", EntryPoint="CSharp_Constraint_restore")]
  public static extern void Constraint_restore(HandleRef jarg1);
  /// <summary>
  /// body, dinit and the other double readers each cross the boundary once per call, with no
  /// managed caching.
  /// </summary>
  [DllImport("csharpswigwrapper", EntryPoint="CSharp_Constraint_body")]
  public static extern double Constraint_body(HandleRef jarg1);
  [DllImport("csharpswigwrapper", EntryPoint="CSharp_Constraint_astatus")]
  public static extern string Constraint_astatus(HandleRef jarg1);
  [DllImport("csharpswigwrapper", EntryPoint="CSharp_Constraint_defvar")]
  public static extern int Constraint_defvar(HandleRef jarg1);
  [DllImport("csharpswigwrapper", EntryPoint="CSharp_Constraint_dinit")]
  public static extern double Constraint_dinit(HandleRef jarg1);
  [DllImport("csharpswigwrapper", EntryPoint="CSharp_Constraint_dinit0")]
  public static extern double Constraint_dinit0(HandleRef jarg1);
  [DllImport("csharpswigwrapper", EntryPoint="CSharp_Constraint_dual")]
  public static extern double Constraint_dual(HandleRef jarg1);
  [DllImport("csharpswigwrapper", EntryPoint="CSharp_Constraint_lb")]
  public static extern double Constraint_lb(HandleRef jarg1);
  [DllImport("csharpswigwrapper", EntryPoint="CSharp_Constraint_ub")]
  public static extern double Constraint_ub(HandleRef jarg1);
  [DllImport("csharpswigwrapper", EntryPoint="CSharp_Constraint_lbs")]
  public static extern double Constraint_lbs(HandleRef jarg1);
  [DllImport("csharpswigwrapper", EntryPoint="CSharp_Constraint_ubs")]
  public static extern double Constraint_ubs(HandleRef jarg1);
  [DllImport("csharpswigwrapper", EntryPoint="CSharp_Constraint_ldual")]
  public static extern double Constraint_ldual(HandleRef jarg1);
  [DllImport("csharpswigwrapper", EntryPoint="CSharp_Constraint_udual")]
  public static extern double Constraint_udual(HandleRef jarg1);
  [DllImport("csharpswigwrapper", EntryPoint="CSharp_Constraint_lslack")]
  public static extern double Constraint_lslack(HandleRef jarg1);
  [DllImport("csharpswigwrapper", EntryPoint="CSharp_Constraint_uslack")]
  public static extern double Constraint_uslack(HandleRef jarg1);
  [DllImport("csharpswigwrapper", EntryPoint="CSharp_Constraint_slack")]
  public static extern double Constraint_slack(HandleRef jarg1);
  [DllImport("csharpswigwrapper", EntryPoint="CSharp_Constraint_sstatus")]
  public static extern string Constraint_sstatus(HandleRef jarg1);
  [DllImport("csharpswigwrapper", EntryPoint="CSharp_Constraint_status")]
  public static extern string Constraint_status(HandleRef jarg1);
  /// <summary>
  /// setDual passes a double unchanged; it is the only setter in the Constraint group.
  /// </summary>
  [DllImport("csharpswigwrapper", EntryPoint="CSharp_Constraint_setDual")]
  public static extern void Constraint_setDual(HandleRef jarg1, double jarg2);
  [DllImport("csharpswigwrapper", EntryPoint="CSharp_Constraint_val")]
  public static extern double Constraint_val(HandleRef jarg1);
  [DllImport("csharpswigwrapper", EntryPoint="CSharp_delete_Constraint")]
  public static extern void delete_Constraint(HandleRef jarg1);
  /// <summary>
  /// integrality returns a signed int code whose values are defined natively.
  /// </summary>
  [DllImport("csharpswigwrapper", EntryPoint="CSharp_Variable_integrality")]
  public static extern int Variable_integrality(HandleRef jarg1);
  /// <summary>
  /// fix has a form without a value and one taking a double; unfix takes only the handle.
  /// </summary>
  [DllImport("csharpswigwrapper", EntryPoint="CSharp_Variable_fix__SWIG_0")]
  public static extern void Variable_fix__SWIG_0(HandleRef jarg1);
  [DllImport("csharpswigwrapper", EntryPoint="CSharp_Variable_fix__SWIG_1")]
  public static extern void Variable_fix__SWIG_1(HandleRef jarg1, double jarg2);
  [DllImport("csharpswigwrapper", EntryPoint="CSharp_Variable_unfix")]
  public static extern void Variable_unfix(HandleRef jarg1);
  /// <summary>
  /// setValue and value are the write and read sides of the same native number; the write returns
  /// nothing to the managed side.
  /// </summary>
  [DllImport("csharpswigwrapper", EntryPoint="CSharp_Variable_setValue")]
  public static extern void Variable_setValue(HandleRef jarg1, double jarg2);
  [DllImport("csharpswigwrapper", EntryPoint="CSharp_Variable_value")]
  public static extern double Variable_value(HandleRef jarg1);
  [DllImport("csharpswigwrapper", EntryPoint="CSharp_Variable_astatus")]
  public static extern string Variable_astatus(HandleRef jarg1);
  [DllImport("csharpswigwrapper", EntryPoint="CSharp_Variable_defeqn")]
  public static extern int Variable_defeqn(HandleRef jarg1);
  [DllImport("csharpswigwrapper", EntryPoint="CSharp_Variable_dual")]
  public static extern double Variable_dual(HandleRef jarg1);
  [DllImport("csharpswigwrapper", EntryPoint="CSharp_Variable_init")]
  public static extern double Variable_init(HandleRef jarg1);
  [DllImport("csharpswigwrapper", EntryPoint="CSharp_Variable_init0")]
  public static extern double Variable_init0(HandleRef jarg1);
  [DllImport("csharpswigwrapper", EntryPoint="CSharp_Variable_lb")]
  public static extern double Variable_lb(HandleRef jarg1);
  [DllImport("csharpswigwrapper", EntryPoint="CSharp_Variable_ub")]
  public static extern double Variable_ub(HandleRef jarg1);
  [DllImport("csharpswigwrapper", EntryPoint="CSharp_Variable_lb0")]
  public static extern double Variable_lb0(HandleRef jarg1);
  [DllImport("csharpswigwrapper", EntryPoint="CSharp_Variable_ub0")]
  public static extern double Variable_ub0(HandleRef jarg1);
  [DllImport("csharpswigwrapper", EntryPoint="CSharp_Variable_lb1")]
  public static extern double Variable_lb1(HandleRef jarg1);
  [DllImport("csharpswigwrapper", EntryPoint="CSharp_Variable_ub1")]
  public static extern double Variable_ub1(HandleRef jarg1);
  [DllImport("csharpswigwrapper", EntryPoint="CSharp_Variable_lb2")]
  public static extern double Variable_lb2(HandleRef jarg1);
  [DllImport("csharpswigwrapper", EntryPoint="CSharp_Variable_ub2")]
  public static extern double Variable_ub2(HandleRef jarg1);
  [DllImport("csharpswigwrapper", EntryPoint="CSharp_Variable_lrc")]
  public static extern double Variable_lrc(HandleRef jarg1);
  [DllImport("csharpswigwrapper", EntryPoint="CSharp_Variable_urc")]
  public static extern double Variable_urc(HandleRef jarg1);
  [DllImport("csharpswigwrapper", EntryPoint="CSharp_Variable_lslack")]
  public static extern double Variable_lslack(HandleRef jarg1);
  [DllImport("csharpswigwrapper", EntryPoint="CSharp_Variable_uslack")]
  public static extern double Variable_uslack(HandleRef jarg1);
  [DllImport("csharpswigwrapper", EntryPoint="CSharp_Variable_rc")]
  public static extern double Variable_rc(HandleRef jarg1);
  [DllImport("csharpswigwrapper", EntryPoint="CSharp_Variable_slack")]
  public static extern double Variable_slack(HandleRef jarg1);
  [DllImport("csharpswigwrapper", EntryPoint="CSharp_Variable_sstatus")]
  public static extern string Variable_sstatus(HandleRef jarg1);
  [DllImport("csharpswigwrapper", EntryPoint="CSharp_Variable_status")]
  public static extern string Variable_status(HandleRef jarg1);
  [DllImport("csharpswigwrapper", EntryPoint="CSharp_delete_Variable")]
  public static extern void delete_Variable(HandleRef jarg1);
  /// <summary>
  /// Objective reads its value, statuses, exit code, message and result text. minimization is a
  /// bool in the default 4-byte form.
  /// </summary>
  [DllImport("csharpswigwrapper", EntryPoint="CSharp_Objective_value")]
  public static extern double Objective_value(HandleRef jarg1);
  [DllImport("csharpswigwrapper", EntryPoint="CSharp_Objective_astatus")]
  public static extern string Objective_astatus(HandleRef jarg1);
  [DllImport("csharpswigwrapper", EntryPoint="CSharp_Objective_sstatus")]
  public static extern string Objective_sstatus(HandleRef jarg1);
  [DllImport("csharpswigwrapper", EntryPoint="CSharp_Objective_exitcode")]
  public static extern int Objective_exitcode(HandleRef jarg1);
  [DllImport("csharpswigwrapper", EntryPoint="CSharp_Objective_message")]
  public static extern string Objective_message(HandleRef jarg1);
  [DllImport("csharpswigwrapper", EntryPoint="CSharp_Objective_result")]
  public static extern string Objective_result(HandleRef jarg1);
  /// <summary>
  /// drop and restore change native state and return nothing.
  /// </summary>
  [DllImport("csharpswigwrapper", EntryPoint="CSharp_Objective_drop")]
  public static extern void Objective_drop(HandleRef jarg1);
  [DllImport("csharpswigwrapper", EntryPoint="CSharp_Objective_restore")]
  public static extern void Objective_restore(HandleRef jarg1);
  [DllImport("csharpswigwrapper", EntryPoint="CSharp_Objective_minimization")]
  public static extern bool Objective_minimization(HandleRef jarg1);
  [DllImport("csharpswigwrapper", EntryPoint="CSharp_delete_Objective")]
  public static extern void delete_Objective(HandleRef jarg1);
  /// <summary>
  /// Set_arity and Set_size both return uint. contains takes the candidate as a handle and answers
  /// with a 4-byte bool.
  /// </summary>
  [DllImport("csharpswigwrapper", EntryPoint="CSharp_Set_arity")]
  public static extern uint Set_arity(HandleRef jarg1);
  [DllImport("csharpswigwrapper", EntryPoint="CSharp_Set_getValues")]
  public static extern IntPtr Set_getValues(HandleRef jarg1);
  [DllImport("csharpswigwrapper", EntryPoint="CSharp_Set_size")]
  public static extern uint Set_size(HandleRef jarg1);
  /// <summary>
  /// setValues mirrors the SetInstance overloads: a handle, a handle with a uint, a double array
  /// with a count, or a string array with a count.
  /// </summary>
  [DllImport("csharpswigwrapper", EntryPoint="CSharp_Set_setValues__SWIG_0")]
  public static extern void Set_setValues__SWIG_0(HandleRef jarg1, HandleRef jarg2);
  [DllImport("csharpswigwrapper", EntryPoint="CSharp_Set_contains")]
  public static extern bool Set_contains(HandleRef jarg1, HandleRef jarg2);
  [DllImport("csharpswigwrapper", EntryPoint="CSharp_Set_setValues__SWIG_1")]
  public static extern void Set_setValues__SWIG_1(HandleRef jarg1, HandleRef jarg2, uint jarg3);
  /// <summary>
  /// As with every array here, the marshaller does not check the count against the array; for
  /// example, a two-element array must be paired with a count of at most 2.
  /// </summary>
  [DllImport("csharpswigwrapper", EntryPoint="CSharp_Set_setValues__SWIG_2")]
  public static extern void Set_setValues__SWIG_2(HandleRef jarg1, [In, MarshalAs(UnmanagedType.LPArray)] double[] jarg2, uint jarg3);
  [DllImport("csharpswigwrapper", EntryPoint="CSharp_Set_setValues__SWIG_3")]
  public static extern void Set_setValues__SWIG_3(HandleRef jarg1, [In, MarshalAs(UnmanagedType.LPArray)] string[] jarg2, uint jarg3);
  [DllImport("csharpswigwrapper", EntryPoint="CSharp_delete_Set")]
  public static extern void delete_Set(HandleRef jarg1);
  /// <summary>
  /// Table has only a destructor here, besides its upcast.
  /// </summary>
  [DllImport("csharpswigwrapper", EntryPoint="CSharp_delete_Table")]
  public static extern void delete_Table(HandleRef jarg1);
  /// <summary>
  /// isSymbolic and hasDefault are bool reads in the default 4-byte form.
  /// </summary>
  [DllImport("csharpswigwrapper", EntryPoint="CSharp_Parameter_isSymbolic")]
  public static extern bool Parameter_isSymbolic(HandleRef jarg1);
  [DllImport("csharpswigwrapper", EntryPoint="CSharp_Parameter_hasDefault")]
  public static extern bool Parameter_hasDefault(HandleRef jarg1);
  /// <summary>
  /// set has six forms: a handle, a double or a string on their own, or the same three value kinds
  /// preceded by a handle. The string forms use a temporary native buffer for the call only.
  /// </summary>
  [DllImport("csharpswigwrapper", EntryPoint="CSharp_Parameter_set__SWIG_0")]
  public static extern void Parameter_set__SWIG_0(HandleRef jarg1, HandleRef jarg2);
  [DllImport("csharpswigwrapper", EntryPoint="CSharp_Parameter_set__SWIG_1")]
  public static extern void Parameter_set__SWIG_1(HandleRef jarg1, double jarg2);
  [DllImport("csharpswigwrapper", EntryPoint="CSharp_Parameter_set__SWIG_2")]
  public static extern void Parameter_set__SWIG_2(HandleRef jarg1, string jarg2);
  [DllImport("csharpswigwrapper", EntryPoint="CSharp_Parameter_set__SWIG_3")]
  public static extern void Parameter_set__SWIG_3(HandleRef jarg1, HandleRef jarg2, HandleRef jarg3);
  [DllImport("csharpswigwrapper", EntryPoint="CSharp_Parameter_set__SWIG_4")]
  public static extern void Parameter_set__SWIG_4(HandleRef jarg1, HandleRef jarg2, double jarg3);
  [DllImport("csharpswigwrapper", EntryPoint="CSharp_Parameter_set__SWIG_5")]
  public static extern void Parameter_set__SWIG_5(HandleRef jarg1, HandleRef jarg2, string jarg3);
  /// <summary>
  /// setValues__SWIG_0 and __SWIG_1 take a handle before the array, while __SWIG_2 and __SWIG_3
  /// take only the array. Each of these four forms pairs the array with a uint count that must not
  /// exceed its length.
  /// </summary>
  [DllImport("csharpswigwrapper", EntryPoint="CSharp_Parameter_setValues__SWIG_0")]
  public static extern void Parameter_setValues__SWIG_0(HandleRef jarg1, HandleRef jarg2, [In, MarshalAs(UnmanagedType.LPArray)] double[] jarg3, uint jarg4);
  [DllImport("csharpswigwrapper", EntryPoint="CSharp_Parameter_setValues__SWIG_1")]
  public static extern void Parameter_setValues__SWIG_1(HandleRef jarg1, HandleRef jarg2, [In, MarshalAs(UnmanagedType.LPArray)] string[] jarg3, uint jarg4);
  [DllImport("csharpswigwrapper", EntryPoint="CSharp_Parameter_setValues__SWIG_2")]
  public static extern void Parameter_setValues__SWIG_2(HandleRef jarg1, [In, MarshalAs(UnmanagedType.LPArray)] double[] jarg2, uint jarg3);
  [DllImport("csharpswigwrapper", EntryPoint="CSharp_Parameter_setValues__SWIG_3")]
  public static extern void Parameter_setValues__SWIG_3(HandleRef jarg1, [In, MarshalAs(UnmanagedType.LPArray)] string[] jarg2, uint jarg3);
  /// <summary>
  /// __SWIG_4 and __SWIG_5 share a seven-argument shape and differ only in whether the first two
  /// arrays are strings or doubles. The third array is double in both, and the trailing bool
  /// crosses as a 4-byte integer.
  /// </summary>
  [DllImport("csharpswigwrapper", EntryPoint="CSharp_Parameter_setValues__SWIG_4")]
  public static extern void Parameter_setValues__SWIG_4(HandleRef jarg1, uint jarg2, [In, MarshalAs(UnmanagedType.LPArray)] string[] jarg3, uint jarg4, [In, MarshalAs(UnmanagedType.LPArray)] string[] jarg5, [In, MarshalAs(UnmanagedType.LPArray)] double[] jarg6, bool jarg7);
  [DllImport("csharpswigwrapper", EntryPoint="CSharp_Parameter_setValues__SWIG_5")]
  public static extern void Parameter_setValues__SWIG_5(HandleRef jarg1, uint jarg2, [In, MarshalAs(UnmanagedType.LPArray)] double[] jarg3, uint jarg4, [In, MarshalAs(UnmanagedType.LPArray)] double[] jarg5, [In, MarshalAs(UnmanagedType.LPArray)] double[] jarg6, bool jarg7);
  [DllImport("csharpswigwrapper", EntryPoint="CSharp_delete_Parameter")]
  public static extern void delete_Parameter(HandleRef jarg1);
  /// <summary>
  /// Each entity kind has a separately exported IteratorWrapper destructor and an Iterator type
  /// with equality, inequality, dereference, clone, two increments and its own destructor. The two
  /// destructors free different native types, so each pointer must go to the one that matches its
  /// type.
  /// </summary>
  [DllImport("csharpswigwrapper", EntryPoint="CSharp_delete_VariableIteratorWrapper")]
  public static extern void delete_VariableIteratorWrapper(HandleRef jarg1);
  /// <summary>
  /// VariableIterator_equals compares two native iterators; a loop stops when the advancing
  /// iterator equals the end iterator.
  /// </summary>
  [DllImport("csharpswigwrapper", EntryPoint="CSharp_VariableIterator_equals")]
  public static extern bool VariableIterator_equals(HandleRef jarg1, HandleRef jarg2);
  [DllImport("csharpswigwrapper", EntryPoint="CSharp_VariableIterator_differs")]
  public static extern bool VariableIterator_differs(HandleRef jarg1, HandleRef jarg2);
  [DllImport("csharpswigwrapper", EntryPoint="CSharp_VariableIterator___ref__")]
  public static extern IntPtr VariableIterator___ref__(HandleRef jarg1);
  [DllImport("csharpswigwrapper", EntryPoint="CSharp_VariableIterator_clone")]
  public static extern IntPtr VariableIterator_clone(HandleRef jarg1, HandleRef jarg2);
  /// <summary>
  /// postIncrement returns an IntPtr, so each step produces an address that the managed side must
  /// wrap or drop.
  /// </summary>
  [DllImport("csharpswigwrapper", EntryPoint="CSharp_VariableIterator_postIncrement")]
  public static extern IntPtr VariableIterator_postIncrement(HandleRef jarg1);
  [DllImport("csharpswigwrapper", EntryPoint="CSharp_VariableIterator_postIncrementBy")]
  public static extern IntPtr VariableIterator_postIncrementBy(HandleRef jarg1, int jarg2);
  [DllImport("csharpswigwrapper", EntryPoint="CSharp_delete_VariableIterator")]
  public static extern void delete_VariableIterator(HandleRef jarg1);
  /// <summary>
  /// The constraint iterator family has the same seven shapes as the variable one, under its own
  /// symbols.
  /// </summary>
  [DllImport("csharpswigwrapper", EntryPoint="CSharp_delete_ConstraintIteratorWrapper")]
  public static extern void delete_ConstraintIteratorWrapper(HandleRef jarg1);
  [DllImport("csharpswigwrapper", EntryPoint="CSharp_ConstraintIterator_equals")]
  public static extern bool ConstraintIterator_equals(HandleRef jarg1, HandleRef jarg2);
  [DllImport("csharpswigwrapper", EntryPoint="CSharp_ConstraintIterator_differs")]
  public static extern bool ConstraintIterator_differs(HandleRef jarg1, HandleRef jarg2);
  [DllImport("csharpswigwrapper", EntryPoint="CSharp_ConstraintIterator___ref__")]
  public static extern IntPtr ConstraintIterator___ref__(HandleRef jarg1);
  [DllImport("csharpswigwrapper", EntryPoint="CSharp_ConstraintIterator_clone")]
  public static extern IntPtr ConstraintIterator_clone(HandleRef jarg1, HandleRef jarg2);
  [DllImport("csharpswigwrapper", EntryPoint="CSharp_ConstraintIterator_postIncrement")]
  public static extern IntPtr ConstraintIterator_postIncrement(HandleRef jarg1);
  [DllImport("csharpswigwrapper", EntryPoint="CSharp_ConstraintIterator_postIncrementBy")]
  public static extern IntPtr ConstraintIterator_postIncrementBy(HandleRef jarg1, int jarg2);
  [DllImport("csharpswigwrapper", EntryPoint="CSharp_delete_ConstraintIterator")]
  public static extern void delete_ConstraintIterator(HandleRef jarg1);
  /// <summary>
  /// The objective iterator family follows the same pattern; its equals and differs remain separate
  /// native calls.
  /// </summary>
  [DllImport("csharpswigwrapper", EntryPoint="CSharp_delete_ObjectiveIteratorWrapper")]
  public static extern void delete_ObjectiveIteratorWrapper(HandleRef jarg1);
  [DllImport("csharpswigwrapper", EntryPoint="CSharp_ObjectiveIterator_equals")]
  public static extern bool ObjectiveIterator_equals(HandleRef jarg1, HandleRef jarg2);
  [DllImport("csharpswigwrapper", EntryPoint="CSharp_ObjectiveIterator_differs")]
  public static extern bool ObjectiveIterator_differs(HandleRef jarg1, HandleRef jarg2);
  [DllImport("csharpswigwrapper", EntryPoint="CSharp_ObjectiveIterator___ref__")]
  public static extern IntPtr ObjectiveIterator___ref__(HandleRef jarg1);
  [DllImport("csharpswigwrapper", EntryPoint="CSharp_ObjectiveIterator_clone")]
  public static extern IntPtr ObjectiveIterator_clone(HandleRef jarg1, HandleRef jarg2);
  [DllImport("csharpswigwrapper", EntryPoint="CSharp_ObjectiveIterator_postIncrement")]
  public static extern IntPtr ObjectiveIterator_postIncrement(HandleRef jarg1);
  [DllImport("csharpswigwrapper", EntryPoint="CSharp_ObjectiveIterator_postIncrementBy")]
  public static extern IntPtr ObjectiveIterator_postIncrementBy(HandleRef jarg1, int jarg2);
  [DllImport("csharpswigwrapper", EntryPoint="CSharp_delete_ObjectiveIterator")]
  public static extern void delete_ObjectiveIterator(HandleRef jarg1);
  /// <summary>
  /// The set iterator family follows the same pattern.
  /// </summary>
  [DllImport("csharpswigwrapper", EntryPoint="CSharp_delete_SetIteratorWrapper")]
  public static extern void delete_SetIteratorWrapper(HandleRef jarg1);
  [DllImport("csharpswigwrapper", EntryPoint="CSharp_SetIterator_equals")]
  public static extern bool SetIterator_equals(HandleRef jarg1, HandleRef jarg2);
  [DllImport("csharpswigwrapper", EntryPoint="CSharp_SetIterator_differs")]
  public static extern bool SetIterator_differs(HandleRef jarg1, HandleRef jarg2);
  [DllImport("csharpswigwrapper", EntryPoint="CSharp_SetIterator___ref__")]
  public static extern IntPtr SetIterator___ref__(HandleRef jarg1);
  [DllImport("csharpswigwrapper", EntryPoint="CSharp_SetIterator_clone")]
  public static extern IntPtr SetIterator_clone(HandleRef jarg1, HandleRef jarg2);
  [DllImport("csharpswigwrapper", EntryPoint="CSharp_SetIterator_postIncrement")]
  public static extern IntPtr SetIterator_postIncrement(HandleRef jarg1);
  [DllImport("csharpswigwrapper", EntryPoint="CSharp_SetIterator_postIncrementBy")]
  public static extern IntPtr SetIterator_postIncrementBy(HandleRef jarg1, int jarg2);
  [DllImport("csharpswigwrapper", EntryPoint="CSharp_delete_SetIterator")]
  public static extern void delete_SetIterator(HandleRef jarg1);
  /// <summary>
  /// The table iterator family follows the same pattern.
  /// </summary>
  [DllImport("csharpswigwrapper", EntryPoint="CSharp_delete_TableIteratorWrapper")]
  public static extern void delete_TableIteratorWrapper(HandleRef jarg1);
  [DllImport("csharpswigwrapper", EntryPoint="CSharp_TableIterator_equals")]
  public static extern bool TableIterator_equals(HandleRef jarg1, HandleRef jarg2);
  [DllImport("csharpswigwrapper", EntryPoint="CSharp_TableIterator_differs")]
  public static extern bool TableIterator_differs(HandleRef jarg1, HandleRef jarg2);
  [DllImport("csharpswigwrapper", EntryPoint="CSharp_TableIterator___ref__")]
  public static extern IntPtr TableIterator___ref__(HandleRef jarg1);
  [DllImport("csharpswigwrapper", EntryPoint="CSharp_TableIterator_clone")]
  public static extern IntPtr TableIterator_clone(HandleRef jarg1, HandleRef jarg2);
  [DllImport("csharpswigwrapper", EntryPoint="CSharp_TableIterator_postIncrement")]
  public static extern IntPtr TableIterator_postIncrement(HandleRef jarg1);
  [DllImport("csharpswigwrapper", EntryPoint="CSharp_TableIterator_postIncrementBy")]
  public static extern IntPtr TableIterator_postIncrementBy(HandleRef jarg1, int jarg2);
  [DllImport("csharpswigwrapper", EntryPoint="CSharp_delete_TableIterator")]
  public static extern void delete_TableIterator(HandleRef jarg1);
  /// <summary>
  /// The parameter iterator family follows the same pattern; its clone also takes two handles and
  /// returns a new raw pointer.
  /// </summary>
  [DllImport("csharpswigwrapper", EntryPoint="CSharp_delete_ParameterIteratorWrapper")]
  public static extern void delete_ParameterIteratorWrapper(HandleRef jarg1);
  [DllImport("csharpswigwrapper", EntryPoint="CSharp_ParameterIterator_equals")]
  public static extern bool ParameterIterator_equals(HandleRef jarg1, HandleRef jarg2);
  [DllImport("csharpswigwrapper", EntryPoint="CSharp_ParameterIterator_differs")]
  public static extern bool ParameterIterator_differs(HandleRef jarg1, HandleRef jarg2);
  [DllImport("csharpswigwrapper", EntryPoint="CSharp_ParameterIterator___ref__")]
  public static extern IntPtr ParameterIterator___ref__(HandleRef jarg1);
  [DllImport("csharpswigwrapper", EntryPoint="CSharp_ParameterIterator_clone")]
  public static extern IntPtr ParameterIterator_clone(HandleRef jarg1, HandleRef jarg2);
  [DllImport("csharpswigwrapper", EntryPoint="CSharp_ParameterIterator_postIncrement")]
  public static extern IntPtr ParameterIterator_postIncrement(HandleRef jarg1);
  [DllImport("csharpswigwrapper", EntryPoint="CSharp_ParameterIterator_postIncrementBy")]
  public static extern IntPtr ParameterIterator_postIncrementBy(HandleRef jarg1, int jarg2);
  [DllImport("csharpswigwrapper", EntryPoint="CSharp_delete_ParameterIterator")]
  public static extern void delete_ParameterIterator(HandleRef jarg1);
  /// <summary>
  /// EntityMapVariable is keyed by string: find and getIndex take the key as a temporary native
  /// string. begin, end and find return iterator addresses in the IntPtr form compared by
  /// EntityMapVariable_iterator_equals.
  /// </summary>
  [DllImport("csharpswigwrapper", EntryPoint="CSharp_EntityMapVariable_iterator_equals")]
  public static extern bool EntityMapVariable_iterator_equals(HandleRef jarg1, HandleRef jarg2);
  [DllImport("csharpswigwrapper", EntryPoint="CSharp_EntityMapVariable_iterator_differs")]
  public static extern bool EntityMapVariable_iterator_differs(HandleRef jarg1, HandleRef jarg2);
  [DllImport("csharpswigwrapper", EntryPoint="CSharp_EntityMapVariable_iterator___ref__")]
  public static extern IntPtr EntityMapVariable_iterator___ref__(HandleRef jarg1);
  [DllImport("csharpswigwrapper", EntryPoint="CSharp_EntityMapVariable_iterator_clone")]
  public static extern IntPtr EntityMapVariable_iterator_clone(HandleRef jarg1, HandleRef jarg2);
  [DllImport("csharpswigwrapper", EntryPoint="CSharp_EntityMapVariable_iterator_postIncrement")]
  public static extern IntPtr EntityMapVariable_iterator_postIncrement(HandleRef jarg1);
  [DllImport("csharpswigwrapper", EntryPoint="CSharp_EntityMapVariable_iterator_postIncrementBy")]
  public static extern IntPtr EntityMapVariable_iterator_postIncrementBy(HandleRef jarg1, int jarg2);
  [DllImport("csharpswigwrapper", EntryPoint="CSharp_delete_EntityMapVariable_iterator")]
  public static extern void delete_EntityMapVariable_iterator(HandleRef jarg1);
  [DllImport("csharpswigwrapper", EntryPoint="CSharp_EntityMapVariable_begin")]
  public static extern IntPtr EntityMapVariable_begin(HandleRef jarg1);
  [DllImport("csharpswigwrapper", EntryPoint="CSharp_EntityMapVariable_end")]
  public static extern IntPtr EntityMapVariable_end(HandleRef jarg1);
  [DllImport("csharpswigwrapper", EntryPoint="CSharp_EntityMapVariable_find")]
  public static extern IntPtr EntityMapVariable_find(HandleRef jarg1, string jarg2);
  /// <summary>
  /// The map size is a uint, like the other container sizes.
  /// </summary>
  [DllImport("csharpswigwrapper", EntryPoint="CSharp_EntityMapVariable_size")]
  public static extern uint EntityMapVariable_size(HandleRef jarg1);
  /// <summary>
  /// getIndex returns the element for the key as a raw pointer; what happens for a missing key is
  /// decided natively.
  /// </summary>
  [DllImport("csharpswigwrapper", EntryPoint="CSharp_EntityMapVariable_getIndex")]
  public static extern IntPtr EntityMapVariable_getIndex(HandleRef jarg1, string jarg2);
  [DllImport("csharpswigwrapper", EntryPoint="CSharp_delete_EntityMapVariable")]
  public static extern void delete_EntityMapVariable(HandleRef jarg1);
  /// <summary>
  /// EntityMapConstraint repeats the EntityMapVariable layout with its own symbols and element
  /// type.
  /// </summary>
  [DllImport("csharpswigwrapper", EntryPoint="CSharp_EntityMapConstraint_iterator_equals")]
  public static extern bool EntityMapConstraint_iterator_equals(HandleRef jarg1, HandleRef jarg2);
  [DllImport("csharpswigwrapper", EntryPoint="CSharp_EntityMapConstraint_iterator_differs")]
  public static extern bool EntityMapConstraint_iterator_differs(HandleRef jarg1, HandleRef jarg2);
  [DllImport("csharpswigwrapper", EntryPoint="CSharp_EntityMapConstraint_iterator___ref__")]
  public static extern IntPtr EntityMapConstraint_iterator___ref__(HandleRef jarg1);
  [DllImport("csharpswigwrapper", EntryPoint="CSharp_EntityMapConstraint_iterator_clone")]
  public static extern IntPtr EntityMapConstraint_iterator_clone(HandleRef jarg1, HandleRef jarg2);
  [DllImport("csharpswigwrapper", EntryPoint="CSharp_EntityMapConstraint_iterator_postIncrement")]
  public static extern IntPtr EntityMapConstraint_iterator_postIncrement(HandleRef jarg1);
  [DllImport("csharpswigwrapper", EntryPoint="CSharp_EntityMapConstraint_iterator_postIncrementBy")]
  public static extern IntPtr EntityMapConstraint_iterator_postIncrementBy(HandleRef jarg1, int jarg2);
  [DllImport("csharpswigwrapper", EntryPoint="CSharp_delete_EntityMapConstraint_iterator")]
  public static extern void delete_EntityMapConstraint_iterator(HandleRef jarg1);
  [DllImport("csharpswigwrapper", EntryPoint="CSharp_EntityMapConstraint_begin")]
  public static extern IntPtr EntityMapConstraint_begin(HandleRef jarg1);
  [DllImport("csharpswigwrapper", EntryPoint="CSharp_EntityMapConstraint_end")]
  public static extern IntPtr EntityMapConstraint_end(HandleRef jarg1);
  [DllImport("csharpswigwrapper", EntryPoint="CSharp_EntityMapConstraint_find")]
  public static extern IntPtr EntityMapConstraint_find(HandleRef jarg1, string jarg2);
  [DllImport("csharpswigwrapper", EntryPoint="CSharp_EntityMapConstraint_size")]
  public static extern uint EntityMapConstraint_size(HandleRef jarg1);
  [DllImport("csharpswigwrapper", EntryPoint="CSharp_EntityMapConstraint_getIndex")]
  public static extern IntPtr EntityMapConstraint_getIndex(HandleRef jarg1, string jarg2);
  [DllImport("csharpswigwrapper", EntryPoint="CSharp_delete_EntityMapConstraint")]
  public static extern void delete_EntityMapConstraint(HandleRef jarg1);
  /// <summary>
  /// EntityMapObjective repeats the same string-keyed layout.
  /// </summary>
  [DllImport("csharpswigwrapper", EntryPoint="CSharp_EntityMapObjective_iterator_equals")]
  public static extern bool EntityMapObjective_iterator_equals(HandleRef jarg1, HandleRef jarg2);
  [DllImport("csharpswigwrapper", EntryPoint="CSharp_EntityMapObjective_iterator_differs")]
  public static extern bool EntityMapObjective_iterator_differs(HandleRef jarg1, HandleRef jarg2);
  [DllImport("csharpswigwrapper", EntryPoint="CSharp_EntityMapObjective_iterator___ref__")]
  public static extern IntPtr EntityMapObjective_iterator___ref__(HandleRef jarg1);
  [DllImport("csharpswigwrapper", EntryPoint="CSharp_EntityMapObjective_iterator_clone")]
  public static extern IntPtr EntityMapObjective_iterator_clone(HandleRef jarg1, HandleRef jarg2);
  [DllImport("csharpswigwrapper", EntryPoint="CSharp_EntityMapObjective_iterator_postIncrement")]
  public static extern IntPtr EntityMapObjective_iterator_postIncrement(HandleRef jarg1);
  [DllImport("csharpswigwrapper", EntryPoint="CSharp_EntityMapObjective_iterator_postIncrementBy")]
  public static extern IntPtr EntityMapObjective_iterator_postIncrementBy(HandleRef jarg1, int jarg2);
  [DllImport("csharpswigwrapper", EntryPoint="CSharp_delete_EntityMapObjective_iterator")]
  public static extern void delete_EntityMapObjective_iterator(HandleRef jarg1);
  [DllImport("csharpswigwrapper", EntryPoint="CSharp_EntityMapObjective_begin")]
  public static extern IntPtr EntityMapObjective_begin(HandleRef jarg1);
  [DllImport("csharpswigwrapper", EntryPoint="CSharp_EntityMapObjective_end")]
  public static extern IntPtr EntityMapObjective_end(HandleRef jarg1);
  [DllImport("csharpswigwrapper", EntryPoint="CSharp_EntityMapObjective_find")]
  public static extern IntPtr EntityMapObjective_find(HandleRef jarg1, string jarg2);
  [DllImport("csharpswigwrapper", EntryPoint="CSharp_EntityMapObjective_size")]
  public static extern uint EntityMapObjective_size(HandleRef jarg1);
  [DllImport("csharpswigwrapper", EntryPoint="CSharp_EntityMapObjective_getIndex")]
  public static extern IntPtr EntityMapObjective_getIndex(HandleRef jarg1, string jarg2);
  [DllImport("csharpswigwrapper", EntryPoint="CSharp_delete_EntityMapObjective")]
  public static extern void delete_EntityMapObjective(HandleRef jarg1);
  /// <summary>
  /// EntityMapSet repeats the same string-keyed layout.
  /// </summary>
  [DllImport("csharpswigwrapper", EntryPoint="CSharp_EntityMapSet_iterator_equals")]
  public static extern bool EntityMapSet_iterator_equals(HandleRef jarg1, HandleRef jarg2);
  [DllImport("csharpswigwrapper", EntryPoint="CSharp_EntityMapSet_iterator_differs")]
  public static extern bool EntityMapSet_iterator_differs(HandleRef jarg1, HandleRef jarg2);
  [DllImport("csharpswigwrapper", EntryPoint="CSharp_EntityMapSet_iterator___ref__")]
  public static extern IntPtr EntityMapSet_iterator___ref__(HandleRef jarg1);
  [DllImport("csharpswigwrapper", EntryPoint="CSharp_EntityMapSet_iterator_clone")]
  public static extern IntPtr EntityMapSet_iterator_clone(HandleRef jarg1, HandleRef jarg2);
  [DllImport("csharpswigwrapper", EntryPoint="CSharp_EntityMapSet_iterator_postIncrement")]
  public static extern IntPtr EntityMapSet_iterator_postIncrement(HandleRef jarg1);
  [DllImport("csharpswigwrapper", EntryPoint="CSharp_EntityMapSet_iterator_postIncrementBy")]
  public static extern IntPtr EntityMapSet_iterator_postIncrementBy(HandleRef jarg1, int jarg2);
  [DllImport("csharpswigwrapper", EntryPoint="CSharp_delete_EntityMapSet_iterator")]
  public static extern void delete_EntityMapSet_iterator(HandleRef jarg1);
  [DllImport("csharpswigwrapper", EntryPoint="CSharp_EntityMapSet_begin")]
  public static extern IntPtr EntityMapSet_begin(HandleRef jarg1);
  [DllImport("csharpswigwrapper", EntryPoint="CSharp_EntityMapSet_end")]
  public static extern IntPtr EntityMapSet_end(HandleRef jarg1);
  [DllImport("csharpswigwrapper", EntryPoint="CSharp_EntityMapSet_find")]
  public static extern IntPtr EntityMapSet_find(HandleRef jarg1, string jarg2);
  [DllImport("csharpswigwrapper", EntryPoint="CSharp_EntityMapSet_size")]
  public static extern uint EntityMapSet_size(HandleRef jarg1);
  [DllImport("csharpswigwrapper", EntryPoint="CSharp_EntityMapSet_getIndex")]
  public static extern IntPtr EntityMapSet_getIndex(HandleRef jarg1, string jarg2);
  [DllImport("csharpswigwrapper", EntryPoint="CSharp_delete_EntityMapSet")]
  public static extern void delete_EntityMapSet(HandleRef jarg1);
  /// <summary>
  /// EntityMapTable repeats the same string-keyed layout.
  /// </summary>
  [DllImport("csharpswigwrapper", EntryPoint="CSharp_EntityMapTable_iterator_equals")]
  public static extern bool EntityMapTable_iterator_equals(HandleRef jarg1, HandleRef jarg2);
  [DllImport("csharpswigwrapper", EntryPoint="CSharp_EntityMapTable_iterator_differs")]
  public static extern bool EntityMapTable_iterator_differs(HandleRef jarg1, HandleRef jarg2);
  [DllImport("csharpswigwrapper", EntryPoint="CSharp_EntityMapTable_iterator___ref__")]
  public static extern IntPtr EntityMapTable_iterator___ref__(HandleRef jarg1);
  [DllImport("csharpswigwrapper", EntryPoint="CSharp_EntityMapTable_iterator_clone")]
  public static extern IntPtr EntityMapTable_iterator_clone(HandleRef jarg1, HandleRef jarg2);
  [DllImport("csharpswigwrapper", EntryPoint="CSharp_EntityMapTable_iterator_postIncrement")]
  public static extern IntPtr EntityMapTable_iterator_postIncrement(HandleRef jarg1);
  [DllImport("csharpswigwrapper", EntryPoint="CSharp_EntityMapTable_iterator_postIncrementBy")]
  public static extern IntPtr EntityMapTable_iterator_postIncrementBy(HandleRef jarg1, int jarg2);
  [DllImport("csharpswigwrapper", EntryPoint="CSharp_delete_EntityMapTable_iterator")]
  public static extern void delete_EntityMapTable_iterator(HandleRef jarg1);
  [DllImport("csharpswigwrapper", EntryPoint="CSharp_EntityMapTable_begin")]
  public static extern IntPtr EntityMapTable_begin(HandleRef jarg1);
  [DllImport("csharpswigwrapper", EntryPoint="CSharp_EntityMapTable_end")]
  public static extern IntPtr EntityMapTable_end(HandleRef jarg1);
  [DllImport("csharpswigwrapper", EntryPoint="CSharp_EntityMapTable_find")]
  public static extern IntPtr EntityMapTable_find(HandleRef jarg1, string jarg2);
  [DllImport("csharpswigwrapper", EntryPoint="CSharp_EntityMapTable_size")]
  public static extern uint EntityMapTable_size(HandleRef jarg1);
  [DllImport("csharpswigwrapper", EntryPoint="CSharp_EntityMapTable_getIndex")]
  public static extern IntPtr EntityMapTable_getIndex(HandleRef jarg1, string jarg2);
  [DllImport("csharpswigwrapper", EntryPoint="CSharp_delete_EntityMapTable")]
  public static extern void delete_EntityMapTable(HandleRef jarg1);
  /// <summary>
  /// EntityMapParameter repeats the same string-keyed layout, the last of the six map families.
  /// </summary>
  [DllImport("csharpswigwrapper", EntryPoint="CSharp_EntityMapParameter_iterator_equals")]
  public static extern bool EntityMapParameter_iterator_equals(HandleRef jarg1, HandleRef jarg2);
  [DllImport("csharpswigwrapper", EntryPoint="CSharp_EntityMapParameter_iterator_differs")]
  public static extern bool EntityMapParameter_iterator_differs(HandleRef jarg1, HandleRef jarg2);
  [DllImport("csharpswigwrapper", EntryPoint="CSharp_EntityMapParameter_iterator___ref__")]
  public static extern IntPtr EntityMapParameter_iterator___ref__(HandleRef jarg1);
  [DllImport("csharpswigwrapper", EntryPoint="CSharp_EntityMapParameter_iterator_clone")]
  public static extern IntPtr EntityMapParameter_iterator_clone(HandleRef jarg1, HandleRef jarg2);
  [DllImport("csharpswigwrapper", EntryPoint="CSharp_EntityMapParameter_iterator_postIncrement")]
  public static extern IntPtr EntityMapParameter_iterator_postIncrement(HandleRef jarg1);
  [DllImport("csharpswigwrapper", EntryPoint="CSharp_EntityMapParameter_iterator_postIncrementBy")]
  public static extern IntPtr EntityMapParameter_iterator_postIncrementBy(HandleRef jarg1, int jarg2);
  [DllImport("csharpswigwrapper", EntryPoint="CSharp_delete_EntityMapParameter_iterator")]
  public static extern void delete_EntityMapParameter_iterator(HandleRef jarg1);
  [DllImport("csharpswigwrapper", EntryPoint="CSharp_EntityMapParameter_begin")]
  public static extern IntPtr EntityMapParameter_begin(HandleRef jarg1);
  [DllImport("csharpswigwrapper", EntryPoint="CSharp_EntityMapParameter_end")]
  public static extern IntPtr EntityMapParameter_end(HandleRef jarg1);
  [DllImport("csharpswigwrapper", EntryPoint="CSharp_EntityMapParameter_find")]
  public static extern IntPtr EntityMapParameter_find(HandleRef jarg1, string jarg2);
  [DllImport("csharpswigwrapper", EntryPoint="CSharp_EntityMapParameter_size")]
  public static extern uint EntityMapParameter_size(HandleRef jarg1);
  [DllImport("csharpswigwrapper", EntryPoint="CSharp_EntityMapParameter_getIndex")]
  public static extern IntPtr EntityMapParameter_getIndex(HandleRef jarg1, string jarg2);
  [DllImport("csharpswigwrapper", EntryPoint="CSharp_delete_EntityMapParameter")]
  public static extern void delete_EntityMapParameter(HandleRef jarg1);
  /// <summary>
  /// SELVONEXException has four constructors: from a handle, from a message string, with no
  /// arguments, and from a string, two ints and a string. InvalidSubscriptException and
  /// SyntaxErrorException take that same four-argument shape.
  /// </summary>
  [DllImport("csharpswigwrapper", EntryPoint="CSharp_new_SELVONEXException__SWIG_0")]
  public static extern IntPtr new_SELVONEXException__SWIG_0(HandleRef jarg1);
  [DllImport("csharpswigwrapper", EntryPoint="CSharp_new_SELVONEXException__SWIG_1")]
  public static extern IntPtr new_SELVONEXException__SWIG_1(string jarg1);
  [DllImport("csharpswigwrapper", EntryPoint="CSharp_new_SELVONEXException__SWIG_2")]
  public static extern IntPtr new_SELVONEXException__SWIG_2();
  [DllImport("csharpswigwrapper", EntryPoint="CSharp_new_SELVONEXException__SWIG_3")]
  public static extern IntPtr new_SELVONEXException__SWIG_3(string jarg1, int jarg2, int jarg3, string jarg4);
  [DllImport("csharpswigwrapper", EntryPoint="CSharp_delete_SELVONEXException")]
  public static extern void delete_SELVONEXException(HandleRef jarg1);
  /// <summary>
  /// getSourceName and getMessage return new managed strings; setSourceName passes a temporary
  /// native string.
  /// </summary>
  [DllImport("csharpswigwrapper", EntryPoint="CSharp_SELVONEXException_getSourceName")]
  public static extern string SELVONEXException_getSourceName(HandleRef jarg1);
  [DllImport("csharpswigwrapper", EntryPoint="CSharp_SELVONEXException_getMessage")]
  public static extern string SELVONEXException_getMessage(HandleRef jarg1);
  [DllImport("csharpswigwrapper", EntryPoint="CSharp_SELVONEXException_setSourceName")]
  public static extern void SELVONEXException_setSourceName(HandleRef jarg1, string jarg2);
  /// <summary>
  /// Offset_get and LineNumber_get are plain int reads with no setters here.
  /// </summary>
  [DllImport("csharpswigwrapper", EntryPoint="CSharp_SELVONEXException_Offset_get")]
  public static extern int SELVONEXException_Offset_get(HandleRef jarg1);
  [DllImport("csharpswigwrapper", EntryPoint="CSharp_SELVONEXException_LineNumber_get")]
  public static extern int SELVONEXException_LineNumber_get(HandleRef jarg1);
  /// <summary>
  /// LicenseException, FileIOException, UnsupportedOperationException, NoDataException,
  /// PresolveException and InfeasibilityException each take only a message string, and each has its
  /// own destructor.
  /// </summary>
  [DllImport("csharpswigwrapper", EntryPoint="CSharp_new_LicenseException")]
  public static extern IntPtr new_LicenseException(string jarg1);
  [DllImport("csharpswigwrapper", EntryPoint="CSharp_delete_LicenseException")]
  public static extern void delete_LicenseException(HandleRef jarg1);
  [DllImport("csharpswigwrapper", EntryPoint="CSharp_new_FileIOException")]
  public static extern IntPtr new_FileIOException(string jarg1);
  [DllImport("csharpswigwrapper", EntryPoint="CSharp_delete_FileIOException")]
  public static extern void delete_FileIOException(HandleRef jarg1);
  [DllImport("csharpswigwrapper", EntryPoint="CSharp_new_UnsupportedOperationException")]
  public static extern IntPtr new_UnsupportedOperationException(string jarg1);
  [DllImport("csharpswigwrapper", EntryPoint="CSharp_delete_UnsupportedOperationException")]
  public static extern void delete_UnsupportedOperationException(HandleRef jarg1);
  [DllImport("csharpswigwrapper", EntryPoint="CSharp_new_InvalidSubscriptException")]
  public static extern IntPtr new_InvalidSubscriptException(string jarg1, int jarg2, int jarg3, string jarg4);
  [DllImport("csharpswigwrapper", EntryPoint="CSharp_delete_InvalidSubscriptException")]
  public static extern void delete_InvalidSubscriptException(HandleRef jarg1);
  [DllImport("csharpswigwrapper", EntryPoint="CSharp_new_SyntaxErrorException")]
  public static extern IntPtr new_SyntaxErrorException(string jarg1, int jarg2, int jarg3, string jarg4);
  [DllImport("csharpswigwrapper", EntryPoint="CSharp_delete_SyntaxErrorException")]
  public static extern void delete_SyntaxErrorException(HandleRef jarg1);
  [DllImport("csharpswigwrapper", EntryPoint="CSharp_new_NoDataException")]
  public static extern IntPtr new_NoDataException(string jarg1);
  [DllImport("csharpswigwrapper", EntryPoint="CSharp_delete_NoDataException")]
  public static extern void delete_NoDataException(HandleRef jarg1);
  [DllImport("csharpswigwrapper", EntryPoint="CSharp_new_PresolveException")]
  public static extern IntPtr new_PresolveException(string jarg1);
  [DllImport("csharpswigwrapper", EntryPoint="CSharp_delete_PresolveException")]
  public static extern void delete_PresolveException(HandleRef jarg1);
  [DllImport("csharpswigwrapper", EntryPoint="CSharp_new_InfeasibilityException")]
  public static extern IntPtr new_InfeasibilityException(string jarg1);
  [DllImport("csharpswigwrapper", EntryPoint="CSharp_delete_InfeasibilityException")]
  public static extern void delete_InfeasibilityException(HandleRef jarg1);
  /// <summary>
  /// ErrorHandler is created with no arguments. error and warning each take a second handle after
  /// the handler itself.
  /// </summary>
  [DllImport("csharpswigwrapper", EntryPoint="CSharp_new_ErrorHandler")]
  public static extern IntPtr new_ErrorHandler();
  [DllImport("csharpswigwrapper", EntryPoint="CSharp_delete_ErrorHandler")]
  public static extern void delete_ErrorHandler(HandleRef jarg1);
  [DllImport("csharpswigwrapper", EntryPoint="CSharp_ErrorHandler_error")]
  public static extern void ErrorHandler_error(HandleRef jarg1, HandleRef jarg2);
  [DllImport("csharpswigwrapper", EntryPoint="CSharp_ErrorHandler_warning")]
  public static extern void ErrorHandler_warning(HandleRef jarg1, HandleRef jarg2);
  /// <summary>
  /// director_connect hands two managed delegates to native code. The marshaller does not keep a
  /// delegate alive after the call, so the managed side must hold references to both for as long as
  /// native code can call back; otherwise a collected delegate leaves native code with a dangling
  /// function pointer. The call needs the object's handle, so it can only run after
  /// new_ErrorHandler has returned that pointer.
  /// </summary>
  [DllImport("csharpswigwrapper", EntryPoint="CSharp_ErrorHandler_director_connect")]
  public static extern void ErrorHandler_director_connect(HandleRef jarg1, ErrorHandler.SwigDelegateErrorHandler_0 delegate0, ErrorHandler.SwigDelegateErrorHandler_1 delegate1);
  /// <summary>
  /// Runnable exposes run, a constructor, a destructor and one director delegate. Its constructor
  /// is declared after the destructor, which has no effect, since each import binds by its
  /// EntryPoint.
  /// </summary>
  [DllImport("csharpswigwrapper", EntryPoint="CSharp_delete_Runnable")]
  public static extern void delete_Runnable(HandleRef jarg1);
  [DllImport("csharpswigwrapper", EntryPoint="CSharp_Runnable_run")]
  public static extern void Runnable_run(HandleRef jarg1);
  [DllImport("csharpswigwrapper", EntryPoint="CSharp_new_Runnable")]
  public static extern IntPtr new_Runnable();
  /// <summary>
  /// The single delegate has to be kept referenced by the managed side on the same terms as the
  /// ErrorHandler delegates.
  /// </summary>
  [DllImport("csharpswigwrapper", EntryPoint="CSharp_Runnable_director_connect")]
  public static extern void Runnable_director_connect(HandleRef jarg1, Runnable.SwigDelegateRunnable_0 delegate0);
  [DllImport("csharpswigwrapper", EntryPoint="CSharp_delete_OutputHandler")]
  public static extern void delete_OutputHandler(HandleRef jarg1);
  /// <summary>
  /// output takes an int and a string; the string is a temporary native copy that is valid only for
  /// the call.
  /// </summary>
  [DllImport("csharpswigwrapper", EntryPoint="CSharp_OutputHandler_output")]
  public static extern void OutputHandler_output(HandleRef jarg1, int jarg2, string jarg3);
  [DllImport("csharpswigwrapper", EntryPoint="CSharp_new_OutputHandler")]
  public static extern IntPtr new_OutputHandler();
  /// <summary>
  /// As with Runnable, this can only run after new_OutputHandler has produced the handle, and the
  /// delegate must stay referenced for the object's lifetime.
  /// </summary>
  [DllImport("csharpswigwrapper", EntryPoint="CSharp_OutputHandler_director_connect")]
  public static extern void OutputHandler_director_connect(HandleRef jarg1, OutputHandler.SwigDelegateOutputHandler_0 delegate0);
  /// <summary>
  /// EnvironmentIterator is created with no arguments and released through its own destructor.
  /// </summary>
  [DllImport("csharpswigwrapper", EntryPoint="CSharp_new_EnvironmentIterator")]
  public static extern IntPtr new_EnvironmentIterator();
  [DllImport("csharpswigwrapper", EntryPoint="CSharp_delete_EnvironmentIterator")]
  public static extern void delete_EnvironmentIterator(HandleRef jarg1);
  /// <summary>
  /// selvonex_Environment has four constructors: none, a handle, two strings, or one string. Clone,
  /// declared between them, takes two handles and returns another raw pointer.
  /// </summary>
  [DllImport("csharpswigwrapper", EntryPoint="CSharp_new_selvonex_Environment__SWIG_0")]
  public static extern IntPtr new_selvonex_Environment__SWIG_0();
  [DllImport("csharpswigwrapper", EntryPoint="CSharp_new_selvonex_Environment__SWIG_1")]
  public static extern IntPtr new_selvonex_Environment__SWIG_1(HandleRef jarg1);
  [DllImport("csharpswigwrapper", EntryPoint="CSharp_selvonex_Environment_Clone")]
  public static extern IntPtr selvonex_Environment_Clone(HandleRef jarg1, HandleRef jarg2);
  [DllImport("csharpswigwrapper", EntryPoint="CSharp_new_selvonex_Environment__SWIG_2")]
  public static extern IntPtr new_selvonex_Environment__SWIG_2(string jarg1, string jarg2);
  [DllImport("csharpswigwrapper", EntryPoint="CSharp_new_selvonex_Environment__SWIG_3")]
  public static extern IntPtr new_selvonex_Environment__SWIG_3(string jarg1);
  [DllImport("csharpswigwrapper", EntryPoint="CSharp_delete_selvonex_Environment")]
  public static extern void delete_selvonex_Environment(HandleRef jarg1);
  /// <summary>
  /// put sends two strings as temporary native buffers, so native code has to copy them to keep
  /// them.
  /// </summary>
  [DllImport("csharpswigwrapper", EntryPoint="CSharp_selvonex_Environment_put")]
  public static extern void selvonex_Environment_put(HandleRef jarg1, string jarg2, string jarg3);
  /// <summary>
  /// setBinDir and setBinName each have a matching getter that returns a new managed string, so a
  /// value read back is a copy made after the set.
  /// </summary>
  [DllImport("csharpswigwrapper", EntryPoint="CSharp_selvonex_Environment_setBinDir")]
  public static extern void selvonex_Environment_setBinDir(HandleRef jarg1, string jarg2);
  [DllImport("csharpswigwrapper", EntryPoint="CSharp_selvonex_Environment_getBinDir")]
  public static extern string selvonex_Environment_getBinDir(HandleRef jarg1);
  [DllImport("csharpswigwrapper", EntryPoint="CSharp_selvonex_Environment_setBinName")]
  public static extern void selvonex_Environment_setBinName(HandleRef jarg1, string jarg2);
  [DllImport("csharpswigwrapper", EntryPoint="CSharp_selvonex_Environment_getBinName")]
  public static extern string selvonex_Environment_getBinName(HandleRef jarg1);
  [DllImport("csharpswigwrapper", EntryPoint="CSharp_selvonex_Environment_toString")]
  public static extern string selvonex_Environment_toString(HandleRef jarg1);
  /// <summary>
  /// begin, end and find return iterator addresses. find takes a string key, and size reports the
  /// entry count as uint.
  /// </summary>
  [DllImport("csharpswigwrapper", EntryPoint="CSharp_selvonex_Environment_begin")]
  public static extern IntPtr selvonex_Environment_begin(HandleRef jarg1);
  [DllImport("csharpswigwrapper", EntryPoint="CSharp_selvonex_Environment_end")]
  public static extern IntPtr selvonex_Environment_end(HandleRef jarg1);
  [DllImport("csharpswigwrapper", EntryPoint="CSharp_selvonex_Environment_find")]
  public static extern IntPtr selvonex_Environment_find(HandleRef jarg1, string jarg2);
  [DllImport("csharpswigwrapper", EntryPoint="CSharp_selvonex_Environment_size")]
  public static extern uint selvonex_Environment_size(HandleRef jarg1);
  /// <summary>
  /// The iterator template spells Clone with a capital C, unlike the lowercase clone of the other
  /// iterators, and its EntryPoint must keep that spelling.
  /// </summary>
  [DllImport("csharpswigwrapper", EntryPoint="CSharp_EnvironmentIteratorTemplate_equals")]
  public static extern bool EnvironmentIteratorTemplate_equals(HandleRef jarg1, HandleRef jarg2);
  [DllImport("csharpswigwrapper", EntryPoint="CSharp_EnvironmentIteratorTemplate_differs")]
  public static extern bool EnvironmentIteratorTemplate_differs(HandleRef jarg1, HandleRef jarg2);
  [DllImport("csharpswigwrapper", EntryPoint="CSharp_EnvironmentIteratorTemplate___ref__")]
  public static extern IntPtr EnvironmentIteratorTemplate___ref__(HandleRef jarg1);
  [DllImport("csharpswigwrapper", EntryPoint="CSharp_EnvironmentIteratorTemplate_Clone")]
  public static extern IntPtr EnvironmentIteratorTemplate_Clone(HandleRef jarg1, HandleRef jarg2);
  [DllImport("csharpswigwrapper", EntryPoint="CSharp_EnvironmentIteratorTemplate_postIncrement")]
  public static extern IntPtr EnvironmentIteratorTemplate_postIncrement(HandleRef jarg1);
  [DllImport("csharpswigwrapper", EntryPoint="CSharp_EnvironmentIteratorTemplate_postIncrementBy")]
  public static extern IntPtr EnvironmentIteratorTemplate_postIncrementBy(HandleRef jarg1, int jarg2);
  [DllImport("csharpswigwrapper", EntryPoint="CSharp_delete_EnvironmentIteratorTemplate")]
  public static extern void delete_EnvironmentIteratorTemplate(HandleRef jarg1);
  /// <summary>
  /// EnvironmentIteratorPair holds two strings rather than handles. first and second are read and
  /// written as managed strings, converted on every call.
  /// </summary>
  [DllImport("csharpswigwrapper", EntryPoint="CSharp_new_EnvironmentIteratorPair__SWIG_0")]
  public static extern IntPtr new_EnvironmentIteratorPair__SWIG_0(string jarg1, string jarg2);
  [DllImport("csharpswigwrapper", EntryPoint="CSharp_new_EnvironmentIteratorPair__SWIG_1")]
  public static extern IntPtr new_EnvironmentIteratorPair__SWIG_1(HandleRef jarg1);
  [DllImport("csharpswigwrapper", EntryPoint="CSharp_EnvironmentIteratorPair_first_set")]
  public static extern void EnvironmentIteratorPair_first_set(HandleRef jarg1, string jarg2);
  [DllImport("csharpswigwrapper", EntryPoint="CSharp_EnvironmentIteratorPair_first_get")]
  public static extern string EnvironmentIteratorPair_first_get(HandleRef jarg1);
  [DllImport("csharpswigwrapper", EntryPoint="CSharp_EnvironmentIteratorPair_second_set")]
  public static extern void EnvironmentIteratorPair_second_set(HandleRef jarg1, string jarg2);
  [DllImport("csharpswigwrapper", EntryPoint="CSharp_EnvironmentIteratorPair_second_get")]
  public static extern string EnvironmentIteratorPair_second_get(HandleRef jarg1);
  [DllImport("csharpswigwrapper", EntryPoint="CSharp_delete_EnvironmentIteratorPair")]
  public static extern void delete_EnvironmentIteratorPair(HandleRef jarg1);
  /// <summary>
  /// SELVONEXBase has a parameterless constructor and one taking a handle. Every other SELVONEXBase
  /// entry point takes the object handle first.
  /// </summary>
  [DllImport("csharpswigwrapper", EntryPoint="CSharp_new_SELVONEXBase__SWIG_0")]
  public static extern IntPtr new_SELVONEXBase__SWIG_0();
  [DllImport("csharpswigwrapper", EntryPoint="CSharp_new_SELVONEXBase__SWIG_1")]
  public static extern IntPtr new_SELVONEXBase__SWIG_1(HandleRef jarg1);
  [DllImport("csharpswigwrapper", EntryPoint="CSharp_delete_SELVONEXBase")]
  public static extern void delete_SELVONEXBase(HandleRef jarg1);
  /// <summary>
  /// exportData has four forms. __SWIG_0 and __SWIG_1 return text, with and without a bool, while
  /// __SWIG_2 and __SWIG_3 take a string and return nothing, again with and without a bool.
  /// </summary>
  [DllImport("csharpswigwrapper", EntryPoint="CSharp_SELVONEXBase_exportData__SWIG_0")]
  public static extern string SELVONEXBase_exportData__SWIG_0(HandleRef jarg1, bool jarg2);
  [DllImport("csharpswigwrapper", EntryPoint="CSharp_SELVONEXBase_exportData__SWIG_1")]
  public static extern string SELVONEXBase_exportData__SWIG_1(HandleRef jarg1);
  [DllImport("csharpswigwrapper", EntryPoint="CSharp_SELVONEXBase_exportData__SWIG_2")]
  public static extern void SELVONEXBase_exportData__SWIG_2(HandleRef jarg1, string jarg2, bool jarg3);
  [DllImport("csharpswigwrapper", EntryPoint="CSharp_SELVONEXBase_exportData__SWIG_3")]
  public static extern void SELVONEXBase_exportData__SWIG_3(HandleRef jarg1, string jarg2);
  /// <summary>
  /// exportModel follows the same split: __SWIG_0 returns text, and __SWIG_1 takes a string and
  /// returns nothing.
  /// </summary>
  [DllImport("csharpswigwrapper", EntryPoint="CSharp_SELVONEXBase_exportModel__SWIG_0")]
  public static extern string SELVONEXBase_exportModel__SWIG_0(HandleRef jarg1);
  [DllImport("csharpswigwrapper", EntryPoint="CSharp_SELVONEXBase_exportModel__SWIG_1")]
  public static extern void SELVONEXBase_exportModel__SWIG_1(HandleRef jarg1, string jarg2);
  /// <summary>
  /// Each get function looks up by string and returns a raw pointer. The object behind it differs
  /// per function, so each result must be wrapped as the matching managed type.
  /// </summary>
  [DllImport("csharpswigwrapper", EntryPoint="CSharp_SELVONEXBase_getEntity")]
  public static extern IntPtr SELVONEXBase_getEntity(HandleRef jarg1, string jarg2);
  [DllImport("csharpswigwrapper", EntryPoint="CSharp_SELVONEXBase_getVariable")]
  public static extern IntPtr SELVONEXBase_getVariable(HandleRef jarg1, string jarg2);
  [DllImport("csharpswigwrapper", EntryPoint="CSharp_SELVONEXBase_getConstraint")]
  public static extern IntPtr SELVONEXBase_getConstraint(HandleRef jarg1, string jarg2);
  [DllImport("csharpswigwrapper", EntryPoint="CSharp_SELVONEXBase_getObjective")]
  public static extern IntPtr SELVONEXBase_getObjective(HandleRef jarg1, string jarg2);
  [DllImport("csharpswigwrapper", EntryPoint="CSharp_SELVONEXBase_getSet")]
  public static extern IntPtr SELVONEXBase_getSet(HandleRef jarg1, string jarg2);
  [DllImport("csharpswigwrapper", EntryPoint="CSharp_SELVONEXBase_getParameter")]
  public static extern IntPtr SELVONEXBase_getParameter(HandleRef jarg1, string jarg2);
  [DllImport("csharpswigwrapper", EntryPoint="CSharp_SELVONEXBase_getTable")]
  public static extern IntPtr SELVONEXBase_getTable(HandleRef jarg1, string jarg2);
  /// <summary>
  /// eval passes its text as a temporary native string and returns nothing.
  /// </summary>
  [DllImport("csharpswigwrapper", EntryPoint="CSharp_SELVONEXBase_eval")]
  public static extern void SELVONEXBase_eval(HandleRef jarg1, string jarg2);
  /// <summary>
  /// reset and close take only the handle and return nothing; delete_SELVONEXBase is the separate
  /// entry point that releases the object.
  /// </summary>
  [DllImport("csharpswigwrapper", EntryPoint="CSharp_SELVONEXBase_reset")]
  public static extern void SELVONEXBase_reset(HandleRef jarg1);
  [DllImport("csharpswigwrapper", EntryPoint="CSharp_SELVONEXBase_close")]
  public static extern void SELVONEXBase_close(HandleRef jarg1);
  /// <summary>
  /// isRunning and isBusy are bool reads in the default 4-byte form, queried afresh on each call.
  /// </summary>
  [DllImport("csharpswigwrapper", EntryPoint="CSharp_SELVONEXBase_isRunning")]
  public static extern bool SELVONEXBase_isRunning(HandleRef jarg1);
  [DllImport("csharpswigwrapper", EntryPoint="CSharp_SELVONEXBase_isBusy")]
  public static extern bool SELVONEXBase_isBusy(HandleRef jarg1);
  /// <summary>
  /// solve takes only the handle and returns nothing to the managed side.
  /// </summary>
  [DllImport("csharpswigwrapper", EntryPoint="CSharp_SELVONEXBase_solve")]
  public static extern void SELVONEXBase_solve(HandleRef jarg1);
  /// <summary>
  /// readAsync, readDataAsync and evalAsync take a trailing handle after their text, and solveAsync
  /// takes only that handle. A HandleRef protects its wrapper only until the call returns, so if
  /// native code uses the object later, the managed side must keep the wrapper referenced until
  /// native work has finished.
  /// </summary>
  [DllImport("csharpswigwrapper", EntryPoint="CSharp_SELVONEXBase_readAsync")]
  public static extern void SELVONEXBase_readAsync(HandleRef jarg1, string jarg2, HandleRef jarg3);
  [DllImport("csharpswigwrapper", EntryPoint="CSharp_SELVONEXBase_readDataAsync")]
  public static extern void SELVONEXBase_readDataAsync(HandleRef jarg1, string jarg2, HandleRef jarg3);
  [DllImport("csharpswigwrapper", EntryPoint="CSharp_SELVONEXBase_evalAsync")]
  public static extern void SELVONEXBase_evalAsync(HandleRef jarg1, string jarg2, HandleRef jarg3);
  [DllImport("csharpswigwrapper", EntryPoint="CSharp_SELVONEXBase_solveAsync")]
  public static extern void SELVONEXBase_solveAsync(HandleRef jarg1, HandleRef jarg2);
  /// <summary>
  /// interrupt takes only the handle.
  /// </summary>
  [DllImport("csharpswigwrapper", EntryPoint="CSharp_SELVONEXBase_interrupt")]
  public static extern void SELVONEXBase_interrupt(HandleRef jarg1);
  /// <summary>
  /// cd has a form with no argument and a form taking a string; both return a string.
  /// </summary>
  [DllImport("csharpswigwrapper", EntryPoint="CSharp_SELVONEXBase_cd__SWIG_0")]
  public static extern string SELVONEXBase_cd__SWIG_0(HandleRef jarg1);
  [DllImport("csharpswigwrapper", EntryPoint="CSharp_SELVONEXBase_cd__SWIG_1")]
  public static extern string SELVONEXBase_cd__SWIG_1(HandleRef jarg1, string jarg2);
  /// <summary>
  /// Options are written as string, int, double or bool, but every option getter returns an IntPtr
  /// rather than a primitive. Each result therefore reaches managed code as a native object address
  /// to be wrapped.
  /// </summary>
  [DllImport("csharpswigwrapper", EntryPoint="CSharp_SELVONEXBase_setOption")]
  public static extern void SELVONEXBase_setOption(HandleRef jarg1, string jarg2, string jarg3);
  [DllImport("csharpswigwrapper", EntryPoint="CSharp_SELVONEXBase_getOption")]
  public static extern IntPtr SELVONEXBase_getOption(HandleRef jarg1, string jarg2);
  [DllImport("csharpswigwrapper", EntryPoint="CSharp_SELVONEXBase_getIntOption")]
  public static extern IntPtr SELVONEXBase_getIntOption(HandleRef jarg1, string jarg2);
  [DllImport("csharpswigwrapper", EntryPoint="CSharp_SELVONEXBase_setIntOption")]
  public static extern void SELVONEXBase_setIntOption(HandleRef jarg1, string jarg2, int jarg3);
  [DllImport("csharpswigwrapper", EntryPoint="CSharp_SELVONEXBase_getDblOption")]
  public static extern IntPtr SELVONEXBase_getDblOption(HandleRef jarg1, string jarg2);
  [DllImport("csharpswigwrapper", EntryPoint="CSharp_SELVONEXBase_setDblOption")]
  public static extern void SELVONEXBase_setDblOption(HandleRef jarg1, string jarg2, double jarg3);
  [DllImport("csharpswigwrapper", EntryPoint="CSharp_SELVONEXBase_getBoolOption")]
  public static extern IntPtr SELVONEXBase_getBoolOption(HandleRef jarg1, string jarg2);
  /// <summary>
  /// getCurrentObjectiveName returns a new managed string.
  /// </summary>
  [DllImport("csharpswigwrapper", EntryPoint="CSharp_SELVONEXBase_getCurrentObjectiveName")]
  public static extern string SELVONEXBase_getCurrentObjectiveName(HandleRef jarg1);
  [DllImport("csharpswigwrapper", EntryPoint="CSharp_SELVONEXBase_setBoolOption")]
  public static extern void SELVONEXBase_setBoolOption(HandleRef jarg1, string jarg2, bool jarg3);
  /// <summary>
  /// read and readData each take a string and return nothing; their Async counterparts above take
  /// the same string plus a handle.
  /// </summary>
  [DllImport("csharpswigwrapper", EntryPoint="CSharp_SELVONEXBase_read")]
  public static extern void SELVONEXBase_read(HandleRef jarg1, string jarg2);
  [DllImport("csharpswigwrapper", EntryPoint="CSharp_SELVONEXBase_readData")]
  public static extern void SELVONEXBase_readData(HandleRef jarg1, string jarg2);
  /// <summary>
  /// getValue takes a string and returns a raw pointer, while getOutput takes a string and returns
  /// text.
  /// </summary>
  [DllImport("csharpswigwrapper", EntryPoint="CSharp_SELVONEXBase_getValue")]
  public static extern IntPtr SELVONEXBase_getValue(HandleRef jarg1, string jarg2);
  [DllImport("csharpswigwrapper", EntryPoint="CSharp_SELVONEXBase_getOutput")]
  public static extern string SELVONEXBase_getOutput(HandleRef jarg1, string jarg2);
  /// <summary>
  /// setData takes a data handle, with or without an extra string.
  /// </summary>
  [DllImport("csharpswigwrapper", EntryPoint="CSharp_SELVONEXBase_setData__SWIG_0")]
  public static extern void SELVONEXBase_setData__SWIG_0(HandleRef jarg1, HandleRef jarg2, string jarg3);
  [DllImport("csharpswigwrapper", EntryPoint="CSharp_SELVONEXBase_setData__SWIG_1")]
  public static extern void SELVONEXBase_setData__SWIG_1(HandleRef jarg1, HandleRef jarg2);
  [DllImport("csharpswigwrapper", EntryPoint="CSharp_SELVONEXBase_toString")]
  public static extern string SELVONEXBase_toString(HandleRef jarg1);
  /// <summary>
  /// readTable and writeTable each take one string.
  /// </summary>
  [DllImport("csharpswigwrapper", EntryPoint="CSharp_SELVONEXBase_readTable")]
  public static extern void SELVONEXBase_readTable(HandleRef jarg1, string jarg2);
  [DllImport("csharpswigwrapper", EntryPoint="CSharp_SELVONEXBase_writeTable")]
  public static extern void SELVONEXBase_writeTable(HandleRef jarg1, string jarg2);
  /// <summary>
  /// write has a two-string form and a one-string form.
  /// </summary>
  [DllImport("csharpswigwrapper", EntryPoint="CSharp_SELVONEXBase_write__SWIG_0")]
  public static extern void SELVONEXBase_write__SWIG_0(HandleRef jarg1, string jarg2, string jarg3);
  [DllImport("csharpswigwrapper", EntryPoint="CSharp_SELVONEXBase_write__SWIG_1")]
  public static extern void SELVONEXBase_write__SWIG_1(HandleRef jarg1, string jarg2);
  /// <summary>
  /// display__SWIG_0, show and expand each take one handle after the object. display__SWIG_1
  /// further down takes a string array with a signed int count instead.
  /// </summary>
  [DllImport("csharpswigwrapper", EntryPoint="CSharp_SELVONEXBase_display__SWIG_0")]
  public static extern void SELVONEXBase_display__SWIG_0(HandleRef jarg1, HandleRef jarg2);
  [DllImport("csharpswigwrapper", EntryPoint="CSharp_SELVONEXBase_show")]
  public static extern void SELVONEXBase_show(HandleRef jarg1, HandleRef jarg2);
  [DllImport("csharpswigwrapper", EntryPoint="CSharp_SELVONEXBase_expand")]
  public static extern void SELVONEXBase_expand(HandleRef jarg1, HandleRef jarg2);
  /// <summary>
  /// setOutputHandler and setErrorHandler pass the handler as a HandleRef, which protects it only
  /// during the call. If native code keeps using it, the managed side must keep the handler
  /// wrapper, and any delegates it connected, referenced for as long as it is installed.
  /// </summary>
  [DllImport("csharpswigwrapper", EntryPoint="CSharp_SELVONEXBase_setOutputHandler")]
  public static extern void SELVONEXBase_setOutputHandler(HandleRef jarg1, HandleRef jarg2);
  [DllImport("csharpswigwrapper", EntryPoint="CSharp_SELVONEXBase_setErrorHandler")]
  public static extern void SELVONEXBase_setErrorHandler(HandleRef jarg1, HandleRef jarg2);
  /// <summary>
  /// The handler getters return raw pointers rather than the managed wrapper objects that were
  /// passed in.
  /// </summary>
  [DllImport("csharpswigwrapper", EntryPoint="CSharp_SELVONEXBase_getOutputHandler")]
  public static extern IntPtr SELVONEXBase_getOutputHandler(HandleRef jarg1);
  [DllImport("csharpswigwrapper", EntryPoint="CSharp_SELVONEXBase_getErrorHandler")]
  public static extern IntPtr SELVONEXBase_getErrorHandler(HandleRef jarg1);
  /// <summary>
  /// getVariables through getTables return raw pointers, one for each entity kind.
  /// </summary>
  [DllImport("csharpswigwrapper", EntryPoint="CSharp_SELVONEXBase_getVariables")]
  public static extern IntPtr SELVONEXBase_getVariables(HandleRef jarg1);
  [DllImport("csharpswigwrapper", EntryPoint="CSharp_SELVONEXBase_getConstraints")]
  public static extern IntPtr SELVONEXBase_getConstraints(HandleRef jarg1);
  [DllImport("csharpswigwrapper", EntryPoint="CSharp_SELVONEXBase_getObjectives")]
  public static extern IntPtr SELVONEXBase_getObjectives(HandleRef jarg1);
  [DllImport("csharpswigwrapper", EntryPoint="CSharp_SELVONEXBase_getSets")]
  public static extern IntPtr SELVONEXBase_getSets(HandleRef jarg1);
  [DllImport("csharpswigwrapper", EntryPoint="CSharp_SELVONEXBase_getParameters")]
  public static extern IntPtr SELVONEXBase_getParameters(HandleRef jarg1);
  [DllImport("csharpswigwrapper", EntryPoint="CSharp_SELVONEXBase_getTables")]
  public static extern IntPtr SELVONEXBase_getTables(HandleRef jarg1);
  /// <summary>
  /// display__SWIG_1 and getData take a string array and a signed int. The marshaller converts each
  /// string for the call and does not check the int against the array length.
  /// </summary>
  [DllImport("csharpswigwrapper", EntryPoint="CSharp_SELVONEXBase_display__SWIG_1")]
  public static extern void SELVONEXBase_display__SWIG_1(HandleRef jarg1, [In, MarshalAs(UnmanagedType.LPArray)] string[] jarg2, int jarg3);
  [DllImport("csharpswigwrapper", EntryPoint="CSharp_SELVONEXBase_getData")]
  public static extern IntPtr SELVONEXBase_getData(HandleRef jarg1, [In, MarshalAs(UnmanagedType.LPArray)] string[] jarg2, int jarg3);
  /// <summary>
  /// Each SWIGUpcast takes and returns a raw IntPtr, not a HandleRef, and converts a derived-type
  /// pointer to its base-type pointer in native code, where the address can be adjusted. The base
  /// side therefore has to use the returned value rather than the original pointer.
  /// </summary>
  [DllImport("csharpswigwrapper", EntryPoint="CSharp_selvonex_SetInstance_SWIGUpcast")]
  public static extern IntPtr selvonex_SetInstance_SWIGUpcast(IntPtr jarg1);
  [DllImport("csharpswigwrapper", EntryPoint="CSharp_selvonex_ObjectiveInstance_SWIGUpcast")]
  public static extern IntPtr selvonex_ObjectiveInstance_SWIGUpcast(IntPtr jarg1);
  [DllImport("csharpswigwrapper", EntryPoint="CSharp_selvonex_VariableInstance_SWIGUpcast")]
  public static extern IntPtr selvonex_VariableInstance_SWIGUpcast(IntPtr jarg1);
  [DllImport("csharpswigwrapper", EntryPoint="CSharp_selvonex_ConstraintInstance_SWIGUpcast")]
  public static extern IntPtr selvonex_ConstraintInstance_SWIGUpcast(IntPtr jarg1);
  [DllImport("csharpswigwrapper", EntryPoint="CSharp_selvonex_TableInstance_SWIGUpcast")]
  public static extern IntPtr selvonex_TableInstance_SWIGUpcast(IntPtr jarg1);
  /// <summary>
  /// The BasicEntity upcasts convert each specialised entity pointer to its base; the result may
  /// differ from the input address.
  /// </summary>
  [DllImport("csharpswigwrapper", EntryPoint="CSharp_BasicEntityVariable_SWIGUpcast")]
  public static extern IntPtr BasicEntityVariable_SWIGUpcast(IntPtr jarg1);
  [DllImport("csharpswigwrapper", EntryPoint="CSharp_BasicEntityConstraint_SWIGUpcast")]
  public static extern IntPtr BasicEntityConstraint_SWIGUpcast(IntPtr jarg1);
  [DllImport("csharpswigwrapper", EntryPoint="CSharp_BasicEntitySet_SWIGUpcast")]
  public static extern IntPtr BasicEntitySet_SWIGUpcast(IntPtr jarg1);
  [DllImport("csharpswigwrapper", EntryPoint="CSharp_BasicEntityObjective_SWIGUpcast")]
  public static extern IntPtr BasicEntityObjective_SWIGUpcast(IntPtr jarg1);
  [DllImport("csharpswigwrapper", EntryPoint="CSharp_BasicEntityParameter_SWIGUpcast")]
  public static extern IntPtr BasicEntityParameter_SWIGUpcast(IntPtr jarg1);
  [DllImport("csharpswigwrapper", EntryPoint="CSharp_BasicEntityTable_SWIGUpcast")]
  public static extern IntPtr BasicEntityTable_SWIGUpcast(IntPtr jarg1);
  /// <summary>
  /// Constraint, Variable, Objective, Set, Table and Parameter each have their own upcast, under
  /// the same rule of using the returned address.
  /// </summary>
  [DllImport("csharpswigwrapper", EntryPoint="CSharp_Constraint_SWIGUpcast")]
  public static extern IntPtr Constraint_SWIGUpcast(IntPtr jarg1);
  [DllImport("csharpswigwrapper", EntryPoint="CSharp_Variable_SWIGUpcast")]
  public static extern IntPtr Variable_SWIGUpcast(IntPtr jarg1);
  [DllImport("csharpswigwrapper", EntryPoint="CSharp_Objective_SWIGUpcast")]
  public static extern IntPtr Objective_SWIGUpcast(IntPtr jarg1);
  [DllImport("csharpswigwrapper", EntryPoint="CSharp_Set_SWIGUpcast")]
  public static extern IntPtr Set_SWIGUpcast(IntPtr jarg1);
  [DllImport("csharpswigwrapper", EntryPoint="CSharp_Table_SWIGUpcast")]
  public static extern IntPtr Table_SWIGUpcast(IntPtr jarg1);
  [DllImport("csharpswigwrapper", EntryPoint="CSharp_Parameter_SWIGUpcast")]
  public static extern IntPtr Parameter_SWIGUpcast(IntPtr jarg1);
  /// <summary>
  /// Each exception type also gets an upcast, so a derived exception pointer can be handed to
  /// functions that expect its base type.
  /// </summary>
  [DllImport("csharpswigwrapper", EntryPoint="CSharp_SELVONEXException_SWIGUpcast")]
  public static extern IntPtr SELVONEXException_SWIGUpcast(IntPtr jarg1);
  [DllImport("csharpswigwrapper", EntryPoint="CSharp_LicenseException_SWIGUpcast")]
  public static extern IntPtr LicenseException_SWIGUpcast(IntPtr jarg1);
  [DllImport("csharpswigwrapper", EntryPoint="CSharp_FileIOException_SWIGUpcast")]
  public static extern IntPtr FileIOException_SWIGUpcast(IntPtr jarg1);
  [DllImport("csharpswigwrapper", EntryPoint="CSharp_UnsupportedOperationException_SWIGUpcast")]
  public static extern IntPtr UnsupportedOperationException_SWIGUpcast(IntPtr jarg1);
  [DllImport("csharpswigwrapper", EntryPoint="CSharp_InvalidSubscriptException_SWIGUpcast")]
  public static extern IntPtr InvalidSubscriptException_SWIGUpcast(IntPtr jarg1);
  [DllImport("csharpswigwrapper", EntryPoint="CSharp_SyntaxErrorException_SWIGUpcast")]
  public static extern IntPtr SyntaxErrorException_SWIGUpcast(IntPtr jarg1);
  [DllImport("csharpswigwrapper", EntryPoint="CSharp_NoDataException_SWIGUpcast")]
  public static extern IntPtr NoDataException_SWIGUpcast(IntPtr jarg1);
  [DllImport("csharpswigwrapper", EntryPoint="CSharp_PresolveException_SWIGUpcast")]
  public static extern IntPtr PresolveException_SWIGUpcast(IntPtr jarg1);
  [DllImport("csharpswigwrapper", EntryPoint="CSharp_InfeasibilityException_SWIGUpcast")]
  public static extern IntPtr InfeasibilityException_SWIGUpcast(IntPtr jarg1);
}
