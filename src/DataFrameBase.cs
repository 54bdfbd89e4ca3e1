/*
 * Wraps a native data frame, a table with index columns and value columns addressed by header.
 * Every method forwards to amplcsharpPINVOKE using the stored handle, then rethrows any pending
 * native error as a managed exception. Rows can be added from tuples or from one to four variant
 * values, and columns, arrays and matrices can be filled in bulk from parallel string or double
 * arrays plus explicit counts. Results that wrap native objects come back either owning, so
 * Dispose deletes them, or non-owning, and each method below states which.
 */
using System;
using System.Runtime.InteropServices;

public class DataFrameBase : IDisposable {
  /// <summary>
  /// Native address paired with this wrapper, so the wrapper stays reachable for the length of each
  /// P/Invoke call.
  /// </summary>
  private HandleRef swigCPtr;
  /// <summary>
  /// True only while this wrapper is responsible for deleting the native frame.
  /// </summary>
  protected bool swigCMemOwn;

  internal DataFrameBase(IntPtr cPtr, bool cMemoryOwn) {
    swigCMemOwn = cMemoryOwn;
    swigCPtr = new HandleRef(this, cPtr);
  }

  /// <summary>
  /// A null frame becomes a zero handle, letting native code receive null rather than the managed
  /// side throwing.
  /// </summary>
  internal static HandleRef getCPtr(DataFrameBase obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  /// <summary>
  /// Transfers the pointer to another owner. Ownership is cleared before Dispose so no delete runs,
  /// and a non-owning frame throws.
  /// </summary>
  internal static HandleRef swigRelease(DataFrameBase obj) {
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

  ~DataFrameBase() {
    Dispose(false);
  }

  public void Dispose() {
    Dispose(true);
    global::System.GC.SuppressFinalize(this);
  }

  protected virtual void Dispose(bool disposing) {
    // The lock plus the zero-handle check make delete run at most once, even with the finalizer
    // racing an explicit Dispose.
    lock(this) {
      if(swigCPtr.Handle != IntPtr.Zero) {
        if (swigCMemOwn) {
          swigCMemOwn = false;
          amplcsharpPINVOKE.delete_DataFrameBase(swigCPtr);
        }
        swigCPtr = new HandleRef(null, IntPtr.Zero);
      }
    }
  }

  /// <summary>
  /// Each public constructor creates a new native frame that this wrapper owns and must dispose.
  /// This one takes only a count of index columns.
  /// </summary>
  public DataFrameBase(uint numberOfIndexColumns) : this(amplcsharpPINVOKE.new_DataFrameBase__SWIG_0(numberOfIndexColumns), true) {
    if (amplcsharpPINVOKE.SWIGPendingException.Pending) throw amplcsharpPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Builds the frame from an EntityArgs header set. A null argument is sent as a zero handle.
  /// </summary>
  public DataFrameBase(EntityArgs headers) : this(amplcsharpPINVOKE.new_DataFrameBase__SWIG_1(EntityArgs.getCPtr(headers)), true) {
    if (amplcsharpPINVOKE.SWIGPendingException.Pending) throw amplcsharpPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Copy construction happens natively from other's handle. The new wrapper owns the result,
  /// independently of other.
  /// </summary>
  public DataFrameBase(DataFrameBase other) : this(amplcsharpPINVOKE.new_DataFrameBase__SWIG_2(DataFrameBase.getCPtr(other)), true) {
    if (amplcsharpPINVOKE.SWIGPendingException.Pending) throw amplcsharpPINVOKE.SWIGPendingException.Retrieve();
  }

  public DataFrameBase clone(DataFrameBase df) {
    // The result is wrapped with ownership false, so disposing it never calls
    // delete_DataFrameBase.
    DataFrameBase ret = new DataFrameBase(amplcsharpPINVOKE.DataFrameBase_clone(swigCPtr, DataFrameBase.getCPtr(df)), false);
    if (amplcsharpPINVOKE.SWIGPendingException.Pending) throw amplcsharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Comparison runs natively. A null other is passed as a zero handle.
  /// </summary>
  public bool equals(DataFrameBase other) {
    bool ret = amplcsharpPINVOKE.DataFrameBase_equals(swigCPtr, DataFrameBase.getCPtr(other));
    if (amplcsharpPINVOKE.SWIGPendingException.Pending) throw amplcsharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Returns the native inequality result; it is not computed here as the negation of equals.
  /// </summary>
  public bool differs(DataFrameBase other) {
    bool ret = amplcsharpPINVOKE.DataFrameBase_differs(swigCPtr, DataFrameBase.getCPtr(other));
    if (amplcsharpPINVOKE.SWIGPendingException.Pending) throw amplcsharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// The three counts are unsigned values read straight from native code, with nothing cached on
  /// the managed side.
  /// </summary>
  public uint getNumCols() {
    uint ret = amplcsharpPINVOKE.DataFrameBase_getNumCols(swigCPtr);
    if (amplcsharpPINVOKE.SWIGPendingException.Pending) throw amplcsharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public uint getNumRows() {
    uint ret = amplcsharpPINVOKE.DataFrameBase_getNumRows(swigCPtr);
    if (amplcsharpPINVOKE.SWIGPendingException.Pending) throw amplcsharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public uint getNumIndices() {
    uint ret = amplcsharpPINVOKE.DataFrameBase_getNumIndices(swigCPtr);
    if (amplcsharpPINVOKE.SWIGPendingException.Pending) throw amplcsharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public void addRow(TupleRefBase value) {
    // Every addRow overload converts its arguments with getCPtr, so a null argument reaches native
    // code as a null pointer.
    amplcsharpPINVOKE.DataFrameBase_addRow__SWIG_0(swigCPtr, TupleRefBase.getCPtr(value));
    if (amplcsharpPINVOKE.SWIGPendingException.Pending) throw amplcsharpPINVOKE.SWIGPendingException.Retrieve();
  }

  public void addRow(selvonex.VariantRef value) {
    // The one- to four-value overloads each call a distinct native entry, chosen by argument
    // count; for example, three VariantRefs go to DataFrameBase_addRow__SWIG_3.
    amplcsharpPINVOKE.DataFrameBase_addRow__SWIG_1(swigCPtr, selvonex.VariantRef.getCPtr(value));
    if (amplcsharpPINVOKE.SWIGPendingException.Pending) throw amplcsharpPINVOKE.SWIGPendingException.Retrieve();
  }

  public void addRow(selvonex.VariantRef v1, selvonex.VariantRef v2) {
    amplcsharpPINVOKE.DataFrameBase_addRow__SWIG_2(swigCPtr, selvonex.VariantRef.getCPtr(v1), selvonex.VariantRef.getCPtr(v2));
    if (amplcsharpPINVOKE.SWIGPendingException.Pending) throw amplcsharpPINVOKE.SWIGPendingException.Retrieve();
  }

  public void addRow(selvonex.VariantRef v1, selvonex.VariantRef v2, selvonex.VariantRef v3) {
    amplcsharpPINVOKE.DataFrameBase_addRow__SWIG_3(swigCPtr, selvonex.VariantRef.getCPtr(v1), selvonex.VariantRef.getCPtr(v2), selvonex.VariantRef.getCPtr(v3));
    if (amplcsharpPINVOKE.SWIGPendingException.Pending) throw amplcsharpPINVOKE.SWIGPendingException.Retrieve();
  }

  public void addRow(selvonex.VariantRef v1, selvonex.VariantRef v2, selvonex.VariantRef v3, selvonex.VariantRef v4) {
    amplcsharpPINVOKE.DataFrameBase_addRow__SWIG_4(swigCPtr, selvonex.VariantRef.getCPtr(v1), selvonex.VariantRef.getCPtr(v2), selvonex.VariantRef.getCPtr(v3), selvonex.VariantRef.getCPtr(v4));
    if (amplcsharpPINVOKE.SWIGPendingException.Pending) throw amplcsharpPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Passes the requested row count to native code and adds no rows itself.
  /// </summary>
  public void reserve(uint numRows) {
    amplcsharpPINVOKE.DataFrameBase_reserve(swigCPtr, numRows);
    if (amplcsharpPINVOKE.SWIGPendingException.Pending) throw amplcsharpPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Named toString, so it does not override object.ToString; the text comes from native code.
  /// </summary>
  public string toString() {
    string ret = amplcsharpPINVOKE.DataFrameBase_toString(swigCPtr);
    if (amplcsharpPINVOKE.SWIGPendingException.Pending) throw amplcsharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public DataFrameColumn getColumn(string header) {
    // getColumn and the getRow family wrap their results as owning, so each returned object must
    // be disposed separately from this frame.
    DataFrameColumn ret = new DataFrameColumn(amplcsharpPINVOKE.DataFrameBase_getColumn(swigCPtr, header), true);
    if (amplcsharpPINVOKE.SWIGPendingException.Pending) throw amplcsharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public DataFrameRow getRowByIndex(uint index) {
    DataFrameRow ret = new DataFrameRow(amplcsharpPINVOKE.DataFrameBase_getRowByIndex(swigCPtr, index), true);
    if (amplcsharpPINVOKE.SWIGPendingException.Pending) throw amplcsharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// The getRow overloads choose a native lookup by key type: VariantRef, TupleRefBase, TupleBase,
  /// or no key.
  /// </summary>
  public DataFrameRow getRow(selvonex.VariantRef index) {
    DataFrameRow ret = new DataFrameRow(amplcsharpPINVOKE.DataFrameBase_getRow__SWIG_0(swigCPtr, selvonex.VariantRef.getCPtr(index)), true);
    if (amplcsharpPINVOKE.SWIGPendingException.Pending) throw amplcsharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public DataFrameRow getRow(TupleRefBase index) {
    DataFrameRow ret = new DataFrameRow(amplcsharpPINVOKE.DataFrameBase_getRow__SWIG_1(swigCPtr, TupleRefBase.getCPtr(index)), true);
    if (amplcsharpPINVOKE.SWIGPendingException.Pending) throw amplcsharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public DataFrameRow getRow() {
    DataFrameRow ret = new DataFrameRow(amplcsharpPINVOKE.DataFrameBase_getRow__SWIG_2(swigCPtr), true);
    if (amplcsharpPINVOKE.SWIGPendingException.Pending) throw amplcsharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// The header list comes back as an owning StringRefArray.
  /// </summary>
  public StringRefArray getHeaders() {
    StringRefArray ret = new StringRefArray(amplcsharpPINVOKE.DataFrameBase_getHeaders(swigCPtr), true);
    if (amplcsharpPINVOKE.SWIGPendingException.Pending) throw amplcsharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public DataFrameBase impl() {
    // The result is non-owning, and a zero pointer gives null, so callers must not expect Dispose
    // on it to free anything.
    IntPtr cPtr = amplcsharpPINVOKE.DataFrameBase_impl(swigCPtr);
    DataFrameBase ret = (cPtr == IntPtr.Zero) ? null : new DataFrameBase(cPtr, false);
    if (amplcsharpPINVOKE.SWIGPendingException.Pending) throw amplcsharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Addresses a cell by row key tuple and column header. The uint overload below addresses it by
  /// position instead.
  /// </summary>
  public void setValueSWIG(TupleBase rowIndex, string colHeader, selvonex.Variant value) {
    amplcsharpPINVOKE.DataFrameBase_setValueSWIG__SWIG_0(swigCPtr, TupleBase.getCPtr(rowIndex), colHeader, selvonex.Variant.getCPtr(value));
    if (amplcsharpPINVOKE.SWIGPendingException.Pending) throw amplcsharpPINVOKE.SWIGPendingException.Retrieve();
  }

  public void setValueSWIG(uint rowIndex, uint colIndex, selvonex.Variant value) {
    amplcsharpPINVOKE.DataFrameBase_setValueSWIG__SWIG_1(swigCPtr, rowIndex, colIndex, selvonex.Variant.getCPtr(value));
    if (amplcsharpPINVOKE.SWIGPendingException.Pending) throw amplcsharpPINVOKE.SWIGPendingException.Retrieve();
  }

  public void addColumnSWIG(string header) {
    amplcsharpPINVOKE.DataFrameBase_addColumnSWIG__SWIG_0(swigCPtr, header);
    if (amplcsharpPINVOKE.SWIGPendingException.Pending) throw amplcsharpPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// The array is marshalled as given. Both array overloads call separate native entries for string
  /// and double data.
  /// </summary>
  public void addColumnSWIG(string header, string[] args) {
    amplcsharpPINVOKE.DataFrameBase_addColumnSWIG__SWIG_1(swigCPtr, header, args);
    if (amplcsharpPINVOKE.SWIGPendingException.Pending) throw amplcsharpPINVOKE.SWIGPendingException.Retrieve();
  }

  public void addColumnSWIG(string header, double[] args) {
    amplcsharpPINVOKE.DataFrameBase_addColumnSWIG__SWIG_2(swigCPtr, header, args);
    if (amplcsharpPINVOKE.SWIGPendingException.Pending) throw amplcsharpPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// addRow and getRow overloads taking TupleBase use native entries distinct from the TupleRefBase
  /// ones.
  /// </summary>
  public void addRow(TupleBase tuple) {
    amplcsharpPINVOKE.DataFrameBase_addRow__SWIG_5(swigCPtr, TupleBase.getCPtr(tuple));
    if (amplcsharpPINVOKE.SWIGPendingException.Pending) throw amplcsharpPINVOKE.SWIGPendingException.Retrieve();
  }

  public DataFrameRow getRow(TupleBase tuple) {
    DataFrameRow ret = new DataFrameRow(amplcsharpPINVOKE.DataFrameBase_getRow__SWIG_3(swigCPtr, TupleBase.getCPtr(tuple)), true);
    if (amplcsharpPINVOKE.SWIGPendingException.Pending) throw amplcsharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// The count n is passed as given alongside the array, and this method does not compare it with
  /// args.Length.
  /// </summary>
  public void setColumnSWIG(string header, string[] args, uint n) {
    amplcsharpPINVOKE.DataFrameBase_setColumnSWIG__SWIG_0(swigCPtr, header, args, n);
    if (amplcsharpPINVOKE.SWIGPendingException.Pending) throw amplcsharpPINVOKE.SWIGPendingException.Retrieve();
  }

  public void setColumnSWIG(string header, double[] values, uint n) {
    amplcsharpPINVOKE.DataFrameBase_setColumnSWIG__SWIG_1(swigCPtr, header, values, n);
    if (amplcsharpPINVOKE.SWIGPendingException.Pending) throw amplcsharpPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// The four setArraySWIG overloads cover each pairing of double or string keys with double or
  /// string values. For example, string keys with double values go to
  /// DataFrameBase_setArraySWIG__SWIG_1, and n travels unchanged.
  /// </summary>
  public void setArraySWIG(double[] args, double[] values, uint n) {
    amplcsharpPINVOKE.DataFrameBase_setArraySWIG__SWIG_0(swigCPtr, args, values, n);
    if (amplcsharpPINVOKE.SWIGPendingException.Pending) throw amplcsharpPINVOKE.SWIGPendingException.Retrieve();
  }

  public void setArraySWIG(string[] args, double[] values, uint n) {
    amplcsharpPINVOKE.DataFrameBase_setArraySWIG__SWIG_1(swigCPtr, args, values, n);
    if (amplcsharpPINVOKE.SWIGPendingException.Pending) throw amplcsharpPINVOKE.SWIGPendingException.Retrieve();
  }

  public void setArraySWIG(double[] args, string[] values, uint n) {
    amplcsharpPINVOKE.DataFrameBase_setArraySWIG__SWIG_2(swigCPtr, args, values, n);
    if (amplcsharpPINVOKE.SWIGPendingException.Pending) throw amplcsharpPINVOKE.SWIGPendingException.Retrieve();
  }

  public void setArraySWIG(string[] args, string[] values, uint n) {
    amplcsharpPINVOKE.DataFrameBase_setArraySWIG__SWIG_3(swigCPtr, args, values, n);
    if (amplcsharpPINVOKE.SWIGPendingException.Pending) throw amplcsharpPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Each setMatrixSWIG overload takes row keys with count rown, column keys with count coln, and a
  /// value array. The eight overloads cover double or string row keys, double or string column
  /// keys, and double or string values. For example, string rows, double columns and string values
  /// select entry SWIG_6. Counts are passed through as given.
  /// </summary>
  public void setMatrixSWIG(double[] row_indices, uint rown, double[] col_indices, uint coln, double[] values) {
    amplcsharpPINVOKE.DataFrameBase_setMatrixSWIG__SWIG_0(swigCPtr, row_indices, rown, col_indices, coln, values);
    if (amplcsharpPINVOKE.SWIGPendingException.Pending) throw amplcsharpPINVOKE.SWIGPendingException.Retrieve();
  }

  public void setMatrixSWIG(string[] row_indices, uint rown, string[] col_indices, uint coln, double[] values) {
    amplcsharpPINVOKE.DataFrameBase_setMatrixSWIG__SWIG_1(swigCPtr, row_indices, rown, col_indices, coln, values);
    if (amplcsharpPINVOKE.SWIGPendingException.Pending) throw amplcsharpPINVOKE.SWIGPendingException.Retrieve();
  }

  public void setMatrixSWIG(double[] row_indices, uint rown, string[] col_indices, uint coln, double[] values) {
    amplcsharpPINVOKE.DataFrameBase_setMatrixSWIG__SWIG_2(swigCPtr, row_indices, rown, col_indices, coln, values);
    if (amplcsharpPINVOKE.SWIGPendingException.Pending) throw amplcsharpPINVOKE.SWIGPendingException.Retrieve();
  }

  public void setMatrixSWIG(string[] row_indices, uint rown, double[] col_indices, uint coln, double[] values) {
    amplcsharpPINVOKE.DataFrameBase_setMatrixSWIG__SWIG_3(swigCPtr, row_indices, rown, col_indices, coln, values);
    if (amplcsharpPINVOKE.SWIGPendingException.Pending) throw amplcsharpPINVOKE.SWIGPendingException.Retrieve();
  }

  public void setMatrixSWIG(double[] row_indices, uint rown, double[] col_indices, uint coln, string[] args) {
    amplcsharpPINVOKE.DataFrameBase_setMatrixSWIG__SWIG_4(swigCPtr, row_indices, rown, col_indices, coln, args);
    if (amplcsharpPINVOKE.SWIGPendingException.Pending) throw amplcsharpPINVOKE.SWIGPendingException.Retrieve();
  }

  public void setMatrixSWIG(double[] row_indices, uint rown, string[] col_indices, uint coln, string[] args) {
    amplcsharpPINVOKE.DataFrameBase_setMatrixSWIG__SWIG_5(swigCPtr, row_indices, rown, col_indices, coln, args);
    if (amplcsharpPINVOKE.SWIGPendingException.Pending) throw amplcsharpPINVOKE.SWIGPendingException.Retrieve();
  }

  public void setMatrixSWIG(string[] row_indices, uint rown, double[] col_indices, uint coln, string[] args) {
    amplcsharpPINVOKE.DataFrameBase_setMatrixSWIG__SWIG_6(swigCPtr, row_indices, rown, col_indices, coln, args);
    if (amplcsharpPINVOKE.SWIGPendingException.Pending) throw amplcsharpPINVOKE.SWIGPendingException.Retrieve();
  }

  public void setMatrixSWIG(string[] row_indices, uint rown, string[] col_indices, uint coln, string[] args) {
    amplcsharpPINVOKE.DataFrameBase_setMatrixSWIG__SWIG_7(swigCPtr, row_indices, rown, col_indices, coln, args);
    if (amplcsharpPINVOKE.SWIGPendingException.Pending) throw amplcsharpPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Static entry point whose index-column count and argument count are ints, unlike the uint
  /// constructor. The returned frame is owning.
  /// </summary>
  public static DataFrameBase factory(int numberOfIndexColumns, string[] args, int count) {
    DataFrameBase ret = new DataFrameBase(amplcsharpPINVOKE.DataFrameBase_factory(numberOfIndexColumns, args, count), true);
    if (amplcsharpPINVOKE.SWIGPendingException.Pending) throw amplcsharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

}
