/*
 * Exposes a native objective entity, forwarding each result and status property to the native
 * object. Get returns the scalar instance or the one at a tuple index. Enumeration creates the
 * begin iterator on the first MoveNext and compares it against an end iterator taken at
 * construction.
 */
using System.Collections.Generic;
using System.Runtime.InteropServices;

namespace selvonex.Entities
{
	/// <summary>
	/// Wrapper over the native objective entity; the suffix properties read the scalar instance.
	/// </summary>
	[ClassInterface(ClassInterfaceType.None)]
	[ComDefaultInterface(typeof(IObjective))]
	public class Objective : Entity<ObjectiveInstance>, IObjective
	{
		private new global::Objective Impl { get { return BaseImpl as global::Objective; } }

		internal Objective(global::Entity impl) : base(impl)
		{}

		public override IEnumerator<ObjectiveInstance> GetEnumerator()
		{
			return new ObjectiveEnumerator(this);
		}

		public override ObjectiveInstance Get(Tuple t = null)
		{
			// A null tuple selects the scalar instance; otherwise t.inner picks the indexed one.
			return t == null ? Impl.get() : Impl.get(t.inner);
		}

		public void Drop() => Impl.drop();

		public void Restore() => Impl.restore();

		public string Astatus => Impl.astatus();

		public int ExitCode => Impl.exitcode();

		public bool IsMinimization => Impl.minimization();

		public string Message => Impl.message();

		public string Result => Impl.result();

		public string Sstatus => Impl.sstatus();

		public double Value => Impl.value();

		private class ObjectiveEnumerator : IEnumerator<ObjectiveInstance>
		{
			private ObjectiveIterator _me;
			private ObjectiveIterator _end;
			private Objective _parent;
			private bool _isBeginning = true;

			internal ObjectiveEnumerator(Objective parent)
			{
				_parent = parent;
				_end = parent.Impl.end();
			}

			public ObjectiveInstance Current
			{
				get { return _me.__ref__().second; }
			}

			object System.Collections.IEnumerator.Current
			{
				// The iterator points at a pair whose second element is the instance.
				get { return _me.__ref__().second; }
			}

			public void Dispose()
			{
				// _me stays null until the first MoveNext, so only the end iterator is certain to
				// exist here.
				_me?.Dispose();
				_end.Dispose();
			}

			public bool MoveNext()
			{
				// Deferring begin to the first call means an objective with no instances returns
				// false immediately.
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
