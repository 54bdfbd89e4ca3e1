// Part of the plain stand-in for csharpswigwrapper: values, tuples, arrays, optionals, exceptions, handlers and the bridge to C#.
#include "stub.h"
#include <cmath>
#include <cstdio>
#include <cstdlib>

namespace stub {

bool Value::operator<(const Value& o) const
{
	if (type != o.type)
		return type < o.type;
	return type == 1 ? num < o.num : type == 2 && str < o.str;
}

bool Value::operator==(const Value& o) const
{
	return type == o.type && (type == 0 || (type == 1 ? num == o.num : str == o.str));
}

std::string Value::toString() const
{
	return type == 1 ? formatNumber(num) : str;
}

std::string Value::quoted() const
{
	if (type != 2)
		return toString();
	std::string r = "'";
	for (char c : str)
		r += c == '\'' ? "''" : std::string(1, c);
	return r + "'";
}

std::string formatNumber(double d)
{
	if (std::isinf(d))
		return d > 0 ? "Infinity" : "-Infinity";
	char buf[40];
	if (d == std::floor(d) && std::fabs(d) < 1e17) {
		snprintf(buf, sizeof buf, "%.0f", d + 0.0);
		return buf;
	}
	for (int p = 15; p <= 17; p++) {
		snprintf(buf, sizeof buf, "%.*g", p, d);
		if (std::strtod(buf, nullptr) == d)
			break;
	}
	return buf;
}

std::string tupleToString(const Tuple& t)
{
	if (t.size() == 1)
		return t[0].toString();
	std::string r = "(";
	for (size_t i = 0; i < t.size(); i++)
		r += (i ? ", " : "") + t[i].toString();
	return r + ")";
}

static char* (*stringCb)(const char*);
static void (*applicationCb)(const char*), (*argumentCb)(const char*), (*outOfRangeCb)(const char*);
static void (*customCb)(const char*, int, int, const char*);

char* managedString(const std::string& s)
{
	return stringCb(s.c_str());
}

void raisePending(const std::exception& e)
{
	if (auto ee = dynamic_cast<const EngineError*>(&e))
		customCb(ee->source.c_str(), ee->line, ee->offset, e.what());
	else if (dynamic_cast<const std::out_of_range*>(&e))
		outOfRangeCb(e.what());
	else if (dynamic_cast<const std::invalid_argument*>(&e))
		argumentCb(e.what());
	else
		applicationCb(e.what());
}

static void printWarning(const std::string& msg)
{
	printf("Warning: %s\n", msg.c_str());
	fflush(stdout);
}

static void printOutput(const std::string& msg)
{
	fputs(msg.c_str(), stdout);
	if (msg.empty() || msg.back() != '\n')
		fputs("\n", stdout);
	fflush(stdout);
}

void callError(ErrorHandlerObj* h, const EngineError& e)
{
	if (!h->error)
		throw e;
	ExceptionObj ex{e.source, e.what(), e.line, e.offset};
	h->error(&ex);
}

void callWarning(ErrorHandlerObj* h, const EngineError& e)
{
	ExceptionObj ex{e.source, e.what(), e.line, e.offset};
	if (h->warning)
		h->warning(&ex);
	else
		printWarning(ex.message);
}

void callOutput(OutputHandlerObj* h, int kind, const std::string& msg)
{
	if (h->output)
		h->output(kind, msg.c_str());
	else
		printOutput(msg);
}

void callRun(RunnableObj* r)
{
	if (r->run)
		r->run();
}

} // namespace stub

using namespace stub;

template <class T> static T& o(void* p)
{
	return *static_cast<T*>(p);
}

EXPORT void SWIGRegisterStringCallback_amplcsharp(char* (*cb)(const char*))
{
	stringCb = cb;
}

EXPORT void SWIGRegisterExceptionCallbacks_amplcsharp(void (*application)(const char*), void (*argument)(const char*), void (*argumentOutOfRange)(const char*))
{
	applicationCb = application;
	argumentCb = argument;
	outOfRangeCb = argumentOutOfRange;
}

EXPORT void SWIGRegisterCustomExceptionCallback_amplcsharp(void (*cb)(const char*, int, int, const char*))
{
	customCb = cb;
}

#define STRING_ARRAY(N) \
	EXPORT unsigned CSharp_##N##_size(void* a) { return guard([&] { return (unsigned)o<StringArrayObj>(a).items.size(); }); } \
	EXPORT char* CSharp_##N##_getIndex(void* a, unsigned i) { return guard([&] { return managedString(o<StringArrayObj>(a).items.at(i)); }); } \
	EXPORT void CSharp_delete_##N(void* a) { delete (StringArrayObj*)a; }
STRING_ARRAY(StringArray)
STRING_ARRAY(StringRefArray)

#define ITEM_ARRAY(N, A, T) \
	EXPORT void* CSharp_new_##N(int n) { return guard([&] { return new A(n); }); } \
	EXPORT void CSharp_delete_##N(void* a) { delete (A*)a; } \
	EXPORT void* CSharp_##N##_getitem(void* a, int i) { return guard([&] { return new T(o<A>(a).at(i)); }); } \
	EXPORT void CSharp_##N##_setitem(void* a, int i, void* v) { guard([&] { o<A>(a).at(i) = o<T>(v); }); }
ITEM_ARRAY(VariantArray, VariantArrayObj, Value)
ITEM_ARRAY(TupleArray, TupleArrayObj, Tuple)

#define OPTIONAL(N, T, R, GET) \
	EXPORT void* CSharp_new_Optional##N##__SWIG_0() { return guard([&] { return new OptionalObj; }); } \
	EXPORT void* CSharp_new_Optional##N##__SWIG_1(T x) { return guard([&] { return new OptionalObj{true, Value(x)}; }); } \
	EXPORT int CSharp_Optional##N##_hasValue(void* p) { return guard([&] { return (int)o<OptionalObj>(p).has; }); } \
	EXPORT R CSharp_Optional##N##_value(void* p) \
	{ \
		return guard([&]() -> R { \
			OptionalObj& x = o<OptionalObj>(p); \
			if (!x.has) \
				throw EngineError("no value"); \
			return GET; \
		}); \
	} \
	EXPORT void CSharp_delete_Optional##N(void* p) { delete (OptionalObj*)p; }
OPTIONAL(Int, int, int, (int)x.v.num)
OPTIONAL(String, const char*, char*, managedString(x.v.str))
OPTIONAL(Bool, int, int, x.v.num != 0)
OPTIONAL(Double, double, double, x.v.num)

#define VARIANT(N) \
	EXPORT void* CSharp_new_selvonex_##N##__SWIG_0(const char* s) { return guard([&] { return new Value(std::string(s)); }); } \
	EXPORT void* CSharp_new_selvonex_##N##__SWIG_1(double d) { return guard([&] { return new Value(d); }); } \
	EXPORT void* CSharp_new_selvonex_##N##__SWIG_2(void* v) { return guard([&] { return new Value(o<Value>(v)); }); } \
	EXPORT char* CSharp_selvonex_##N##_str(void* v) { return guard([&] { Value& x = o<Value>(v); return managedString(x.type == 2 ? x.str : ""); }); } \
	EXPORT double CSharp_selvonex_##N##_dbl(void* v) { return guard([&] { Value& x = o<Value>(v); return x.type == 1 ? x.num : 0; }); } \
	EXPORT int CSharp_selvonex_##N##_type(void* v) { return guard([&] { return o<Value>(v).type; }); } \
	EXPORT char* CSharp_selvonex_##N##_toString(void* v) { return guard([&] { return managedString(o<Value>(v).toString()); }); } \
	EXPORT int CSharp_selvonex_##N##_equals(void* a, void* b) { return guard([&] { return (int)(o<Value>(a) == o<Value>(b)); }); } \
	EXPORT int CSharp_selvonex_##N##_compare(void* a, void* b) \
	{ \
		return guard([&] { return o<Value>(a) < o<Value>(b) ? -1 : o<Value>(b) < o<Value>(a) ? 1 : 0; }); \
	} \
	EXPORT void CSharp_delete_selvonex_##N(void* v) { delete (Value*)v; }
VARIANT(Variant)
VARIANT(VariantRef)

EXPORT void* CSharp_new_TupleRefBase(void* t)
{
	return guard([&] { return new Tuple(o<Tuple>(t)); });
}

EXPORT void* CSharp_new_TupleBase__SWIG_0()
{
	return guard([&] { return new Tuple; });
}

EXPORT void* CSharp_new_TupleBase__SWIG_1(double d)
{
	return guard([&] { return new Tuple{Value(d)}; });
}

EXPORT void* CSharp_new_TupleBase__SWIG_2(const char* s)
{
	return guard([&] { return new Tuple{Value(std::string(s))}; });
}

#define TUPLE(N) \
	EXPORT unsigned CSharp_##N##_size(void* t) { return guard([&] { return (unsigned)o<Tuple>(t).size(); }); } \
	EXPORT char* CSharp_##N##_toString(void* t) { return guard([&] { return managedString(tupleToString(o<Tuple>(t))); }); } \
	EXPORT void* CSharp_##N##_getIndex(void* t, int i) { return guard([&] { return new Value(o<Tuple>(t).at(i)); }); } \
	EXPORT void CSharp_delete_##N(void* t) { delete (Tuple*)t; }
TUPLE(TupleRefBase)
TUPLE(TupleBase)

EXPORT int CSharp_TupleBase_equals(void* a, void* b)
{
	return guard([&] { return (int)(o<Tuple>(a) == o<Tuple>(b)); });
}

EXPORT void* CSharp_TupleBase_Factory__SWIG_0(void* a, unsigned n)
{
	return guard([&] {
		VariantArrayObj& v = o<VariantArrayObj>(a);
		if (n > v.size())
			throw std::out_of_range("the array has fewer than " + std::to_string(n) + " values");
		return new Tuple(v.begin(), v.begin() + n);
	});
}

EXPORT void* CSharp_TupleBase_Factory__SWIG_1(void* a)
{
	return guard([&] { return new Tuple(o<VariantArrayObj>(a)); });
}

EXPORT void* CSharp_new_SELVONEXException__SWIG_3(const char* source, int line, int offset, const char* message)
{
	return guard([&] { return new ExceptionObj{source, message, line, offset}; });
}

EXPORT void CSharp_delete_SELVONEXException(void* e)
{
	delete (ExceptionObj*)e;
}

EXPORT char* CSharp_SELVONEXException_getSourceName(void* e)
{
	return guard([&] { return managedString(o<ExceptionObj>(e).source); });
}

EXPORT char* CSharp_SELVONEXException_getMessage(void* e)
{
	return guard([&] { return managedString(o<ExceptionObj>(e).message); });
}

EXPORT int CSharp_SELVONEXException_Offset_get(void* e)
{
	return guard([&] { return o<ExceptionObj>(e).offset; });
}

EXPORT int CSharp_SELVONEXException_LineNumber_get(void* e)
{
	return guard([&] { return o<ExceptionObj>(e).line; });
}

EXPORT void* CSharp_new_ErrorHandler()
{
	return guard([&] { return new ErrorHandlerObj; });
}

EXPORT void CSharp_delete_ErrorHandler(void* h)
{
	delete (ErrorHandlerObj*)h;
}

EXPORT void CSharp_ErrorHandler_error(void*, void* e)
{
	guard([&] {
		ExceptionObj& x = o<ExceptionObj>(e);
		throw EngineError(x.message, x.source, x.line, x.offset);
	});
}

EXPORT void CSharp_ErrorHandler_warning(void*, void* e)
{
	guard([&] { printWarning(o<ExceptionObj>(e).message); });
}

EXPORT void CSharp_ErrorHandler_director_connect(void* h, void (*error)(void*), void (*warning)(void*))
{
	guard([&] { o<ErrorHandlerObj>(h) = {error, warning}; });
}

EXPORT void* CSharp_new_OutputHandler()
{
	return guard([&] { return new OutputHandlerObj; });
}

EXPORT void CSharp_delete_OutputHandler(void* h)
{
	delete (OutputHandlerObj*)h;
}

EXPORT void CSharp_OutputHandler_output(void*, int, const char* msg)
{
	guard([&] { printOutput(msg); });
}

EXPORT void CSharp_OutputHandler_director_connect(void* h, void (*output)(int, const char*))
{
	guard([&] { o<OutputHandlerObj>(h).output = output; });
}

EXPORT void* CSharp_new_Runnable()
{
	return guard([&] { return new RunnableObj; });
}

EXPORT void CSharp_delete_Runnable(void* r)
{
	delete (RunnableObj*)r;
}

EXPORT void CSharp_Runnable_run(void*)
{
}

EXPORT void CSharp_Runnable_director_connect(void* r, void (*run)())
{
	guard([&] { o<RunnableObj>(r).run = run; });
}
