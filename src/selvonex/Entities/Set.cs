/*
 * Wraps a native set entity. A non-indexed set reports its arity, size and membership and can be
 * refilled from tuples, numbers or strings, while Get reaches the instances of an indexed set.
 * Enumeration uses the same lazy begin-to-end iterator pair as the other entity wrappers.
 */
using System.Collections.Generic;
using System.Runtime.InteropServices;

namespace selvonex.Entities
{
	/// <summary>
	/// Wrapper over the native set entity; Arity, Size and the members act on a set that is not indexed.
	/// </summary>
	[ClassInterface(ClassInterfaceType.None)]
	public class Set : Entity<SetInstance>
	{
		private new global::Set Impl { get { return BaseImpl as global::Set; } }

		internal Set(global::Entity impl) : base(impl)
		{}

		public override IEnumerator<SetInstance> GetEnumerator()
		{
			return new SetEnumerator(this);
		}

		public override SetInstance Get(Tuple t = null)
		{
			// A null tuple gives the set itself when it is not indexed; a tuple such as "k1" picks
			// that instance of an indexed set.
			return t == null ? Impl.get() : Impl.get(t.inner);
		}

		public int Arity => (int)Impl.arity();

		public int Size => (int)Impl.size();

		public bool Contains(Tuple t) => Impl.contains(t.inner);

		/// <summary>
		/// The member count comes from the managed array length, and each Tuple is converted
		/// through Tuple.ToArray.
		/// </summary>
		public void SetValues(Tuple[] members) => Impl.setValues(Tuple.ToArray(members), (uint)members.Length);

		public void SetValues(double[] members) => Impl.setValues(members, (uint)members.Length);

		public void SetValues(string[] members) => Impl.setValues(members, (uint)members.Length);

		private class SetEnumerator : IEnumerator<SetInstance>
		{
			private SetIterator _me;
			private SetIterator _end;
			private Set _parent;
			private bool _isBeginning = true;

			internal SetEnumerator(Set parent)
			{
				_parent = parent;
				_end = parent.Impl.end();
			}

			public SetInstance Current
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
				// Begin is fetched on the first MoveNext, so a set with no instances ends at once.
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
