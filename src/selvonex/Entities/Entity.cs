using System.Collections;
using System.Collections.Generic;

namespace selvonex.Entities
{
	/// <summary>
	/// Members common to every entity, read from the native entity on each access.
	/// </summary>
	public class Entity
	{
		internal global::Entity BaseImpl;

		internal global::Entity Impl { get { return BaseImpl; } }

		internal Entity(global::Entity impl)
		{
			BaseImpl = impl;
		}

		public string Name => BaseImpl.name();

		public int Indexarity => BaseImpl.indexarity();

		public string[] IndexingSets
		{
			get
			{
				using (var sets = BaseImpl.getIndexingSets())
				{
					var result = new string[sets.size()];
					for (uint i = 0; i < result.Length; i++)
						result[i] = sets.getIndex(i);
					return result;
				}
			}
		}

		public bool IsScalar => BaseImpl.isScalar();

		public int NumInstances => BaseImpl.numInstances();

		public DataFrame GetValues() => new DataFrame(BaseImpl.getValues());

		public DataFrame GetValues(params string[] suffixes) => new DataFrame(BaseImpl.getValues(suffixes, suffixes.Length));

		public void SetValues(DataFrame data) => BaseImpl.setValues(data.Impl);

		public override string ToString() => BaseImpl.toString();
	}

	/// <summary>
	/// An entity whose instances are of type T.
	/// </summary>
	public abstract class Entity<T> : Entity, IEnumerable<T>
	{
		internal Entity(global::Entity impl) : base(impl)
		{}

		/// <summary>
		/// A null tuple selects the scalar instance.
		/// </summary>
		public abstract T Get(Tuple t = null);

		/// <summary>
		/// A null index array selects the scalar instance; otherwise the values are packed into a tuple.
		/// </summary>
		public T Get(params object[] index)
		{
			return index == null ? Get((Tuple)null) : Get(selvonex.Utils.Utils.ObjectArrayToTuple(index));
		}

		public abstract IEnumerator<T> GetEnumerator();

		IEnumerator IEnumerable.GetEnumerator()
		{
			return GetEnumerator();
		}

		public T[] AsArray()
		{
			return new List<T>(this).ToArray();
		}
	}
}
