using System.Collections.Generic;
using System.Runtime.InteropServices;
using selvonex.Utils;

namespace selvonex.Entities
{
	/// <summary>
	/// Wrapper over the native table entity; instances come from the native iterator or a direct
	/// lookup by index.
	/// </summary>
	[ClassInterface(ClassInterfaceType.None)]
	[ComDefaultInterface(typeof(ITable))]
	public class Table : Entity<TableInstance>, ITable
	{
		private new global::Table Impl { get { return BaseImpl as global::Table; } }	// cast

		internal Table(global::Entity impl) : base(impl) //not to be used from outside the library
		{}

		public override IEnumerator<TableInstance> GetEnumerator()
		{
			return new TableEnumerator(this);
		}

		/// <summary>
		/// A null index array reads the scalar instance; otherwise the values are packed into a
		/// native tuple for the lookup.
		/// </summary>
		public new TableInstance Get(params object[] index)
		{
			if (index == null)
				return Impl.get();
			else
			{
				return Impl.get(selvonex.Utils.Utils.ObjectArrayToTuple(index).inner);
			}
		}

		public override TableInstance Get(selvonex.Entities.Tuple t = null)
		{
			if (t == null)
				return Impl.get();
			else
			{
				return Impl.get(t.inner);
			}
		}

		public TableInstance this[Tuple t]
		{
			get
			{
				return t == null ? Impl.get() : Impl.get(t.inner);
			}
		}

		private class TableEnumerator : IEnumerator<TableInstance>
		{
			#region IEnumerator implementation

			private TableIterator _me;
			private TableIterator _end;
			private Table _parent;

			/// <summary>
			/// The native iterator is only taken on the first MoveNext, so Current before that call
			/// has no iterator to read.
			/// </summary>
			private bool _isBeginning = true;	//so that the first call to MoveNext() reads data from the first element (not skipping it)

			internal TableEnumerator(Table parent) //not to be used from outside the library
			{
				_parent = parent;
				// The end iterator is fetched once and compared against on every step.
				_end = parent.Impl.end();
			}

			public TableInstance Current
			{
				get { return _me.__ref__().second; } //TableInstance is a copy of the data, so it can leave the Iterator being disposed
			}

			object System.Collections.IEnumerator.Current
			{
				get { return _me.__ref__().second; } //TableInstance is a copy of the data, so it can leave the Iterator being disposed
			}

			public void Dispose()
			{
				// Both native iterators are released here; if MoveNext was never called, _me has
				// not been assigned yet.
				_me?.Dispose();
				_end.Dispose();
			}

			public bool MoveNext()
			{
				if (_isBeginning) //if first time, get the native iterator (to the beginning), and skip the first moveForward
				{
					_isBeginning = false;
					_me = _parent.Impl.begin();
				}
				else
					_me.postIncrement();

				// Returns false once the iterator reaches end, including on the first call for an
				// empty table.
				return _me.differs(_end);
			}

			public void Reset()
			{
				// After Reset the next MoveNext takes a fresh begin iterator, so the old one is
				// released first.
				_me?.Dispose();
				_isBeginning = true;
			}

			#endregion IEnumerator implementation
		}
	}
}
