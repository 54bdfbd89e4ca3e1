/// <summary>
/// Defines the value tag Type (EMPTY, NUMERIC, STRING) and the COM contracts IVariant and
/// IVariantRef. Each contract exposes a value's number, text and tag, along with comparison,
/// equality, hashing and disposal.
/// </summary>
public enum Type : int
{
	EMPTY = 0,
	NUMERIC = 1,
	STRING = 2
}

namespace selvonex
{
	public interface IVariant
	{
		int CompareTo(object obj);

		void Dispose();

		bool Equals(object other);

		int GetHashCode();

		string ToString();

		int Compare(Variant x, Variant y);

		//properties
		double Dbl { get; }
		string Str { get; }
		Type Type { get; }
	}

	public interface IVariantRef
	{
		int CompareTo(object obj);

		void Dispose();

		bool Equals(object other);

		int GetHashCode();

		string ToString();

		int Compare(VariantRef x,VariantRef y);

		//properties
		double Dbl { get; }
		string Str { get; }
		Type Type { get; }
	}
}
