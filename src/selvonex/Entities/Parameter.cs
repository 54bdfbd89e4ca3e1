/*
 * Wraps a native parameter so its values can be written as scalars, by index, in bulk from arrays
 * or from a row and column matrix, and read back as VariantRef. Reads go through Get or the
 * indexer. Writes pick a native set or setValues overload by argument type, passing array lengths
 * as unsigned counts. Enumeration follows the same lazy begin-to-end iterator pattern as the other
 * entity wrappers.
 */
using System.Collections.Generic;
using System.Runtime.InteropServices;

namespace selvonex.Entities
{
	/// <summary>
	/// Wrapper over the native parameter entity; values are read back as VariantRef and set by index.
	/// </summary>
	[ClassInterface(ClassInterfaceType.None)]
	[ComDefaultInterface(typeof(IParameter))]
	public class Parameter : Entity<VariantRef>, IParameter
	{
		private new global::Parameter Impl { get { return BaseImpl as global::Parameter; } }

		internal Parameter(global::Entity impl) : base(impl)
		{}

		public override IEnumerator<VariantRef> GetEnumerator()
		{
			return new ParameterEnumerator(this);
		}

		public override VariantRef Get(Tuple t = null)
		{
			// A null tuple reads the scalar value; otherwise the value at t.inner.
			return t == null ? Impl.get() : Impl.get(t.inner);
		}

		/// <summary>
		/// The getter hands the index array to Get and wraps the result in a new Variant. The
		/// setter first turns the objects into a tuple with Utils.ObjectArrayToTuple. An empty
		/// array addresses a scalar parameter, as in q[new object[0]].
		/// </summary>
		public Variant this[params object[] index]
		{
			get { return new Variant(Get(index)); }
			set { Impl.set(selvonex.Utils.Utils.ObjectArrayToTuple(index).inner, value); }
		}

		public bool HasDefault => Impl.hasDefault();

		public bool IsSymbolic => Impl.isSymbolic();

		/// <summary>
		/// Sets the value of a scalar parameter: a string, a Variant, or a number.
		/// </summary>
		public void Set(object value)
		{
			switch (value)
			{
				case string s:
					Impl.set(s);
					break;
				case Variant v:
					Impl.set(v);
					break;
				default:
					Impl.set(System.Convert.ToDouble(value));
					break;
			}
		}

		public void Set(Tuple index, double value) => Impl.set(index.inner, value);

		public void Set(Tuple index, string value) => Impl.set(index.inner, value);

		public void SetValues(double[] values) => Impl.setValues(values, (uint)values.Length);

		public void SetValues(string[] values) => Impl.setValues(values, (uint)values.Length);

		/// <summary>
		/// data is read row by row over row_indices by col_indices. With rows u,v, columns a,b,c
		/// and data 11 to 23, transpose true stores 23 at index (c, v) rather than (v, c).
		/// </summary>
		public void SetValues(double[] row_indices, double[] col_indices, double[] data, bool transpose) => Impl.setValues((uint)row_indices.Length, row_indices, (uint)col_indices.Length, col_indices, data, transpose);

		public void SetValues(string[] row_indices, string[] col_indices, double[] data, bool transpose) => Impl.setValues((uint)row_indices.Length, row_indices, (uint)col_indices.Length, col_indices, data, transpose);

		/// <summary>
		/// Only values.Length is passed as the count, so indices is expected to hold at least as
		/// many tuples as there are values.
		/// </summary>
		public void SetValues(Tuple[] indices, double[] values) => Impl.setValues(Tuple.ToArray(indices), values, (uint)values.Length);

		public void SetValues(Tuple[] indices, string[] values) => Impl.setValues(Tuple.ToArray(indices), values, (uint)values.Length);

		private class ParameterEnumerator : IEnumerator<VariantRef>
		{
			private ParameterIterator _me;
			private ParameterIterator _end;
			private Parameter _parent;
			private bool _isBeginning = true;

			internal ParameterEnumerator(Parameter parent)
			{
				_parent = parent;
				_end = parent.Impl.end();
			}

			public VariantRef Current
			{
				get { return _me.__ref__().second; }
			}

			object System.Collections.IEnumerator.Current
			{
				get { return _me.__ref__().second; }
			}

			public void Dispose()
			{
				_me?.Dispose();
				_end.Dispose();
			}

			public bool MoveNext()
			{
				if (_isBeginning)
				{
					_isBeginning = false;
					_me = _parent.Impl.begin();
				}
				else
					_me.postIncrement();
				return _me.differs(_end);
			}

			public void Reset()
			{
				_me?.Dispose();
				_isBeginning = true;
			}
		}
	}
}
