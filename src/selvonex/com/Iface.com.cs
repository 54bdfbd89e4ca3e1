/// <summary>
/// Enumeration of the types of events sent to the output handler.
/// </summary>
public enum Kind : int
{
	/// <summary>
	/// Each value has an explicit integer. Selvonex passes the kind from the native output callback
	/// to IOutputHandler.Output unchanged, together with its message.
	/// </summary>
	WAITING = 0,
	BREAK = 1,
	CD = 2,
	DISPLAY = 3,
	EXIT = 4,
	EXPAND = 5,
	LOAD = 6,
	OPTION = 7,
	PRINT = 8,
	PROMPT = 9,
	SOLUTION = 10,
	SOLVE = 11,
	SHOW = 12,
	XREF = 13,
	SHELL_OUTPUT = 14,
	SHELL_MESSAGE = 15,
	MISC = 16,
	WRITE_TABLE = 17,
	READ_TABLE = 18,
	_READTABLE = 19,
	_WRITETABLE = 20,
	BREAKPOINT = 21,
	CALL = 22,
	CHECK = 23,
	CLOSE = 24,
	COMMANDS = 25,
	CONTINUE = 26,
	DATA = 27,
	DELETECMD = 28,
	DROP = 29,
	DROP_OR_RESTORE_ALL = 30,
	ELSE = 31,
	ELSE_CHECK = 32,
	ENDIF = 33,
	ENVIRON = 34,
	FIX = 35,
	FOR = 36,
	IF = 37,
	LET = 38,
	LOOPEND = 39,
	OBJECTIVE = 40,
	OPTION_RESET = 41,
	PRINTF = 42,
	PROBLEM = 43,
	PURGE = 44,
	RBRACE = 45,
	READ = 46,
	RELOAD = 47,
	REMOVE = 48,
	REPEAT = 49,
	REPEAT_END = 50,
	RESET = 51,
	RESTORE = 52,
	RUN_ARGS = 53,
	SEMICOLON = 54,
	SSTEP = 55,
	THEN = 56,
	UNFIX = 57,
	UNLOAD = 58,
	UPDATE = 59,
	WRITE = 60
};

public enum Integrality : int
{
	CONTINUOUS = 0,
	BINARY = 1,
	INTEGER = 2
}

namespace selvonex.com
{
	using selvonex.Entities;

	/// <summary>
	/// Selvonex implements this contract. Its GetBoolOption, GetIntOption and GetDblOption return
	/// the Value of the nullable results from the base class. Its OptionExists, which is outside
	/// this contract, counts an option as present whenever GetOption returns non-null, even if the
	/// option is empty.
	/// </summary>
	public interface IAMPL
	{
		string Cd(string directoryName = null);
		void Close();
		void Display(params string[] args);

		void Dispose();
		void EnableErrorAndWarningRouting();
		void Eval(string SELVONEXStatements);
		string GetOutput(string SELVONEXStatements);
		void EvalAsync(string SELVONEXStatements, System.Action cb);
		void Expand(params selvonex.Entities.Entity[] entities);
		Constraint GetConstraint(string name);
		ConstraintMap GetConstraints();
		DataFrame GetData(params string[] statements);
		Entity GetEntity(string name);
		Objective GetObjective(string name);
		ObjectiveMap GetObjectives();
		Parameter GetParameter(string name);
		ParameterMap GetParameters();
		Set GetSet(string name);
		SetMap GetSets();
		Variant GetValue(string scalarExpression);
		Variable GetVariable(string name);
		VariableMap GetVariables();
		void Interrupt();
		void Read(string filename);
		void ReadAsync(string filename, System.Action cb);
		void ReadData(string filename);
		void ReadDataAsync(string filename, System.Action cb);
		void ReadTable(string tableName);
		void Reset();
		bool GetBoolOption(string name);
		double GetDblOption(string name);
		int GetIntOption(string name);
		string GetOption(string name);
		void SetOption(string name, bool value);
		void SetOption(string name, double value);
		void SetOption(string name, int value);
		void SetOption(string name, string value);
		/// <summary>
		/// In Selvonex, the first call to either setter creates and installs a single native
		/// forwarding handler. Later calls only replace the target it forwards to, and while the
		/// target is null the forwarder discards what it receives.
		/// </summary>
		void SetErrorHandler(IErrorHandler e);
		void SetOutputHandler(IOutputHandler o);
		void SetData(DataFrame df,string setName=null);
		void Show(params Entity[] entities);
		void Solve();
		void SolveAsync(System.Action cb);
		string ToString();
	}

	public interface IOutputHandler
	{
		void Output(Kind kind, string msg);
	}

	public interface IErrorHandler
	{
		/// <summary>
		/// Before calling Error or Warning, Selvonex builds a new SELVONEXException from the native
		/// one's source name, line number, offset and message. The handler therefore receives an
		/// object separate from the native exception.
		/// </summary>
		void Error(SELVONEXException e);
		void Warning(SELVONEXException e);
	}
}
