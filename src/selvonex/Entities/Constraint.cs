/*
 * Exposes a native constraint entity to managed and COM callers. Every suffix property forwards
 * straight to the native object, and Get returns either the scalar instance or the instance at a
 * tuple index. Enumeration walks the native begin-to-end iterator pair through a private
 * enumerator. That enumerator owns both iterators and must be disposed to release them.
 */
using System.Collections.Generic;
using System.Runtime.InteropServices;

namespace selvonex.Entities
{
	/// <summary>
	/// Wrapper over the native constraint entity; the suffix properties read the scalar instance.
	/// </summary>
	[ClassInterface(ClassInterfaceType.None)]
	[ComDefaultInterface(typeof(IConstraint))]
	public class Constraint : Entity<ConstraintInstance>, IConstraint
	{
		/// <summary>
		/// Hides the base Impl with the typed native object; the as cast yields null when BaseImpl
		/// is not a native constraint.
		/// </summary>
		private new global::Constraint Impl { get { return BaseImpl as global::Constraint; } }

		internal Constraint(global::Entity impl) : base(impl)
		{}

		public override IEnumerator<ConstraintInstance> GetEnumerator()
		{
			return new ConstraintEnumerator(this);
		}

		/// <summary>
		/// A null tuple selects the scalar instance; otherwise t.inner picks the instance at that
		/// index.
		/// </summary>
		public override ConstraintInstance Get(Tuple t = null)
		{
			return t == null ? Impl.get() : Impl.get(t.inner);
		}

		public void Drop() => Impl.drop();

		public void Restore() => Impl.restore();

		public string Astatus => Impl.astatus();

		public double Body => Impl.body();

		public int Defvar => Impl.defvar();

		public double Dinit => Impl.dinit();

		public double Dinit0 => Impl.dinit0();

		/// <summary>
		/// Unlike the read-only suffixes, assigning this writes the value back to the native
		/// constraint.
		/// </summary>
		public double Dual
		{
			get { return Impl.dual(); }
			set { Impl.setDual(value); }
		}

		public bool IsLogical => Impl.isLogical();

		public double Lb => Impl.lb();

		public double Lbs => Impl.lbs();

		public double Ldual => Impl.ldual();

		public double Lslack => Impl.lslack();

		public double Slack => Impl.slack();

		public string Sstatus => Impl.sstatus();

		public string Status => Impl.status();

		public double Ub => Impl.ub();

		public double Ubs => Impl.ubs();

		public double Udual => Impl.udual();

		public double Uslack => Impl.uslack();

		public double Val => Impl.val();

		private class ConstraintEnumerator : IEnumerator<ConstraintInstance>
		{
			private ConstraintIterator _me;
			private ConstraintIterator _end;
			private Constraint _parent;
			private bool _isBeginning = true;

			internal ConstraintEnumerator(Constraint parent)
			{
				_parent = parent;
				// The end iterator is taken once at construction, and every MoveNext compares
				// against it.
				_end = parent.Impl.end();
			}

			public ConstraintInstance Current
			{
				// The iterator points at a pair whose second element is the instance.
				get { return _me.__ref__().second; }
			}

			object System.Collections.IEnumerator.Current
			{
				get { return _me.__ref__().second; }
			}

			public void Dispose()
			{
				// _me is still null if MoveNext was never called, hence the null check.
				_me?.Dispose();
				_end.Dispose();
			}

			public bool MoveNext()
			{
				// The begin iterator is created lazily on the first MoveNext, so an empty
				// constraint returns false at once because begin already equals end.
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
