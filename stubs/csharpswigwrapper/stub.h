// Plain stand-in for the native library csharpswigwrapper: not the maker's engine, but a small
// engine of its own over GLPK's MathProg translator and solver, exporting the CSharp_* entry points
// that the C# proxies call. Shared declarations of the stand-in's files.
#pragma once
#include <atomic>
#include <map>
#include <memory>
#include <mutex>
#include <set>
#include <stdexcept>
#include <string>
#include <thread>
#include <type_traits>
#include <vector>

#define EXPORT extern "C" __attribute__((visibility("default")))

namespace stub {

// ---- values (values.cpp) ----
struct Value {
	int type = 0; // 0 empty, 1 numeric, 2 string (the managed enum Type)
	double num = 0;
	std::string str;
	Value() {}
	Value(double d) : type(1), num(d) {}
	Value(const std::string& s) : type(2), str(s) {}
	bool operator<(const Value& o) const;   // empty < numbers < strings
	bool operator==(const Value& o) const;
	bool operator!=(const Value& o) const { return !(*this == o); }
	std::string toString() const;           // number: formatNumber; string: as is; empty: ""
	std::string quoted() const;             // number: formatNumber; string: 'text' ('' doubled)
};
using Tuple = std::vector<Value>;           // Tuple and TupleRef share this representation
std::string formatNumber(double d);         // shortest form that reads back the same; inf as Infinity
std::string tupleToString(const Tuple& t);  // (a, 1) for several members, the member alone for one

// The engine's own error: raised to C# as SELVONEXException(source, line, offset, message).
struct EngineError : std::runtime_error {
	std::string source;
	int line = 0, offset = 0;
	explicit EngineError(const std::string& msg, const std::string& src = "", int ln = 0, int off = 0)
		: std::runtime_error(msg), source(src), line(ln), offset(off) {}
};

// The native object behind a SELVONEXException proxy.
struct ExceptionObj {
	std::string source, message;
	int line = 0, offset = 0;
};

// ---- bridge to C# (values.cpp) ----
char* managedString(const std::string& s); // through the registered string callback
// Raises e as the pending exception: EngineError -> SELVONEXException, std::out_of_range ->
// ArgumentOutOfRangeException, std::invalid_argument -> ArgumentException, else ApplicationException.
void raisePending(const std::exception& e);

// Runs f; a C++ exception becomes the pending exception and a zero value is returned.
template <class F> auto guard(F f) -> decltype(f())
{
	using R = decltype(f());
	try {
		return f();
	} catch (const std::exception& e) {
		raisePending(e);
	} catch (...) {
		raisePending(std::runtime_error("unknown native error"));
	}
	if constexpr (!std::is_void_v<R>)
		return R{};
}

// Director objects; a null callback means the base behaviour.
struct ErrorHandlerObj {
	void (*error)(void* exceptionObj) = nullptr;
	void (*warning)(void* exceptionObj) = nullptr;
};
struct OutputHandlerObj {
	void (*output)(int kind, const char* msg) = nullptr;
};
struct RunnableObj {
	void (*run)() = nullptr;
};
// Base behaviours: error throws EngineError; warning prints "Warning: msg" to standard output;
// output prints msg to standard output; run does nothing.
void callError(ErrorHandlerObj* h, const EngineError& e);
void callWarning(ErrorHandlerObj* h, const EngineError& e);
void callOutput(OutputHandlerObj* h, int kind, const std::string& msg);
void callRun(RunnableObj* r);

// Output kinds (the managed enum Kind).
enum OutKind { K_DISPLAY = 3, K_EXPAND = 5, K_OPTION = 7, K_SOLVE = 11, K_SHOW = 12, K_MISC = 16, K_READ_TABLE = 18 };

// ---- data frames (dataframe.cpp) ----
struct DataFrame {
	size_t nindex = 0;
	std::vector<std::string> headers;      // index columns first
	std::vector<std::vector<Value>> rows;  // each row holds headers.size() values
	int findRow(const Tuple& key) const;   // row whose first nindex values equal key, else -1
	size_t col(const std::string& header) const; // throws EngineError for an unknown column
	void addRow(const std::vector<Value>& row); // replaces the row with the same key; checks size
	std::string toString() const;
};
struct StringArrayObj {
	std::vector<std::string> items; // StringArray and StringRefArray
};
using VariantArrayObj = std::vector<Value>;
using TupleArrayObj = std::vector<Tuple>;
struct OptionalObj {           // OptionalString, OptionalInt, OptionalDouble, OptionalBool
	bool has = false;
	Value v;
};

// ---- the engine ----
struct Decl {
	std::string kind;  // "set" "param" "var" "minimize" "maximize" "subject to" "table"
	std::string name;
	std::string text;  // the statement as written, without the final ';'
	std::vector<std::string> indexing; // set name of each indexing item, in order
	int dimen = 1;     // sets: arity of the members
	bool symbolic = false, hasDefault = false;
	bool defined = false; // sets, params: the model gives the value (:=)
	std::string sum;   // vars: a term that uses each instance once
	Value def;         // params: the default when hasDefault
	// tables: table NAME IN "driver" "file": [SET <-] [KEY, ...], ITEM [~ column], ...
	std::string file, keySet;
	std::vector<std::string> keys, items, columns; // columns[i]: file column of items[i]
};
std::string entityType(const Decl& d); // variable constraint objective parameter set table

// Values the engine keeps for one entity.
struct Store {
	std::map<Tuple, std::vector<Tuple>> members; // sets: key (empty when not indexed) -> members in order
	std::map<Tuple, Value> values;   // params: assigned values; vars: let/fix values
	std::set<Tuple> fixed;           // vars
	std::set<Tuple> dropped;         // constraints, objectives
	std::map<Tuple, double> duals;   // constraints: duals set through the API
};

// One generated row or column, keyed by entity name and subscripts.
struct Item {
	double value = 0, lb = 0, ub = 0, dual = 0; // lb/ub -+HUGE_VAL when unbounded
	double init = 0;    // value (columns) or dual (rows) before the last solve
	int stat = 0;       // GLP_BS GLP_NL GLP_NU GLP_NF GLP_NS
	bool integer = false;
	std::vector<std::pair<double, std::string>> coefs; // rows: coefficient, column name
	double constant = 0; // objective rows: constant term
};
struct Solution {
	bool generated = false, solved = false;
	std::map<std::string, std::map<Tuple, Item>> cols, rows; // rows hold constraints and objectives
	std::string objective;   // the active objective (first not dropped), "" when none
	bool minimize = true;
	double objValue = 0;
	int resultNum = -1;      // -1 before any solve
	std::string result = "unsolved", message;
};

// A REF: name, name[subscripts], either followed by .suffix.
struct Ref {
	std::string name, suffix;
	Tuple key;
	bool subscripted = false;
};

struct Engine {
	std::vector<Decl> decls;             // in declaration order
	std::map<std::string, Store> store;
	std::map<std::string, std::string> options;
	std::string dir;                     // the engine's own directory (cd)
	ErrorHandlerObj defaultError, *errorHandler = &defaultError;
	OutputHandlerObj defaultOutput, *outputHandler = &defaultOutput;
	std::string* capture = nullptr;      // set during getOutput: output goes here
	Solution sol;
	bool dirty = true;                   // model or data changed since the last generation
	mutable std::map<std::string, Store> computed; // what compute read, until the next change
	std::recursive_mutex mtx;
	std::atomic<bool> busy{false}, interrupted{false};
	std::vector<std::thread> threads;    // async work, joined by close
	std::vector<std::shared_ptr<void>> keep; // objects handed out without ownership

	// engine.cpp: the language
	void eval(const std::string& statements); // errors go to the error handler
	void read(const std::string& file);       // model mode
	void readData(const std::string& file);   // data mode
	void readTable(const std::string& name);
	void reset();
	void close();
	std::string cd(const std::string* dir);
	std::string path(const std::string& file) const; // resolved against dir
	const Decl* find(const std::string& name) const;  // null when undeclared
	const Decl& get(const std::string& name) const;   // throws "NAME is not defined"
	int arity(const Decl& d) const;                   // number of subscripts
	std::vector<Tuple> indexKeys(const Decl& d) const;// keys of the indexing (conditions ignored)
	void checkKey(const Decl& d, const Tuple& key) const; // throws on wrong arity or outside the indexing
	Value param(const Decl& d, const Tuple& key) const;   // value, else default, else throws
	void setParam(const Decl& d, const Tuple& key, const Value& v); // checks key and type
	const std::vector<Tuple>& setMembers(const Decl& d, const Tuple& key) const;
	void setSet(const Decl& d, const Tuple& key, const std::vector<Tuple>& members);
	Ref parseRef(const std::string& text) const;      // throws on what is not a REF
	Value getValue(const std::string& expr);
	std::string modelText() const;  // the GLPK declarations, in order
	std::string dataText() const;   // the kept sets and params as a MathProg data section
	void output(int kind, const std::string& text);   // to capture or the output handler
	void warning(const std::string& msg);             // printed as output, or routed (option)
	void changed() { dirty = true; computed.clear(); }

	// solve.cpp: generation and solving through GLPK
	// GLPK's display of a set, a param or an expression over sets and params, read back: set members,
	// param values, or the expression's value under the empty key
	const Store& compute(const std::string& what) const;
	void generate();  // when dirty: rebuild sol's rows and columns (values kept from the engine)
	void solve();
	std::vector<Tuple> instanceKeys(const Decl& d); // vars, cons, objs from a generation; others indexKeys
	Value suffix(const Decl& d, const Tuple& key, const std::string& suffix); // "" means the value
	void setSuffix(const Decl& d, const Tuple& key, const std::string& suffix, double v); // value, dual
	void fix(const Decl& d, const Tuple& key, const double* v);
	void unfix(const Decl& d, const Tuple& key);
	void drop(const Decl& d, const Tuple& key, bool drop); // false: restore
	std::vector<std::string> expand(const Decl& d); // one line per generated row
	DataFrame values(const Decl& d, const std::vector<std::string>& suffixes);
	void setValues(const Decl& d, const DataFrame& df);
	DataFrame getData(const std::vector<std::string>& statements);
	void setData(const DataFrame& df, const std::string* setName);
};

// Handles held by the entity and instance proxies; they look their entity up on each call.
struct EntityRef {
	Engine* engine;
	std::string name;
	const Decl& decl() const { return engine->get(name); }
};
struct InstanceRef {
	Engine* engine;
	std::string entity;
	Tuple key;
	const Decl& decl() const { return engine->get(entity); }
};
struct EntityArgsObj {
	std::vector<std::string> names;
};

} // namespace stub
