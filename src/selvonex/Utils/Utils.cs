using System.Collections.Generic;

namespace selvonex.Utils
{
	using selvonex.Entities;

	public static class Utils
	{
		/// <summary>
		/// Numbers become numeric members, strings string members, a Variant or VariantRef its value,
		/// and a Tuple contributes its own members.
		/// </summary>
		public static Tuple ObjectArrayToTuple(object[] items)
		{
			var values = new List<Variant>();
			foreach (var item in items)
			{
				switch (item)
				{
					case Tuple t:
						using (var members = new TupleRefBase(t.inner))
							for (int i = 0; i < members.size(); i++)
								values.Add(new Variant(members.getIndex(i)));
						break;
					case string s:
						values.Add(new Variant(s));
						break;
					case Variant v:
						values.Add(v);
						break;
					case VariantRef r:
						values.Add(new Variant(r));
						break;
					default:
						values.Add(new Variant(System.Convert.ToDouble(item)));
						break;
				}
			}
			using (var array = new VariantArray(values.Count))
			{
				for (int i = 0; i < values.Count; i++)
					array.setitem(i, values[i]);
				return new Tuple(TupleBase.Factory(array, (uint)values.Count));
			}
		}
	}
}
