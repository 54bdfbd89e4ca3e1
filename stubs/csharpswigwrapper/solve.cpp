// Part of the plain stand-in for csharpswigwrapper: generation and solving through GLPK, suffixes, entity values and data.
#include "stub.h"
#include <glpk.h>
#include <algorithm>
#include <cmath>
#include <cstdio>
#include <cstdlib>
#include <cstring>
#include <fstream>
#include <unistd.h>

namespace stub {

namespace {

// One GLPK run of the engine's current model and data; GLPK's terminal output goes to log.
struct Run {
	std::string log;
	glp_tran* tran = glp_mpl_alloc_wksp();
	glp_prob* prob = nullptr;
	int out = glp_term_out(GLP_ON);
	std::vector<std::pair<std::string, Tuple>> cols{1}, rows{1}; // by GLPK index, from 1
	Run()
	{
		glp_term_hook([](void* info, const char* s) { *static_cast<std::string*>(info) += s; return 1; }, &log);
	}
	~Run()
	{
		if (prob)
			glp_delete_prob(prob);
		glp_mpl_free_wksp(tran);
		glp_term_hook(nullptr, nullptr);
		glp_term_out(out);
	}
};

bool isObj(const Decl& d)
{
	return d.kind == "minimize" || d.kind == "maximize";
}

// name[sub,...] as GLPK writes it: numbers plain, strings quoted unless symbol-like.
std::pair<std::string, Tuple> parseName(const std::string& s)
{
	size_t b = s.find('[');
	std::pair<std::string, Tuple> r{s.substr(0, b), {}};
	for (size_t i = b; i != std::string::npos && i + 1 < s.size();) {
		std::string t;
		bool q = s[++i] == '\'';
		if (q) {
			for (i++; i < s.size() && !(s[i] == '\'' && s[i + 1] != '\''); i++)
				t += s[i] == '\'' ? s[++i] : s[i];
			i++;
		} else {
			for (; i < s.size() && s[i] != ',' && s[i] != ']'; i++)
				t += s[i];
		}
		r.second.push_back(q || !strchr("0123456789+-.", t[0]) ? Value(t) : Value(strtod(t.c_str(), nullptr)));
		if (s[i] == ']')
			break;
	}
	return r;
}

std::string itemName(const std::string& name, const Tuple& key)
{
	if (key.empty())
		return name;
	std::string r = name + "[";
	for (size_t i = 0; i < key.size(); i++) {
		const std::string& s = key[i].str;
		bool plain = key[i].type != 2 || (!s.empty() && (isalpha((unsigned char)s[0]) || s[0] == '_') &&
			std::all_of(s.begin(), s.end(), [](char c) { return isalnum((unsigned char)c) || strchr("+-._", c); }));
		r += (i ? "," : "") + (plain ? key[i].toString() : key[i].quoted());
	}
	return r + "]";
}

bool flagged(const Engine& e, const std::string& name, const Tuple& key, bool fixedSet)
{
	auto st = e.store.find(name);
	return st != e.store.end() && (fixedSet ? st->second.fixed : st->second.dropped).count(key);
}

const Value* stored(const Engine& e, const std::string& name, const Tuple& key)
{
	auto st = e.store.find(name);
	if (st == e.store.end())
		return nullptr;
	auto v = st->second.values.find(key);
	return v != st->second.values.end() && v->second.type == 1 ? &v->second : nullptr;
}

Item* item(std::map<std::string, std::map<Tuple, Item>>& m, const std::string& name, const Tuple& key)
{
	auto e = m.find(name);
	if (e == m.end())
		return nullptr;
	auto i = e->second.find(key);
	return i == e->second.end() ? nullptr : &i->second;
}

// The first objective row not dropped, of the active objective.
const Tuple* activeKey(Engine& e)
{
	auto r = e.sol.rows.find(e.sol.objective);
	if (r != e.sol.rows.end())
		for (auto& [k, it] : r->second)
			if (!flagged(e, e.sol.objective, k, false))
				return &k;
	return nullptr;
}

double activity(Engine& e, const Item& row)
{
	double s = 0;
	for (auto& [a, c] : row.coefs) {
		auto nk = parseName(c);
		if (Item* col = item(e.sol.cols, nk.first, nk.second))
			s += a * col->value;
	}
	return s;
}

void bounds(Item& it, int type, double lb, double ub)
{
	it.lb = type == GLP_FR || type == GLP_UP ? -HUGE_VAL : lb;
	it.ub = type == GLP_FR || type == GLP_LO ? HUGE_VAL : ub;
}

struct Temp {
	char path[21] = "/tmp/selvonex-XXXXXX";
	Temp() { ::close(mkstemp(path)); }
	~Temp() { unlink(path); }
};

// Reads text (model and data) into r and generates it; display output goes to the file out.
void translate(Run& r, const std::string& text, const char* out)
{
	Temp f;
	std::ofstream(f.path) << text;
	if (glp_mpl_read_model(r.tran, f.path, 0) == 0 && glp_mpl_generate(r.tran, out) == 0)
		return;
	std::string p = std::string(f.path) + ":", msg = "GLPK model error";
	for (size_t i = 0, n; i < r.log.size(); i = n + 1) {
		n = r.log.find('\n', i);
		std::string line = r.log.substr(i, n - i);
		if (line.compare(0, p.size(), p) == 0) {
			size_t c = line.find(": ", p.size());
			msg = c == std::string::npos ? line : line.substr(c + 2);
			break;
		}
		if (n == std::string::npos)
			break;
	}
	throw EngineError(msg, "model");
}

// Generates the problem of the engine's current text into r and rebuilds e.sol's rows and columns.
// A free row of the stand-in's own uses every variable, so that GLPK makes a column of each instance.
void build(Engine& e, Run& r)
{
	std::string all;
	for (auto& d : e.decls)
		if (d.kind == "var")
			all += (all.empty() ? "minimize _selvonex_all_vars: " : " + ") + d.sum;
	translate(r, e.modelText() + (all.empty() ? "" : all + ";\n") + e.dataText(), nullptr);
	glp_prob* p = r.prob = glp_create_prob();
	glp_mpl_build_prob(r.tran, p);
	std::map<std::string, double> constants;
	const std::string tag = "glp_mpl_build_prob: row ", tail = "; constant term ";
	for (size_t i = 0; (i = r.log.find(tag, i)) != std::string::npos; i++) {
		size_t b = i + tag.size(), t = r.log.find(tail, b);
		if (t != std::string::npos)
			constants[r.log.substr(b, t - b)] = strtod(r.log.c_str() + t + tail.size(), nullptr);
	}
	if (const char* o = glp_get_obj_name(p))
		constants[o] = glp_get_obj_coef(p, 0);
	std::map<std::string, std::map<Tuple, Item>> cols, rows;
	int n = glp_get_num_cols(p), m = glp_get_num_rows(p);
	for (int j = 1; j <= n; j++) {
		auto nk = parseName(glp_get_col_name(p, j));
		r.cols.push_back(nk);
		Item it;
		if (Item* old = item(e.sol.cols, nk.first, nk.second))
			it = *old;
		else if (const Value* v = stored(e, nk.first, nk.second))
			it.value = v->num;
		bounds(it, glp_get_col_type(p, j), glp_get_col_lb(p, j), glp_get_col_ub(p, j));
		it.integer = glp_get_col_kind(p, j) != GLP_CV;
		cols[nk.first][nk.second] = it;
	}
	std::vector<int> ind(n + 1);
	std::vector<double> val(n + 1);
	for (int i = 1; i <= m; i++) {
		const char* name = glp_get_row_name(p, i);
		auto nk = parseName(name);
		r.rows.push_back(nk);
		Item it;
		if (Item* old = item(e.sol.rows, nk.first, nk.second))
			it = *old;
		else if (auto st = e.store.find(nk.first); st != e.store.end() && st->second.duals.count(nk.second))
			it.dual = st->second.duals.at(nk.second);
		bounds(it, glp_get_row_type(p, i), glp_get_row_lb(p, i), glp_get_row_ub(p, i));
		std::vector<std::pair<int, double>> terms;
		for (int k = 1, len = glp_get_mat_row(p, i, ind.data(), val.data()); k <= len; k++)
			terms.push_back({ind[k], val[k]});
		std::sort(terms.begin(), terms.end());
		it.coefs.clear();
		for (auto& [j, a] : terms)
			it.coefs.push_back({a, glp_get_col_name(p, j)});
		it.constant = constants.count(name) ? constants[name] : 0;
		rows[nk.first][nk.second] = it;
	}
	e.sol.cols.swap(cols);
	e.sol.rows.swap(rows);
	e.sol.generated = true;
	e.dirty = false;
	e.sol.objective = "";
	for (auto& d : e.decls)
		if (isObj(d)) {
			e.sol.objective = d.name;
			if (activeKey(e)) {
				e.sol.minimize = d.kind == "minimize";
				return;
			}
		}
	e.sol.objective = "";
}

// Snaps a solver result to the short number it stands for (2.9999999999999996 -> 3).
double clean(double v)
{
	char b[32];
	snprintf(b, sizeof b, "%.9g", v);
	double r = strtod(b, nullptr);
	return std::fabs(r - v) <= 1e-12 * std::max(1.0, std::fabs(v)) ? r + 0.0 : v;
}

const char* statName(int s)
{
	return s == GLP_BS ? "bas" : s == GLP_NL ? "low" : s == GLP_NU ? "upp" : s == GLP_NS ? "equ" : "none";
}

std::vector<std::string> indexHeaders(const Engine& e, const Decl& d)
{
	std::vector<std::string> h;
	for (auto& s : d.indexing) {
		const Decl* sd = e.find(s);
		int k = sd ? sd->dimen : 1;
		for (int i = 1; i <= k; i++)
			h.push_back(k == 1 ? s : s + std::to_string(i));
	}
	return h;
}

// Keys of the rows of d's values: params only where they have a value.
std::vector<Tuple> keysOf(Engine& e, const Decl& d)
{
	auto keys = e.instanceKeys(d);
	if (d.kind != "param" || d.hasDefault || d.defined)
		return keys;
	auto st = e.store.find(d.name);
	std::vector<Tuple> r;
	for (auto& k : keys)
		if (st != e.store.end() && st->second.values.count(k))
			r.push_back(k);
	return r;
}

void assign(Engine& e, const Decl& d, const Tuple& key, const Value& v)
{
	if (v.type == 0)
		return;
	if (d.kind == "param")
		e.setParam(d, key, v);
	else if (v.type == 1)
		e.setSuffix(d, key, "", v.num);
	else
		throw EngineError("the value of " + itemName(d.name, key) + " must be a number");
}

void term(std::string& e, double a, const std::string& col)
{
	e += (e.empty() ? (a < 0 ? "-" : "") : a < 0 ? " - " : " + ") + formatNumber(std::fabs(a)) + (col.empty() ? "" : "*" + col);
}

} // namespace

const Store& Engine::compute(const std::string& what) const
{
	if (computed.count(what))
		return computed.at(what);
	std::string text;
	for (auto& d : decls)
		if (d.kind == "set" || d.kind == "param")
			text += d.text + ";\n";
	Temp out;
	{
		Run r;
		translate(r, text + "display " + what + ";\n" + dataText(), out.path);
	}
	Store& st = computed[what];
	auto sub = [](const std::string& x) { return parseName("[" + x + "]").second; };
	Tuple key;
	std::ifstream in(out.path);
	for (std::string l; std::getline(in, l);) {
		size_t eq = l.find(" = "), m = l.find_first_not_of(' ');
		if (m == std::string::npos || l.compare(0, 26, "Display statement at line ") == 0)
			continue;
		if (m > 0)
			st.members[key].push_back(sub(l[m] == '(' ? l.substr(m + 1, l.size() - m - 2) : l.substr(m)));
		else if (l.back() == ':')
			st.members[key = parseName(l.substr(0, l.size() - 1)).second];
		else if (l.size() > 9 && l.compare(l.size() - 9, 9, " is empty") == 0)
			st.members[parseName(l.substr(0, l.size() - 9)).second];
		else if (eq != std::string::npos)
			st.values[parseName(l.substr(0, eq)).second] = sub(l.substr(eq + 3))[0];
		else
			st.values[Tuple()] = sub(l)[0];
	}
	return st;
}

void Engine::generate()
{
	if (dirty || !sol.generated) {
		Run r;
		build(*this, r);
	}
}

void Engine::solve()
{
	Run r;
	build(*this, r);
	glp_prob* p = r.prob;
	int n = glp_get_num_cols(p), m = glp_get_num_rows(p);
	const Tuple* active = activeKey(*this);
	for (int j = 0; j <= n; j++)
		glp_set_obj_coef(p, j, 0);
	for (int j = 1; j <= n; j++) {
		auto& [name, key] = r.cols[j];
		Item& c = sol.cols[name][key];
		c.init = c.value;
		if (flagged(*this, name, key, true)) {
			const Value* v = stored(*this, name, key);
			double x = v ? v->num : c.value;
			glp_set_col_bnds(p, j, GLP_FX, x, x);
		}
	}
	std::vector<int> ind(n + 1);
	std::vector<double> val(n + 1);
	for (int i = 1; i <= m; i++) {
		auto& [name, key] = r.rows[i];
		Item& w = sol.rows[name][key];
		w.init = w.dual;
		if (find(name) && find(name)->kind == "subject to" && flagged(*this, name, key, false))
			glp_set_row_bnds(p, i, GLP_FR, 0, 0);
		if (active && name == sol.objective && key == *active) {
			glp_set_obj_dir(p, sol.minimize ? GLP_MIN : GLP_MAX);
			glp_set_obj_coef(p, 0, w.constant);
			for (int k = 1, len = glp_get_mat_row(p, i, ind.data(), val.data()); k <= len; k++)
				glp_set_obj_coef(p, ind[k], val[k]);
		}
	}
	glp_smcp sp;
	glp_init_smcp(&sp);
	sp.msg_lev = GLP_MSG_OFF;
	int ret = glp_simplex(p, &sp), st = ret ? 0 : glp_get_status(p);
	bool mip = false;
	if (glp_get_num_int(p) > 0 && st == GLP_OPT) {
		glp_iocp ip;
		glp_init_iocp(&ip);
		ip.msg_lev = GLP_MSG_OFF;
		ret = glp_intopt(p, &ip);
		st = ret ? 0 : glp_mip_status(p);
		mip = st == GLP_OPT || st == GLP_FEAS;
	}
	for (int j = 1; j <= n; j++) {
		Item& c = sol.cols[r.cols[j].first][r.cols[j].second];
		c.value = clean(mip ? glp_mip_col_val(p, j) : glp_get_col_prim(p, j));
		c.dual = clean(glp_get_col_dual(p, j));
		c.stat = glp_get_col_stat(p, j);
	}
	for (int i = 1; i <= m; i++) {
		Item& w = sol.rows[r.rows[i].first][r.rows[i].second];
				w.dual = clean(glp_get_row_dual(p, i));
		w.stat = glp_get_row_stat(p, i);
	}
	sol.objValue = clean(mip ? glp_mip_obj_val(p) : glp_get_obj_val(p));
	sol.solved = true;
	if (st == GLP_OPT) {
		sol.resultNum = 0, sol.result = "solved";
		sol.message = std::string(mip ? "optimal integer solution" : "optimal solution") + "; objective " + formatNumber(sol.objValue);
	} else if (ret == GLP_ENOPFS || st == GLP_NOFEAS || st == GLP_INFEAS) {
		sol.resultNum = 200, sol.result = "infeasible", sol.message = "the problem has no feasible solution";
	} else if (ret == GLP_ENODFS || st == GLP_UNBND) {
		sol.resultNum = 300, sol.result = "unbounded", sol.message = "the problem is unbounded";
	} else {
		sol.resultNum = 500, sol.result = "failure";
		sol.message = "GLPK failed (return code " + std::to_string(ret) + ", status " + std::to_string(st) + ")";
	}
	output(K_SOLVE, sol.result + ": " + sol.message + "\n");
	if (sol.resultNum)
		warning(sol.message);
}

std::vector<Tuple> Engine::instanceKeys(const Decl& d)
{
	if (d.kind != "var" && d.kind != "subject to" && !isObj(d))
		return indexKeys(d);
	generate();
	auto& m = d.kind == "var" ? sol.cols : sol.rows;
	std::vector<Tuple> keys;
	if (auto e = m.find(d.name); e != m.end())
		for (auto& [k, it] : e->second)
			keys.push_back(k);
	return keys;
}

Value Engine::suffix(const Decl& d, const Tuple& key, const std::string& s)
{
	EngineError none(d.name + " has no suffix " + s);
	if (d.kind == "param" && s.empty())
		return param(d, key);
	bool var = d.kind == "var", obj = isObj(d);
	if (!var && !obj && d.kind != "subject to")
		throw none;
	generate();
	Item* c = item(var ? sol.cols : sol.rows, d.name, key);
	if (!c)
		throw EngineError((key.empty() ? d.name : d.name + "[" + tupleToString(key) + "]") + " is not an instance");
	auto is = [&](std::initializer_list<const char*> l) {
		return std::any_of(l.begin(), l.end(), [&](const char* x) { return s == x; });
	};
	if (s == "sstatus")
		return Value(std::string(statName(c->stat)));
	if (s == "astatus")
		return Value(std::string(!flagged(*this, d.name, key, var) ? "in" : var ? "fix" : "drop"));
	if (s == "status" && !obj)
		return Value(std::string("in"));
	if (obj) {
		const Tuple* a = activeKey(*this);
		if (is({"", "value"}))
			return sol.solved && a && d.name == sol.objective && key == *a ? sol.objValue : activity(*this, *c) + c->constant;
		if (s == "result")
			return Value(sol.result);
		if (s == "message")
			return Value(sol.message);
		if (s == "exitcode")
			return Value(double(sol.resultNum));
		if (s == "minimization")
			return Value(d.kind == "minimize" ? 1.0 : 0.0);
		throw none;
	}
	double v = var ? c->value : activity(*this, *c);
	if (var ? is({"", "value"}) : s == "body")
		return v;
	if (var ? is({"lb", "lb0", "lb1", "lb2"}) : is({"lb", "lbs"}))
		return c->lb;
	if (var ? is({"ub", "ub0", "ub1", "ub2"}) : is({"ub", "ubs"}))
		return c->ub;
	if (var ? is({"init", "init0"}) : is({"dinit", "dinit0"}))
		return c->init;
	if (s == "lslack" || s == "uslack" || s == "slack")
		return s == "lslack" ? v - c->lb : s == "uslack" ? c->ub - v : std::min(v - c->lb, c->ub - v);
	if (var ? is({"dual", "defeqn"}) : s == "defvar")
		return 0.0;
	if (var ? s == "rc" : is({"", "value", "dual", "val"}))
		return c->dual;
	if (var ? is({"lrc", "urc"}) : is({"ldual", "udual"}))
		return c->stat == (s[0] == 'l' ? GLP_NL : GLP_NU) ? c->dual : 0.0;
	throw none;
}

void Engine::setSuffix(const Decl& d, const Tuple& key, const std::string& s, double v)
{
	bool var = d.kind == "var" && (s.empty() || s == "value");
	if (!var && !(d.kind == "subject to" && s == "dual"))
		throw EngineError("cannot set " + d.name + "." + s);
	checkKey(d, key);
	if (var)
		store[d.name].values[key] = v;
	else
		store[d.name].duals[key] = v;
	if (Item* c = item(var ? sol.cols : sol.rows, d.name, key))
		(var ? c->value : c->dual) = v;
}

void Engine::fix(const Decl& d, const Tuple& key, const double* v)
{
	checkKey(d, key);
	Store& st = store[d.name];
	st.fixed.insert(key);
	Item* c = item(sol.cols, d.name, key);
	if (v)
		st.values[key] = *v;
	if (v && c)
		c->value = *v;
	else if (c)
		st.values[key] = c->value;
}

void Engine::unfix(const Decl& d, const Tuple& key)
{
	checkKey(d, key);
	store[d.name].fixed.erase(key);
}

void Engine::drop(const Decl& d, const Tuple& key, bool drop)
{
	checkKey(d, key);
	if (drop)
		store[d.name].dropped.insert(key);
	else
		store[d.name].dropped.erase(key);
}

std::vector<std::string> Engine::expand(const Decl& d)
{
	std::vector<std::string> out;
	if (d.kind == "var") {
		generate();
		std::map<Tuple, std::string> terms;
		for (auto& [k, c] : sol.cols[d.name])
			terms[k];
		for (auto& r : decls)
			if (auto rows = sol.rows.find(r.name); (r.kind == "subject to" || isObj(r)) && rows != sol.rows.end())
				for (auto& [rk, row] : rows->second)
					for (auto& [a, col] : row.coefs)
						if (auto nk = parseName(col); nk.first == d.name)
							term(terms[nk.second], a, itemName(r.name, rk));
		for (auto& [k, e] : terms)
			out.push_back(itemName(d.name, k) + ": " + (e.empty() ? "0" : e) + ";");
	}
	if (d.kind != "subject to" && !isObj(d))
		return out;
	generate();
	auto r = sol.rows.find(d.name);
	if (r == sol.rows.end())
		return out;
	for (auto& [k, it] : r->second) {
		std::string e, name = itemName(d.name, k);
		for (auto& [a, col] : it.coefs)
			term(e, a, col);
		if (isObj(d)) {
			if (it.constant)
				term(e, it.constant, "");
			out.push_back(d.kind + " " + name + ": " + (e.empty() ? "0" : e) + ";");
			continue;
		}
		if (e.empty())
			e = "0";
		bool lo = it.lb > -HUGE_VAL, up = it.ub < HUGE_VAL;
		std::string l = formatNumber(it.lb), u = formatNumber(it.ub);
		out.push_back(name + ": " + (lo && up ? (it.lb == it.ub ? e + " = " + l : l + " <= " + e + " <= " + u) :
			lo ? e + " >= " + l : up ? e + " <= " + u : e) + ";");
	}
	return out;
}

DataFrame Engine::values(const Decl& d, const std::vector<std::string>& suffixes)
{
	DataFrame df;
	if (d.kind == "set") {
		if (!d.indexing.empty())
			throw EngineError("the stand-in does not support values of indexed set " + d.name);
		df.nindex = d.dimen;
		for (int i = 1; i <= d.dimen; i++)
			df.headers.push_back(d.dimen == 1 ? d.name : d.name + std::to_string(i));
		df.rows = setMembers(d, {});
		return df;
	}
	df.headers = indexHeaders(*this, d);
	df.nindex = df.headers.size();
	std::vector<std::string> sfx = suffixes.empty() ? std::vector<std::string>{""} : suffixes;
	for (auto& s : sfx)
		df.headers.push_back(s.empty() ? d.name : d.name + "." + s);
	for (auto& k : keysOf(*this, d)) {
		std::vector<Value> row = k;
		for (auto& s : sfx)
			row.push_back(suffix(d, k, s));
		df.rows.push_back(row);
	}
	return df;
}

void Engine::setValues(const Decl& d, const DataFrame& df)
{
	size_t n = df.nindex;
	if (d.kind == "set") {
		std::vector<Tuple> members;
		for (auto& r : df.rows)
			members.emplace_back(r.begin(), r.begin() + (n ? n : r.size()));
		setSet(d, {}, members);
		return;
	}
	if (d.kind != "param" && d.kind != "var")
		throw EngineError("cannot set the values of " + d.name);
	size_t c = df.headers.size() == n + 1 ? n : df.col(d.name);
	for (auto& r : df.rows)
		assign(*this, d, Tuple(r.begin(), r.begin() + n), r[c]);
}

DataFrame Engine::getData(const std::vector<std::string>& statements)
{
	DataFrame df;
	std::vector<Ref> refs;
	std::vector<const Decl*> ds;
	for (auto& s : statements) {
		size_t b = s.find_first_not_of(" \t\r\n"), e = s.find_last_not_of(" \t\r\n");
		std::string t = b == std::string::npos ? "" : s.substr(b, e - b + 1);
		refs.push_back(parseRef(t));
		ds.push_back(&get(refs.back().name));
		if (arity(*ds.back()) != arity(*ds[0]))
			throw EngineError("getData: statements of different index arity");
		df.headers.push_back(t);
	}
	if (refs.empty())
		return df;
	auto h = indexHeaders(*this, *ds[0]);
	df.nindex = h.size();
	df.headers.insert(df.headers.begin(), h.begin(), h.end());
	for (auto& k : refs[0].subscripted ? std::vector<Tuple>{refs[0].key} : keysOf(*this, *ds[0])) {
		std::vector<Value> row = k;
		for (size_t i = 0; i < refs.size(); i++)
			row.push_back(suffix(*ds[i], refs[i].subscripted ? refs[i].key : k, refs[i].suffix));
		df.rows.push_back(row);
	}
	return df;
}

void Engine::setData(const DataFrame& df, const std::string* setName)
{
	std::vector<const Decl*> ds;
	for (size_t c = df.nindex; c < df.headers.size(); c++) {
		const Decl& d = get(df.headers[c]);
		if (d.kind != "param" && d.kind != "var")
			throw EngineError("setData: " + d.name + " is not a parameter or a variable");
		ds.push_back(&d);
	}
	if (setName && !setName->empty()) {
		std::vector<Tuple> keys;
		for (auto& r : df.rows)
			keys.emplace_back(r.begin(), r.begin() + df.nindex);
		setSet(get(*setName), {}, keys);
	}
	for (auto& r : df.rows)
		for (size_t i = 0; i < ds.size(); i++)
			assign(*this, *ds[i], Tuple(r.begin(), r.begin() + df.nindex), r[df.nindex + i]);
}

} // namespace stub
