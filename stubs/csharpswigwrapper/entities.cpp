// Part of the plain stand-in for csharpswigwrapper: entities, instances, their iterators and pairs, entity maps and arrays.
#include "stub.h"
#include <algorithm>

using namespace stub;

namespace {

using Lock = std::lock_guard<std::recursive_mutex>;
using EntityArrayObj = std::vector<EntityRef>;

template <class T> T& o(void* p)
{
	if (!p)
		throw std::invalid_argument("null object");
	return *static_cast<T*>(p);
}

// Keys of an entity's instances (K = Tuple) or names of an entity map (K = std::string); a map is one at position 0.
template <class K> struct Iter {
	Engine* engine;
	std::string entity;
	std::vector<K> keys;
	size_t pos = 0;
};
using KeyIter = Iter<Tuple>;
using NameIter = Iter<std::string>;

template <class S> struct Pair {
	Engine* engine; // null when built by a constructor
	Tuple first;
	S second;
};

std::mutex looseMtx;
std::vector<std::shared_ptr<void>> loose; // not-owned results that belong to no engine

template <class T> T* kept(Engine* en, const T& v)
{
	auto p = std::make_shared<T>(v);
	if (en) {
		Lock l(en->mtx);
		en->keep.push_back(p);
	} else {
		std::lock_guard<std::mutex> l(looseMtx);
		loose.push_back(p);
	}
	return p.get();
}

InstanceRef ent(void* e)
{
	EntityRef& x = o<EntityRef>(e);
	return {x.engine, x.name, {}};
}

template <class F> auto on(const InstanceRef& r, F f)
{
	Lock l(r.engine->mtx);
	return f(*r.engine, r.decl(), r.key);
}

#define ON(R, ...) guard([&] { return on(R, [&](Engine& en, const Decl& d, const Tuple& k) { __VA_ARGS__ }); })

template <class F> void each(void* e, F f)
{
	ON(ent(e), for (const Tuple& key : en.instanceKeys(d)) f(en, d, key););
}

template <class R> R as(const Value& v);
template <> double as(const Value& v) { return v.num; }
template <> int as(const Value& v) { return (int)v.num; }
template <> char* as(const Value& v) { return managedString(v.toString()); }

std::string instName(const std::string& name, const Tuple& k)
{
	if (k.empty())
		return name;
	std::string r = name + "[";
	for (size_t i = 0; i < k.size(); i++)
		r += (i ? "," : "") + k[i].quoted();
	return r + "]";
}

void* lookup(void* e, const char* name, const char* type)
{
	return guard([&] {
		Engine& en = o<Engine>(e);
		Lock l(en.mtx);
		const Decl& d = en.get(name);
		if (type && entityType(d) != type)
			throw EngineError(d.name + " is not a " + type);
		return (void*)new EntityRef{&en, d.name};
	});
}

void* entityMap(void* e, const char* type)
{
	return guard([&] {
		Engine& en = o<Engine>(e);
		Lock l(en.mtx);
		auto* m = new NameIter{&en};
		for (const Decl& d : en.decls)
			if (entityType(d) == type)
				m->keys.push_back(d.name);
		return (void*)m;
	});
}

void* mapAt(void* m, size_t pos)
{
	auto* it = new NameIter(o<NameIter>(m));
	it->pos = pos;
	return it;
}

void* keyIter(void* e, bool atEnd)
{
	return ON(ent(e),
		auto* it = new KeyIter{&en, d.name, en.instanceKeys(d)};
		if (atEnd)
			it->pos = it->keys.size();
		return (void*)it;);
}

void checkInstance(Engine& en, const Decl& d, const Tuple& key)
{
	std::string t = entityType(d);
	if (t != "variable" && t != "constraint" && t != "objective")
		return en.checkKey(d, key);
	auto keys = en.instanceKeys(d);
	if (std::find(keys.begin(), keys.end(), key) == keys.end())
		throw EngineError(instName(d.name, key) + " is not an instance");
}

void* instance(Engine& en, const Decl& d, const Tuple& k, bool param)
{
	if (param)
		return new Value(en.param(d, k));
	return new InstanceRef{&en, d.name, k};
}

void* pairAt(KeyIter& x, bool param)
{
	const Tuple& k = x.keys.at(x.pos);
	if (!param)
		return new Pair<InstanceRef>{x.engine, k, {x.engine, x.entity, k}};
	Lock l(x.engine->mtx);
	return new Pair<Value>{x.engine, k, x.engine->param(x.engine->get(x.entity), k)};
}

std::vector<Tuple> first(const TupleArrayObj& a, unsigned n)
{
	if (n > a.size())
		throw std::out_of_range("the array has fewer than " + std::to_string(n) + " tuples");
	return std::vector<Tuple>(a.begin(), a.begin() + n);
}

template <class V> std::vector<Tuple> tuples(const V* a, unsigned n)
{
	std::vector<Tuple> r;
	for (unsigned i = 0; i < n; i++)
		r.push_back({Value(a[i])});
	return r;
}

template <class V> void setParams(Engine& en, const Decl& d, const std::vector<Tuple>& keys, const V* v)
{
	for (size_t i = 0; i < keys.size(); i++)
		en.setParam(d, keys[i], Value(v[i]));
}

template <class V> void setAll(void* p, const V* v, unsigned n)
{
	ON(ent(p),
		auto keys = en.indexKeys(d);
		if (keys.size() != n)
			throw EngineError(d.name + " has " + std::to_string(keys.size()) + " instances, not " + std::to_string(n));
		setParams(en, d, keys, v););
}

template <class K> void setMatrix(void* p, unsigned nr, const K* rk, unsigned nc, const K* ck, const double* v, int tr)
{
	ON(ent(p),
		for (unsigned i = 0; i < nr; i++)
			for (unsigned j = 0; j < nc; j++) {
				Value r(rk[i]), c(ck[j]);
				en.setParam(d, tr ? Tuple{c, r} : Tuple{r, c}, Value(v[i * nc + j]));
			});
}

} // namespace

// ---- lookups, entities, typed entities, their iterators and maps ----

EXPORT void* CSharp_SELVONEXBase_getEntity(void* en, const char* name)
{
	return lookup(en, name, nullptr);
}

EXPORT char* CSharp_Entity_toString(void* e) { return ON(ent(e), return managedString(d.text + ";");); }
EXPORT char* CSharp_Entity_name(void* e) { return ON(ent(e), return managedString(d.name);); }
EXPORT char* CSharp_Entity_type(void* e) { return ON(ent(e), return managedString(entityType(d));); }
EXPORT int CSharp_Entity_indexarity(void* e) { return ON(ent(e), return en.arity(d);); }
EXPORT int CSharp_Entity_isScalar(void* e) { return ON(ent(e), return (int)(en.arity(d) == 0);); }
EXPORT int CSharp_Entity_numInstances(void* e) { return ON(ent(e), return (int)en.instanceKeys(d).size();); }
EXPORT void* CSharp_Entity_getIndexingSets(void* e) { return ON(ent(e), return (void*)new StringArrayObj{d.indexing};); }
EXPORT void* CSharp_Entity_getValues__SWIG_0(void* e) { return ON(ent(e), return (void*)new DataFrame(en.values(d, {}));); }
EXPORT void CSharp_Entity_setValues(void* e, void* df) { ON(ent(e), en.setValues(d, o<DataFrame>(df));); }
EXPORT void CSharp_delete_Entity(void* e) { delete (EntityRef*)e; }

EXPORT void* CSharp_Entity_getValues__SWIG_1(void* e, const char** suffixes, int n)
{
	return ON(ent(e), return (void*)new DataFrame(en.values(d, std::vector<std::string>(suffixes, suffixes + n))););
}

#define ITER(P, T) \
	EXPORT int CSharp_##P##_equals(void* a, void* b) { return guard([&] { return (int)(o<T>(a).pos == o<T>(b).pos); }); } \
	EXPORT int CSharp_##P##_differs(void* a, void* b) { return guard([&] { return (int)(o<T>(a).pos != o<T>(b).pos); }); } \
	EXPORT void* CSharp_##P##_clone(void* a, void* b) { return guard([&] { o<T>(a) = o<T>(b); return a; }); } \
	EXPORT void* CSharp_##P##_postIncrement(void* a) { return guard([&] { o<T>(a).pos++; return a; }); } \
	EXPORT void* CSharp_##P##_postIncrementBy(void* a, int n) \
	{ \
		return guard([&] { auto* r = new T(o<T>(a)); r->pos += n; return (void*)r; }); \
	} \
	EXPORT void CSharp_delete_##P(void* a) { delete (T*)a; }

#define ENTITY_MAP(X) \
	ITER(EntityMap##X##_iterator, NameIter) \
	EXPORT void* CSharp_EntityMap##X##_iterator___ref__(void* i) \
	{ \
		return guard([&] { NameIter& x = o<NameIter>(i); return (void*)new EntityRef{x.engine, x.keys.at(x.pos)}; }); \
	} \
	EXPORT void* CSharp_EntityMap##X##_begin(void* m) { return guard([&] { return mapAt(m, 0); }); } \
	EXPORT void* CSharp_EntityMap##X##_end(void* m) { return guard([&] { return mapAt(m, o<NameIter>(m).keys.size()); }); } \
	EXPORT void* CSharp_EntityMap##X##_find(void* m, const char* name) \
	{ \
		return guard([&] { auto& k = o<NameIter>(m).keys; return mapAt(m, std::find(k.begin(), k.end(), name) - k.begin()); }); \
	} \
	EXPORT unsigned CSharp_EntityMap##X##_size(void* m) { return guard([&] { return (unsigned)o<NameIter>(m).keys.size(); }); } \
	EXPORT void* CSharp_EntityMap##X##_getIndex(void* m, const char* name) \
	{ \
		return guard([&] { \
			NameIter& x = o<NameIter>(m); \
			if (std::find(x.keys.begin(), x.keys.end(), name) == x.keys.end()) \
				throw EngineError(std::string(name) + " is not defined"); \
			return (void*)new EntityRef{x.engine, name}; \
		}); \
	} \
	EXPORT void CSharp_delete_EntityMap##X(void* m) { delete (NameIter*)m; }

#define KIND(X, TYPE, PARAM) \
	EXPORT void* CSharp_SELVONEXBase_get##X(void* en, const char* name) { return lookup(en, name, TYPE); } \
	EXPORT void* CSharp_SELVONEXBase_get##X##s(void* en) { return entityMap(en, TYPE); } \
	EXPORT void* CSharp_##X##_SWIGUpcast(void* p) { return p; } \
	EXPORT void* CSharp_BasicEntity##X##_SWIGUpcast(void* p) { return p; } \
	EXPORT void* CSharp_BasicEntity##X##_begin(void* e) { return keyIter(e, false); } \
	EXPORT void* CSharp_BasicEntity##X##_end(void* e) { return keyIter(e, true); } \
	EXPORT void* CSharp_BasicEntity##X##_get__SWIG_0(void* e) { return ON(ent(e), en.checkKey(d, k); return instance(en, d, k, PARAM);); } \
	EXPORT void* CSharp_BasicEntity##X##_get__SWIG_1(void* e, void* t) \
	{ \
		return ON(ent(e), checkInstance(en, d, o<Tuple>(t)); return instance(en, d, o<Tuple>(t), PARAM);); \
	} \
	EXPORT void CSharp_delete_BasicEntity##X(void* e) { delete (EntityRef*)e; } \
	EXPORT void CSharp_delete_##X(void* e) { delete (EntityRef*)e; } \
	ITER(X##Iterator, KeyIter) \
	EXPORT void* CSharp_##X##Iterator___ref__(void* i) { return guard([&] { return pairAt(o<KeyIter>(i), PARAM); }); } \
	ENTITY_MAP(X)

KIND(Variable, "variable", false)
KIND(Constraint, "constraint", false)
KIND(Objective, "objective", false)
KIND(Set, "set", false)
KIND(Parameter, "parameter", true)
KIND(Table, "table", false)

// ---- iterator pairs ----

#define PAIR(X, S) \
	EXPORT void* CSharp_##X##IteratorPair_first_get(void* p) \
	{ \
		return guard([&] { Pair<S>& x = o<Pair<S>>(p); return (void*)kept(x.engine, x.first); }); \
	} \
	EXPORT void CSharp_##X##IteratorPair_first_set(void* p, void* t) { guard([&] { o<Pair<S>>(p).first = o<Tuple>(t); }); } \
	EXPORT void* CSharp_##X##IteratorPair_second_get(void* p) \
	{ \
		return guard([&] { Pair<S>& x = o<Pair<S>>(p); return (void*)kept(x.engine, x.second); }); \
	} \
	EXPORT void CSharp_##X##IteratorPair_second_set(void* p, void* v) { guard([&] { o<Pair<S>>(p).second = o<S>(v); }); } \
	EXPORT void CSharp_delete_##X##IteratorPair(void* p) { delete (Pair<S>*)p; }

#define PAIR_NEW(X, S, A, B) \
	EXPORT void* CSharp_new_##X##IteratorPair__SWIG_##A(void* t, void* v) \
	{ \
		return guard([&] { return (void*)new Pair<S>{nullptr, o<Tuple>(t), o<S>(v)}; }); \
	} \
	EXPORT void* CSharp_new_##X##IteratorPair__SWIG_##B(void* other) \
	{ \
		return guard([&] { Pair<S>& x = o<Pair<S>>(other); return (void*)new Pair<S>{nullptr, x.first, x.second}; }); \
	}

PAIR(Variable, InstanceRef) PAIR_NEW(Variable, InstanceRef, 0, 1)
PAIR(Constraint, InstanceRef) PAIR_NEW(Constraint, InstanceRef, 0, 1)
PAIR(Objective, InstanceRef) PAIR_NEW(Objective, InstanceRef, 0, 1)
PAIR(Set, InstanceRef) PAIR_NEW(Set, InstanceRef, 0, 1)
PAIR(Table, InstanceRef) PAIR_NEW(Table, InstanceRef, 0, 1)
PAIR(Parameter, Value) PAIR_NEW(Parameter, Value, 1, 2)

EXPORT void* CSharp_new_ParameterIteratorPair__SWIG_0()
{
	return guard([&] { return (void*)new Pair<Value>{}; });
}

// ---- Variable, Constraint, Objective: reads of the scalar instance, changes of every instance ----

#define READ_AS(X, F, S, R) \
	EXPORT R CSharp_##X##_##F(void* e) { return ON(ent(e), en.checkKey(d, k); return as<R>(en.suffix(d, k, S));); }
#define READ(X, F, R) READ_AS(X, F, #F, R)

READ_AS(Variable, value, "", double) READ(Variable, astatus, char*) READ(Variable, defeqn, int)
READ(Variable, dual, double) READ(Variable, init, double) READ(Variable, init0, double)
READ(Variable, lb, double) READ(Variable, ub, double) READ(Variable, lb0, double) READ(Variable, ub0, double)
READ(Variable, lb1, double) READ(Variable, ub1, double) READ(Variable, lb2, double) READ(Variable, ub2, double)
READ(Variable, lrc, double) READ(Variable, urc, double) READ(Variable, lslack, double) READ(Variable, uslack, double)
READ(Variable, rc, double) READ(Variable, slack, double) READ(Variable, sstatus, char*) READ(Variable, status, char*)

READ(Constraint, body, double) READ(Constraint, astatus, char*) READ(Constraint, defvar, int)
READ(Constraint, dinit, double) READ(Constraint, dinit0, double) READ(Constraint, dual, double)
READ(Constraint, lb, double) READ(Constraint, ub, double) READ(Constraint, lbs, double) READ(Constraint, ubs, double)
READ(Constraint, ldual, double) READ(Constraint, udual, double)
READ(Constraint, lslack, double) READ(Constraint, uslack, double) READ(Constraint, slack, double)
READ(Constraint, sstatus, char*) READ(Constraint, status, char*) READ_AS(Constraint, val, "dual", double)

READ_AS(Objective, value, "", double) READ(Objective, astatus, char*) READ(Objective, sstatus, char*)
READ(Objective, exitcode, int) READ(Objective, message, char*) READ(Objective, result, char*)
READ(Objective, minimization, int)

EXPORT void CSharp_Variable_fix__SWIG_0(void* e) { each(e, [&](Engine& en, const Decl& d, const Tuple& k) { en.fix(d, k, nullptr); }); }
EXPORT void CSharp_Variable_fix__SWIG_1(void* e, double v) { each(e, [&](Engine& en, const Decl& d, const Tuple& k) { en.fix(d, k, &v); }); }
EXPORT void CSharp_Variable_unfix(void* e) { each(e, [&](Engine& en, const Decl& d, const Tuple& k) { en.unfix(d, k); }); }
EXPORT void CSharp_Variable_setValue(void* e, double v) { each(e, [&](Engine& en, const Decl& d, const Tuple& k) { en.setSuffix(d, k, "", v); }); }

EXPORT int CSharp_Constraint_isLogical(void*) { return 0; }
EXPORT void CSharp_Constraint_drop(void* e) { each(e, [&](Engine& en, const Decl& d, const Tuple& k) { en.drop(d, k, true); }); }
EXPORT void CSharp_Constraint_restore(void* e) { each(e, [&](Engine& en, const Decl& d, const Tuple& k) { en.drop(d, k, false); }); }
EXPORT void CSharp_Constraint_setDual(void* e, double v) { each(e, [&](Engine& en, const Decl& d, const Tuple& k) { en.setSuffix(d, k, "dual", v); }); }

EXPORT void CSharp_Objective_drop(void* e) { each(e, [&](Engine& en, const Decl& d, const Tuple& k) { en.drop(d, k, true); }); }
EXPORT void CSharp_Objective_restore(void* e) { each(e, [&](Engine& en, const Decl& d, const Tuple& k) { en.drop(d, k, false); }); }

// ---- Set and SetInstance ----

#define SET_OPS(P, R) \
	EXPORT unsigned CSharp_##P##_size(void* s) { return ON(R, return (unsigned)en.setMembers(d, k).size();); } \
	EXPORT int CSharp_##P##_contains(void* s, void* t) \
	{ \
		return ON(R, auto& m = en.setMembers(d, k); return (int)(std::find(m.begin(), m.end(), o<Tuple>(t)) != m.end());); \
	} \
	EXPORT void CSharp_##P##_setValues__SWIG_1(void* s, void* t, unsigned n) { ON(R, en.setSet(d, k, first(o<TupleArrayObj>(t), n));); } \
	EXPORT void CSharp_##P##_setValues__SWIG_2(void* s, const double* a, unsigned n) { ON(R, en.setSet(d, k, tuples(a, n));); } \
	EXPORT void CSharp_##P##_setValues__SWIG_3(void* s, const char** a, unsigned n) { ON(R, en.setSet(d, k, tuples(a, n));); }

SET_OPS(Set, ent(s))
SET_OPS(selvonex_SetInstance, o<InstanceRef>(s))

EXPORT unsigned CSharp_Set_arity(void* s) { return ON(ent(s), return (unsigned)d.dimen;); }
EXPORT void* CSharp_Set_getValues(void* s) { return ON(ent(s), return (void*)new DataFrame(en.values(d, {}));); }
EXPORT void CSharp_Set_setValues__SWIG_0(void* s, void* df) { ON(ent(s), en.setValues(d, o<DataFrame>(df));); }

EXPORT int CSharp_selvonex_SetInstance_Contains(void* s, void* t)
{
	return CSharp_selvonex_SetInstance_contains(s, t);
}

EXPORT void* CSharp_selvonex_SetInstance_getValues(void* s)
{
	return ON(o<InstanceRef>(s),
		auto* f = new DataFrame;
		f->nindex = d.dimen;
		for (int i = 0; i < d.dimen; i++)
			f->headers.push_back(d.dimen == 1 ? d.name : d.name + std::to_string(i + 1));
		f->rows = en.setMembers(d, k);
		return (void*)f;);
}

EXPORT void CSharp_selvonex_SetInstance_setValues__SWIG_0(void* s, void* df)
{
	ON(o<InstanceRef>(s),
		std::vector<Tuple> m;
		DataFrame& f = o<DataFrame>(df);
		for (auto& row : f.rows)
			m.push_back(Tuple(row.begin(), row.begin() + f.nindex));
		en.setSet(d, k, m););
}

// ---- Parameter ----

EXPORT int CSharp_Parameter_isSymbolic(void* p) { return ON(ent(p), return (int)d.symbolic;); }
EXPORT int CSharp_Parameter_hasDefault(void* p) { return ON(ent(p), return (int)d.hasDefault;); }
EXPORT void CSharp_Parameter_set__SWIG_0(void* p, void* v) { ON(ent(p), en.setParam(d, k, o<Value>(v));); }
EXPORT void CSharp_Parameter_set__SWIG_1(void* p, double v) { ON(ent(p), en.setParam(d, k, Value(v));); }
EXPORT void CSharp_Parameter_set__SWIG_2(void* p, const char* v) { ON(ent(p), en.setParam(d, k, Value(v));); }
EXPORT void CSharp_Parameter_set__SWIG_3(void* p, void* t, void* v) { ON(ent(p), en.setParam(d, o<Tuple>(t), o<Value>(v));); }
EXPORT void CSharp_Parameter_set__SWIG_4(void* p, void* t, double v) { ON(ent(p), en.setParam(d, o<Tuple>(t), Value(v));); }
EXPORT void CSharp_Parameter_set__SWIG_5(void* p, void* t, const char* v) { ON(ent(p), en.setParam(d, o<Tuple>(t), Value(v));); }

EXPORT void CSharp_Parameter_setValues__SWIG_0(void* p, void* t, const double* v, unsigned n)
{
	ON(ent(p), setParams(en, d, first(o<TupleArrayObj>(t), n), v););
}

EXPORT void CSharp_Parameter_setValues__SWIG_1(void* p, void* t, const char** v, unsigned n)
{
	ON(ent(p), setParams(en, d, first(o<TupleArrayObj>(t), n), v););
}

EXPORT void CSharp_Parameter_setValues__SWIG_2(void* p, const double* v, unsigned n) { setAll(p, v, n); }
EXPORT void CSharp_Parameter_setValues__SWIG_3(void* p, const char** v, unsigned n) { setAll(p, v, n); }

EXPORT void CSharp_Parameter_setValues__SWIG_4(void* p, unsigned nr, const char** rk, unsigned nc, const char** ck, const double* v, int tr)
{
	setMatrix(p, nr, rk, nc, ck, v, tr);
}

EXPORT void CSharp_Parameter_setValues__SWIG_5(void* p, unsigned nr, const double* rk, unsigned nc, const double* ck, const double* v, int tr)
{
	setMatrix(p, nr, rk, nc, ck, v, tr);
}

// ---- instances ----

#define INST(X) \
	EXPORT void* CSharp_selvonex_##X##Instance_SWIGUpcast(void* i) { return i; } \
	EXPORT void CSharp_delete_selvonex_##X##Instance(void* i) { delete (InstanceRef*)i; }
INST(Set) INST(Objective) INST(Variable) INST(Constraint) INST(Table)

EXPORT char* CSharp_selvonex_Instance_ToString(void* i) { return ON(o<InstanceRef>(i), return managedString(instName(d.name, k));); }
EXPORT char* CSharp_selvonex_Instance_name(void* i) { return ON(o<InstanceRef>(i), return managedString(instName(d.name, k));); }
EXPORT void* CSharp_selvonex_Instance_key(void* i) { return ON(o<InstanceRef>(i), return (void*)new Tuple(k);); }
EXPORT void CSharp_delete_selvonex_Instance(void* i) { delete (InstanceRef*)i; }

#define IREAD(X, F, S, R) \
	EXPORT R CSharp_selvonex_##X##Instance_##F(void* i) { return ON(o<InstanceRef>(i), return as<R>(en.suffix(d, k, S));); }
#define IDO(X, F, ...) \
	EXPORT void CSharp_selvonex_##X##Instance_##F(void* i) { ON(o<InstanceRef>(i), __VA_ARGS__;); }

IREAD(Objective, astatus, "astatus", char*) IREAD(Objective, sstatus, "sstatus", char*)
IREAD(Objective, message, "message", char*) IREAD(Objective, result, "result", char*)
IREAD(Objective, Value_get, "", double) IREAD(Objective, ExitCode_get, "exitcode", int)
IREAD(Objective, IsMinimization_get, "minimization", int)
IDO(Objective, Drop, en.drop(d, k, true)) IDO(Objective, Restore, en.drop(d, k, false))

IDO(Variable, Fix__SWIG_0, en.fix(d, k, nullptr)) IDO(Variable, Unfix, en.unfix(d, k))
IREAD(Variable, astatus, "astatus", char*) IREAD(Variable, sstatus, "sstatus", char*) IREAD(Variable, status, "status", char*)
IREAD(Variable, Value_get, "", double) IREAD(Variable, Defeqn_get, "defeqn", int) IREAD(Variable, Dual_get, "dual", double)
IREAD(Variable, Init_get, "init", double) IREAD(Variable, Init0_get, "init0", double)
IREAD(Variable, Lb_get, "lb", double) IREAD(Variable, Lb0_get, "lb0", double)
IREAD(Variable, Lb1_get, "lb1", double) IREAD(Variable, Lb2_get, "lb2", double)
IREAD(Variable, Ub_get, "ub", double) IREAD(Variable, Ub0_get, "ub0", double)
IREAD(Variable, Ub1_get, "ub1", double) IREAD(Variable, Ub2_get, "ub2", double)
IREAD(Variable, Lrc_get, "lrc", double) IREAD(Variable, Urc_get, "urc", double)
IREAD(Variable, Lslack_get, "lslack", double) IREAD(Variable, Uslack_get, "uslack", double)
IREAD(Variable, Rc_get, "rc", double) IREAD(Variable, Slack_get, "slack", double)

EXPORT void CSharp_selvonex_VariableInstance_Fix__SWIG_1(void* i, double v) { ON(o<InstanceRef>(i), en.fix(d, k, &v);); }
EXPORT void CSharp_selvonex_VariableInstance_Value_set(void* i, double v) { ON(o<InstanceRef>(i), en.setSuffix(d, k, "", v);); }

IDO(Constraint, Drop, en.drop(d, k, true)) IDO(Constraint, Restore, en.drop(d, k, false))
IREAD(Constraint, astatus, "astatus", char*) IREAD(Constraint, sstatus, "sstatus", char*) IREAD(Constraint, status, "status", char*)
IREAD(Constraint, Dual_get, "dual", double) IREAD(Constraint, Body_get, "body", double) IREAD(Constraint, Defvar_get, "defvar", int)
IREAD(Constraint, Dinit_get, "dinit", double) IREAD(Constraint, Dinit0_get, "dinit0", double)
IREAD(Constraint, Lb_get, "lb", double) IREAD(Constraint, Ub_get, "ub", double)
IREAD(Constraint, Lbs_get, "lbs", double) IREAD(Constraint, Ubs_get, "ubs", double)
IREAD(Constraint, Ldual_get, "ldual", double) IREAD(Constraint, Udual_get, "udual", double)
IREAD(Constraint, Lslack_get, "lslack", double) IREAD(Constraint, Uslack_get, "uslack", double)
IREAD(Constraint, Slack_get, "slack", double) IREAD(Constraint, Val_get, "dual", double)

EXPORT void CSharp_selvonex_ConstraintInstance_Dual_set(void* i, double v) { ON(o<InstanceRef>(i), en.setSuffix(d, k, "dual", v);); }

// ---- EntityArray and EntityArgs ----

EXPORT void* CSharp_new_EntityArray(int n) { return guard([&] { return (void*)new EntityArrayObj(n); }); }
EXPORT void CSharp_delete_EntityArray(void* a) { delete (EntityArrayObj*)a; }
EXPORT void* CSharp_EntityArray_getitem(void* a, int i) { return guard([&] { return (void*)new EntityRef(o<EntityArrayObj>(a).at(i)); }); }
EXPORT void CSharp_EntityArray_setitem(void* a, int i, void* e) { guard([&] { o<EntityArrayObj>(a).at(i) = o<EntityRef>(e); }); }
EXPORT void* CSharp_EntityArray_cast(void* a) { return guard([&] { return (void*)o<EntityArrayObj>(a).data(); }); }
EXPORT void* CSharp_EntityArray_frompointer(void* e) { return guard([&] { return (void*)kept<EntityArrayObj>(nullptr, {o<EntityRef>(e)}); }); }

EXPORT void* CSharp_EntityArgs_Factory(void* a, unsigned n)
{
	return guard([&] {
		EntityArrayObj& arr = o<EntityArrayObj>(a);
		if (n > arr.size())
			throw std::out_of_range("the array has fewer than " + std::to_string(n) + " entities");
		auto* r = new EntityArgsObj;
		for (unsigned i = 0; i < n; i++)
			r->names.push_back(arr[i].name);
		return (void*)r;
	});
}

EXPORT void CSharp_delete_EntityArgs(void* a) { delete (EntityArgsObj*)a; }
