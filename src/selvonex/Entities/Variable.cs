using System.Collections.Generic;
using System.Runtime.InteropServices;
using selvonex.Utils;

namespace selvonex.Entities
{
	/// <summary>
	/// Wrapper over the native variable entity, adding fixing, value setting and suffix reads to
	/// the common entity members.
	/// </summary>
	[ClassInterface(ClassInterfaceType.None)]
	[ComDefaultInterface(typeof(IVariable))]
	public class Variable : Entity<VariableInstance>, IVariable
	{
		private new global::Variable Impl { get { return BaseImpl as global::Variable; } }	// cast

		internal Variable(global::Entity impl) : base(impl) //not to be used from outside the library
		{}

		public override IEnumerator<VariableInstance> GetEnumerator()
		{
			return new VariableEnumerator(this);
		}

		/// <summary>
		/// A null index array reads the scalar instance; otherwise the values are packed into a
		/// native tuple for the lookup.
		/// </summary>
		public new VariableInstance Get(params object[] index)
		{
			if (index == null)
				return Impl.get();
			else
			{
				return Impl.get(selvonex.Utils.Utils.ObjectArrayToTuple(index).inner);
			}
		}

		public override VariableInstance Get(selvonex.Entities.Tuple t = null)
		{
			if (t == null)
				return Impl.get();
			else
			{
				return Impl.get(t.inner);
			}
		}

		public VariableInstance this[Tuple t]
		{
			get
			{
				return t == null ? Impl.get() : Impl.get(t.inner);
			}
		}

		/// <summary>
		/// Fixes the variable at its current value; the overload below fixes it at the given value.
		/// </summary>
		public void Fix()
		{
			Impl.fix();
		}

		public void Fix(double value)
		{
			Impl.fix(value);
		}

		public void Unfix()
		{
			Impl.unfix();
		}

		public double Value
		{
			get
			{
				return Impl.value();
			}

			set
			{
				Impl.setValue(value);
			}

		}

		/// <summary>
		/// Each suffix property below is read from the native entity on every access, with no
		/// caching on this side.
		/// </summary>
		public string Astatus => Impl.astatus();

		public int Defeqn => Impl.defeqn();

		public double Dual => Impl.dual();

		public double Init => Impl.init();

		public double Init0 => Impl.init0();

		public double Lb => Impl.lb();

		public double Ub => Impl.ub();

		public double Ub0 => Impl.ub0();

		public double Lb0 => Impl.lb0();

		public double Lb1 => Impl.lb1();

		public double Ub1 => Impl.ub1();

		public double Lb2 => Impl.lb2();

		public double Ub2 => Impl.ub2();

		public double Lrc => Impl.lrc();

		public double Urc => Impl.urc();

		public double Lslack => Impl.lslack();

		public double Uslack => Impl.uslack();

		public double Rc => Impl.rc();

		public double Slack => Impl.slack();

		public string Sstatus => Impl.sstatus();

		public string Status => Impl.status();

		private class VariableEnumerator : IEnumerator<VariableInstance>
		{
			#region IEnumerator implementation

			private VariableIterator _me;
			private VariableIterator _end;
			private Variable _parent;

			/// <summary>
			/// The native iterator is only taken on the first MoveNext, so Current before that call
			/// has no iterator to read.
			/// </summary>
			private bool _isBeginning = true;	//so that the first call to MoveNext() reads data from the first element (not skipping it)

			internal VariableEnumerator(Variable parent) //not to be used from outside the library
			{
				_parent = parent;
				// The end iterator is fetched once and compared against on every step.
				_end = parent.Impl.end();
			}

			public VariableInstance Current
			{
				get { return _me.__ref__().second; } //VariableInstance is a copy of the data, so it can leave the Iterator being disposed
			}

			object System.Collections.IEnumerator.Current
			{
				get { return _me.__ref__().second; } //VariableInstance is a copy of the data, so it can leave the Iterator being disposed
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
				// empty variable.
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
