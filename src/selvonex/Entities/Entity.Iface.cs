/*
 * Declares the COM contracts for the model entity wrappers (constraints, objectives, parameters,
 * tables and variables) and for the maps that return their members as arrays. Most entity
 * contracts share a core of name, indexing sets, arity, instance count and DataFrame import and
 * export, then add values specific to their kind. Instances are reached either through a Tuple or
 * through loose index objects. In the Table and Variable classes, enumeration walks a native
 * container from its begin iterator to its end iterator and yields instance objects.
 */
using System.Collections.Generic;

namespace selvonex.Entities
{
	public interface IConstraint
	{
		int Indexarity { get; }
		string[] IndexingSets { get; }
		bool IsScalar { get; }
		string Name { get; }
		int NumInstances { get; }
		DataFrame GetValues();
		DataFrame GetValues(params string[] suffixes);
		void SetValues(DataFrame data);
		string ToString();
		ConstraintInstance[] AsArray();

		string Astatus { get; }
		double Body { get; }
		int Defvar { get; }
		double Dinit { get; }
		double Dinit0 { get; }
		double Dual { get; set; }
		bool IsLogical { get; }
		double Lb { get; }
		double Lbs { get; }
		double Ldual { get; }

		double Lslack { get; }
		double Slack { get; }
		string Sstatus { get; }
		string Status { get; }
		double Ub { get; }
		double Ubs { get; }

		double Udual { get; }

		double Uslack { get; }

		double Val { get; }

		void Drop();
		/// <summary>
		/// The Tuple overload and the object-array overload reach the same instance by two routes.
		/// In Table and Variable, a null tuple or a null array calls the native get with no
		/// argument. A non-null array is first converted into a Tuple, and that Tuple's inner value
		/// is then passed.
		/// </summary>
		ConstraintInstance Get(Tuple t = null);

		ConstraintInstance Get( params object[] index);

		/// <summary>
		/// In Table and Variable, the enumerator takes the end iterator when it is built but
		/// fetches the begin iterator only on the first MoveNext, so that call lands on the first
		/// element instead of skipping it. MoveNext returns false once the iterator equals the end.
		/// Dispose releases both iterators.
		/// </summary>
		IEnumerator<ConstraintInstance> GetEnumerator();
		void Restore();
	}

	public interface IConstraintMap
	{
		int Size { get; }
		/// <summary>
		/// Size and AsArray make up the whole contract of each map. The arrays hold the concrete
		/// wrapper classes, not these interfaces.
		/// </summary>
		Constraint[] AsArray();
	}

	public interface IObjective
	{
		int Indexarity { get; }
		string[] IndexingSets { get; }
		bool IsScalar { get; }
		string Name { get; }
		int NumInstances { get; }
		DataFrame GetValues();
		DataFrame GetValues(params string[] suffixes);
		void SetValues(DataFrame data);
		string ToString();
		ObjectiveInstance[] AsArray();

		string Astatus { get; }
		int ExitCode { get; }
		bool IsMinimization { get; }

		string Message { get; }
		string Result { get; }
		string Sstatus { get; }

		double Value { get; }

		void Drop();
		ObjectiveInstance Get(Tuple t = null);

		ObjectiveInstance Get(params object[] index);

		IEnumerator<ObjectiveInstance> GetEnumerator();
		void Restore();
	}

	public interface IObjectiveMap
	{
		int Size { get; }
		Objective[] AsArray();
	}

	public interface IParameter
	{
		int Indexarity { get; }
		string[] IndexingSets { get; }
		bool IsScalar { get; }
		string Name { get; }
		int NumInstances { get; }
		DataFrame GetValues();
		DataFrame GetValues(params string[] suffixes);
		void SetValues(DataFrame data);
		string ToString();
		VariantRef[] AsArray();

		Variant this[params object[] index] { get; set; }

		bool HasDefault{ get;}

		bool IsSymbolic{ get;}

		VariantRef Get(Tuple t = null);

		VariantRef Get(params object[] index);

		IEnumerator<VariantRef> GetEnumerator();

		void Set(object value);
		void Set(Tuple index, double value);
		void Set(Tuple index, string value);
		void SetValues(double[] values);
		void SetValues(double[] row_indices, double[] col_indices, double[] data, bool transpose);
		void SetValues(string[] values);
		void SetValues(string[] row_indices, string[] col_indices, double[] data, bool transpose);
		void SetValues(Tuple[] indices, double[] values);
		void SetValues(Tuple[] indices, string[] values);
	}

	public interface IParameterMap
	{
		int Size { get; }
		Parameter[] AsArray();
	}

	public interface ISetMap
	{
		int Size { get; }
		Set[] AsArray();
	}

	public interface ITable
	{
		int Indexarity { get; }
		string[] IndexingSets { get; }
		bool IsScalar { get; }
		string Name { get; }
		int NumInstances { get; }
		string ToString();
		TableInstance[] AsArray();

		/// <summary>
		/// Table's indexer behaves like Get(Tuple): a null tuple gives the instance returned by the
		/// native get with no argument.
		/// </summary>
		TableInstance this[Tuple t] { get; }
	}

	public interface IVariable
	{
		int Indexarity { get; }
		string[] IndexingSets { get; }
		bool IsScalar { get; }
		string Name { get; }
		int NumInstances { get; }
		DataFrame GetValues();
		DataFrame GetValues(params string[] suffixes);
		void SetValues(DataFrame data);
		string ToString();
		VariableInstance[] AsArray();

		/// <summary>
		/// Variable's indexer has the same null rule as Get(Tuple).
		/// </summary>
		VariableInstance this[Tuple t] { get; }

		string Astatus { get; }
		int Defeqn { get; }
		double Dual { get; }
		double Init { get; }
		double Init0 { get; }
		double Lb { get; }
		double Lb0 { get; }
		double Lb1 { get; }
		double Lb2 { get; }
		double Lrc { get; }
		double Lslack { get; }
		double Rc { get; }
		double Slack { get; }
		string Sstatus { get; }
		string Status { get; }

		double Ub { get; }
		double Ub0 { get; }
		double Ub1 { get; }
		double Ub2 { get; }
		double Urc { get; }

		double Uslack { get; }

		double Value { get; set; }

		/// <summary>
		/// In Variable, both Fix overloads and Unfix forward straight to the native object. The
		/// Value setter does the same through setValue.
		/// </summary>
		void Fix();

		void Fix(double value);

		VariableInstance Get(Tuple t = null);

		VariableInstance Get(params object[] index);

		IEnumerator<VariableInstance> GetEnumerator();

		void Unfix();
	}

	public interface IVariableMap
	{
		int Size { get; }
		Variable[] AsArray();
	}
}
