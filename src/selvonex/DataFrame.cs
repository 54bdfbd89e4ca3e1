
/*
 * Table API that forwards every operation to the native-backed DataFrameBase held in Impl. It
 * turns managed arrays, tuples and ints into the counts and unsigned indices the native methods
 * take. Rows are added or looked up by index values, packed into a tuple from an object array, or
 * by position, and counts and headers come back as ints and a managed array.
 */
namespace selvonex
{
	using selvonex.Entities;

	/// <summary>
	/// Table of data: index columns first, then data columns; rows are keyed by their index values.
	/// </summary>
	public class DataFrame
	{
		/// <summary>
		/// Every member goes through this field; a DataFrame built with a null impl fails on its
		/// first call.
		/// </summary>
		internal DataFrameBase Impl;

		internal DataFrame(DataFrameBase impl)
		{
			Impl = impl;
		}

		/// <summary>
		/// headers.Length supplies the header count, so calling with no headers passes an empty
		/// array and a count of 0; a null array throws before factory runs.
		/// </summary>
		public DataFrame(int numberOfIndexColumns, params string[] headers)
			: this(DataFrameBase.factory(numberOfIndexColumns, headers, headers.Length))
		{}

		public void AddColumn(string header) => Impl.addColumnSWIG(header);

		public void AddColumn(string header, double[] values) => Impl.addColumnSWIG(header, values);

		public void AddColumn(string header, string[] values) => Impl.addColumnSWIG(header, values);

		/// <summary>
		/// The count comes from values itself, so the native column length follows the array passed
		/// in.
		/// </summary>
		public void SetColumn(string header, double[] values) => Impl.setColumnSWIG(header, values, (uint)values.Length);

		public void SetColumn(string header, string[] values) => Impl.setColumnSWIG(header, values, (uint)values.Length);

		/// <summary>
		/// rowIndex.inner is the native tuple that the Tuple wraps.
		/// </summary>
		public void SetValue(Tuple rowIndex, string colHeader, Variant value) => Impl.setValueSWIG(rowIndex.inner, colHeader, value);

		/// <summary>
		/// Casting to uint turns a negative int into a large index, for example -1 into 4294967295.
		/// </summary>
		public void SetValue(int rowIndex, int colIndex, Variant value) => Impl.setValueSWIG((uint)rowIndex, (uint)colIndex, value);

		/// <summary>
		/// Only indices.Length is sent as the count; the length of values is not sent, so it must
		/// hold at least that many entries.
		/// </summary>
		public void SetArray(double[] indices, double[] values) => Impl.setArraySWIG(indices, values, (uint)indices.Length);

		public void SetArray(string[] indices, double[] values) => Impl.setArraySWIG(indices, values, (uint)indices.Length);

		public void SetArray(double[] indices, string[] values) => Impl.setArraySWIG(indices, values, (uint)indices.Length);

		public void SetArray(string[] indices, string[] values) => Impl.setArraySWIG(indices, values, (uint)indices.Length);

		/// <summary>
		/// values holds one row of col_indices.Length values per row index.
		/// </summary>
		public void SetMatrix(double[] row_indices, double[] col_indices, double[] values) => Impl.setMatrixSWIG(row_indices, (uint)row_indices.Length, col_indices, (uint)col_indices.Length, values);

		/// <summary>
		/// With 2 row indices and 3 column indices, values needs 6 entries: values[0..2] for the
		/// first row index and values[3..5] for the second.
		/// </summary>
		public void SetMatrix(string[] row_indices, string[] col_indices, double[] values) => Impl.setMatrixSWIG(row_indices, (uint)row_indices.Length, col_indices, (uint)col_indices.Length, values);

		public void SetMatrix(double[] row_indices, string[] col_indices, double[] values) => Impl.setMatrixSWIG(row_indices, (uint)row_indices.Length, col_indices, (uint)col_indices.Length, values);

		public void SetMatrix(string[] row_indices, double[] col_indices, double[] values) => Impl.setMatrixSWIG(row_indices, (uint)row_indices.Length, col_indices, (uint)col_indices.Length, values);

		public void SetMatrix(double[] row_indices, double[] col_indices, string[] values) => Impl.setMatrixSWIG(row_indices, (uint)row_indices.Length, col_indices, (uint)col_indices.Length, values);

		public void SetMatrix(double[] row_indices, string[] col_indices, string[] values) => Impl.setMatrixSWIG(row_indices, (uint)row_indices.Length, col_indices, (uint)col_indices.Length, values);

		public void SetMatrix(string[] row_indices, double[] col_indices, string[] values) => Impl.setMatrixSWIG(row_indices, (uint)row_indices.Length, col_indices, (uint)col_indices.Length, values);

		public void SetMatrix(string[] row_indices, string[] col_indices, string[] values) => Impl.setMatrixSWIG(row_indices, (uint)row_indices.Length, col_indices, (uint)col_indices.Length, values);

		/// <summary>
		/// A whole row: the index values, then the data values.
		/// </summary>
		public void AddRow(params object[] values) => Impl.addRow(selvonex.Utils.Utils.ObjectArrayToTuple(values).inner);

		/// <summary>
		/// Native counts are cast to int.
		/// </summary>
		public int NumRows => (int)Impl.getNumRows();

		public int NumCols => (int)Impl.getNumCols();

		public int NumIndices => (int)Impl.getNumIndices();

		public string[] Headers
		{
			get
			{
				// The native header list is disposed when the block ends, after its entries have
				// been copied into a managed array that the caller keeps.
				using (var headers = Impl.getHeaders())
				{
					var result = new string[headers.size()];
					// i is uint and Length is int, so both widen to long; the loop runs exactly
					// Length times, and zero times when there are no headers.
					for (uint i = 0; i < result.Length; i++)
						result[i] = headers.getIndex(i);
					return result;
				}
			}
		}

		/// <summary>
		/// Finds a row by its index values, which are packed into a tuple by ObjectArrayToTuple.
		/// </summary>
		public DataFrameRow GetRow(params object[] index) => Impl.getRow(selvonex.Utils.Utils.ObjectArrayToTuple(index).inner);

		/// <summary>
		/// Position-based counterpart of GetRow; the int is cast to uint the same way SetValue
		/// casts its indices.
		/// </summary>
		public DataFrameRow GetRowByIndex(int index) => Impl.getRowByIndex((uint)index);

		public DataFrameColumn GetColumn(string header) => Impl.getColumn(header);

		public override string ToString() => Impl.toString();
	}
}
