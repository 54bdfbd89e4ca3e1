/*
 * Drives one native engine instance. Model and data text, files and data frames go in through
 * Eval, Read and SetData, and results come back as typed entity wrappers, scalar values and
 * options. Every call forwards to the SELVONEXBase held in Impl, and Dispose releases it. Each
 * async method wraps its action in a Callback that registers itself in _pendingCallbacks, so the
 * callback stays reachable from managed code until the engine calls run.
 */
using System.Collections.Generic;

namespace selvonex
{
	using selvonex.Entities;

	/// <summary>
	/// The engine object: model and data statements in, solutions and entity values out.
	/// </summary>
	public class SELVONEX : System.IDisposable
	{
		internal SELVONEXBase Impl;

		/// <summary>
		/// Holds each Callback between the async call and its run, so the garbage collector cannot
		/// reclaim it while only the native side refers to it; both access points lock the list.
		/// </summary>
		private readonly List<Runnable> _pendingCallbacks = new List<Runnable>();

		public SELVONEX()
		{
			Impl = new SELVONEXBase();
		}

		/// <summary>
		/// Runs an async call's action when the engine is done, and stays referenced until then.
		/// </summary>
		private class Callback : Runnable
		{
			private readonly SELVONEX _owner;
			private readonly System.Action _action;

			internal Callback(SELVONEX owner, System.Action action)
			{
				_owner = owner;
				_action = action;
				lock (owner._pendingCallbacks)
					owner._pendingCallbacks.Add(this);
			}

			public override void run()
			{
				// The callback is removed before the action runs, so an action that throws still
				// leaves the list without it, and a null action is allowed.
				lock (_owner._pendingCallbacks)
					_owner._pendingCallbacks.Remove(this);
				_action?.Invoke();
			}
		}

		public string Cd(string directoryName = null)
		{
			// A null name calls the no-argument cd; any other name is passed on to change
			// directory, and the returned string is the directory after the call.
			return directoryName == null ? Impl.cd() : Impl.cd(directoryName);
		}

		public void Close() => Impl.close();

		public void Dispose() => Impl.Dispose();

		public void Display(params string[] args) => Impl.display(args, args.Length);

		/// <summary>
		/// Turns on route_warnings; afterwards a solve warning reaches an error handler's Warning
		/// method rather than appearing only in printed output.
		/// </summary>
		public void EnableErrorAndWarningRouting() => Impl.setBoolOption("route_warnings", true);

		public void Eval(string SELVONEXStatements) => Impl.eval(SELVONEXStatements);

		public void EvalAsync(string SELVONEXStatements, System.Action cb) => Impl.evalAsync(SELVONEXStatements, new Callback(this, cb));

		public string GetOutput(string SELVONEXStatements) => Impl.getOutput(SELVONEXStatements);

		public void Expand(params Entity[] entities) => Impl.expand(ToArgs(entities));

		public void Show(params Entity[] entities) => Impl.show(ToArgs(entities));

		private static EntityArgs ToArgs(Entity[] entities)
		{
			// The native array is disposed when this block ends, after EntityArgs.Factory has
			// received it with the count; an empty entities array gives a zero count.
			using (var array = new EntityArray(entities.Length))
			{
				for (int i = 0; i < entities.Length; i++)
					array.setitem(i, entities[i].BaseImpl);
				return EntityArgs.Factory(array, (uint)entities.Length);
			}
		}

		public Entity GetEntity(string name)
		{
			using (var entity = Impl.getEntity(name))
			{
				// The generic entity is only used to read its type string and is disposed on
				// return; the typed getter then fetches the entity again by name. Any type other
				// than the five named kinds goes to GetTable, and an unknown name raises
				// SELVONEXException.
				switch (entity.type())
				{
					case "variable": return GetVariable(name);
					case "constraint": return GetConstraint(name);
					case "objective": return GetObjective(name);
					case "parameter": return GetParameter(name);
					case "set": return GetSet(name);
					default: return GetTable(name);
				}
			}
		}

		public Variable GetVariable(string name) => new Variable(Impl.getVariable(name));

		public VariableMap GetVariables() => new VariableMap(Impl.getVariables());

		public Constraint GetConstraint(string name) => new Constraint(Impl.getConstraint(name));

		public ConstraintMap GetConstraints() => new ConstraintMap(Impl.getConstraints());

		public Objective GetObjective(string name) => new Objective(Impl.getObjective(name));

		public ObjectiveMap GetObjectives() => new ObjectiveMap(Impl.getObjectives());

		public Parameter GetParameter(string name) => new Parameter(Impl.getParameter(name));

		public ParameterMap GetParameters() => new ParameterMap(Impl.getParameters());

		public Set GetSet(string name) => new Set(Impl.getSet(name));

		public SetMap GetSets() => new SetMap(Impl.getSets());

		public Table GetTable(string name) => new Table(Impl.getTable(name));

		public DataFrame GetData(params string[] statements) => new DataFrame(Impl.getData(statements, statements.Length));

		/// <summary>
		/// With a setName, the data frame's keys also become that set's members.
		/// </summary>
		public void SetData(DataFrame df, string setName = null)
		{
			if (setName == null)
				Impl.setData(df.Impl);
			else
				Impl.setData(df.Impl, setName);
		}

		public Variant GetValue(string scalarExpression) => Impl.getValue(scalarExpression);

		public void Interrupt() => Impl.interrupt();

		public void Read(string filename) => Impl.read(filename);

		public void ReadAsync(string filename, System.Action cb) => Impl.readAsync(filename, new Callback(this, cb));

		public void ReadData(string filename) => Impl.readData(filename);

		public void ReadDataAsync(string filename, System.Action cb) => Impl.readDataAsync(filename, new Callback(this, cb));

		public void ReadTable(string tableName) => Impl.readTable(tableName);

		public void Reset() => Impl.reset();

		public void Solve() => Impl.solve();

		public void SolveAsync(System.Action cb) => Impl.solveAsync(new Callback(this, cb));

		public void SetOption(string name, bool value) => Impl.setBoolOption(name, value);

		public void SetOption(string name, double value) => Impl.setDblOption(name, value);

		public void SetOption(string name, int value) => Impl.setIntOption(name, value);

		public void SetOption(string name, string value) => Impl.setOption(name, value);

		/// <summary>
		/// Null when the option does not exist.
		/// </summary>
		public string GetOption(string name)
		{
			// Each option object is disposed on return, and hasValue decides between its value and
			// null; the typed versions below follow the same rule with nullable results.
			using (var option = Impl.getOption(name))
				return option.hasValue() ? option.value() : null;
		}

		public bool? GetBoolOption(string name)
		{
			using (var option = Impl.getBoolOption(name))
				return option.hasValue() ? option.value() : (bool?)null;
		}

		public int? GetIntOption(string name)
		{
			using (var option = Impl.getIntOption(name))
				return option.hasValue() ? option.value() : (int?)null;
		}

		public double? GetDblOption(string name)
		{
			using (var option = Impl.getDblOption(name))
				return option.hasValue() ? option.value() : (double?)null;
		}

		public override string ToString() => Impl.toString();
	}
}
