/*
 * Provides five thin wrappers over native entity maps, one per entity kind, each giving a count
 * and a snapshot array. AsArray walks the native map from begin to end and wraps each entry in a
 * new managed entity of the matching kind. The using blocks dispose both native iterators even
 * when a wrapper constructor throws.
 */
using System.Collections.Generic;

namespace selvonex.Entities
{
	public class VariableMap : IVariableMap
	{
		internal EntityMapVariable Impl;

		internal VariableMap(EntityMapVariable impl)
		{
			Impl = impl;
		}

		public int Size => (int)Impl.size();

		public Variable[] AsArray()
		{
			var result = new List<Variable>();
			// An empty map has begin equal to end, so the loop never runs and an empty array comes
			// back.
			using (var end = Impl.end())
			using (var it = Impl.begin())
				for (; it.differs(end); it.postIncrement())
					result.Add(new Variable(it.__ref__()));
			return result.ToArray();
		}
	}

	public class ConstraintMap : IConstraintMap
	{
		internal EntityMapConstraint Impl;

		internal ConstraintMap(EntityMapConstraint impl)
		{
			Impl = impl;
		}

		public int Size => (int)Impl.size();

		public Constraint[] AsArray()
		{
			var result = new List<Constraint>();
			using (var end = Impl.end())
			using (var it = Impl.begin())
				for (; it.differs(end); it.postIncrement())
					result.Add(new Constraint(it.__ref__()));
			return result.ToArray();
		}
	}

	public class ObjectiveMap : IObjectiveMap
	{
		internal EntityMapObjective Impl;

		internal ObjectiveMap(EntityMapObjective impl)
		{
			Impl = impl;
		}

		public int Size => (int)Impl.size();

		public Objective[] AsArray()
		{
			var result = new List<Objective>();
			using (var end = Impl.end())
			using (var it = Impl.begin())
				for (; it.differs(end); it.postIncrement())
					result.Add(new Objective(it.__ref__()));
			return result.ToArray();
		}
	}

	public class ParameterMap : IParameterMap
	{
		internal EntityMapParameter Impl;

		internal ParameterMap(EntityMapParameter impl)
		{
			Impl = impl;
		}

		public int Size => (int)Impl.size();

		public Parameter[] AsArray()
		{
			var result = new List<Parameter>();
			using (var end = Impl.end())
			using (var it = Impl.begin())
				for (; it.differs(end); it.postIncrement())
					result.Add(new Parameter(it.__ref__()));
			return result.ToArray();
		}
	}

	public class SetMap : ISetMap
	{
		internal EntityMapSet Impl;

		internal SetMap(EntityMapSet impl)
		{
			Impl = impl;
		}

		public int Size => (int)Impl.size();

		public Set[] AsArray()
		{
			var result = new List<Set>();
			using (var end = Impl.end())
			using (var it = Impl.begin())
				for (; it.differs(end); it.postIncrement())
					result.Add(new Set(it.__ref__()));
			return result.ToArray();
		}
	}
}
