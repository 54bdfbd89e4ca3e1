namespace selvonex.Entities
{
	/// <summary>
	/// Index of an entity instance: numbers and strings, in order.
	/// </summary>
	public class Tuple
	{
		internal TupleBase inner;

		internal Tuple(TupleBase inner)
		{
			this.inner = inner;
		}

		public Tuple(params object[] items)
		{
			inner = selvonex.Utils.Utils.ObjectArrayToTuple(items).inner;
		}

		public override string ToString() => inner.toString();

		internal static TupleArray ToArray(Tuple[] tuples)
		{
			var array = new TupleArray(tuples.Length);
			for (int i = 0; i < tuples.Length; i++)
				array.setitem(i, tuples[i].inner);
			return array;
		}
	}
}
