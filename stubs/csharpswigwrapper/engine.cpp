// Part of the plain stand-in for csharpswigwrapper: the engine's language (statements, data, display, tables) and the engine entry points.
#include "stub.h"
#include <glpk.h>
#include <unistd.h>
#include <algorithm>
#include <cctype>
#include <cstdio>
#include <cstring>
#include <filesystem>
#include <fstream>
#include <iostream>
#include <sstream>

namespace fs = std::filesystem;

namespace stub {
namespace {

struct Located : EngineError {
	using EngineError::EngineError;
};

struct Tok {
	char t; // 'w' word, 'n' number, 's' string, 'p' punctuation
	std::string s;
	double n;
	size_t pos, end;
};

struct Stmt {
	std::string text;
	int line;
};

bool wordChar(char c) { return isalnum((unsigned char)c) || c == '_'; }
bool is(const Tok& k, const char* p) { return k.t == 'p' && k.s == p; }
Value val(const Tok& k) { return k.t == 'n' ? Value(k.n) : Value(k.s); }
EngineError unsupported(const std::string& s) { return EngineError("the stand-in does not support: " + s); }

std::string trim(const std::string& s)
{
	size_t a = s.find_first_not_of(" \t\r\n"), b = s.find_last_not_of(" \t\r\n");
	return a == std::string::npos ? "" : s.substr(a, b - a + 1);
}

bool number(const std::string& s, double* d = nullptr)
{
	char* end;
	double v = strtod(s.c_str(), &end);
	if (d)
		*d = v;
	return !s.empty() && !isspace((unsigned char)s[0]) && !*end;
}

std::vector<Tok> lex(const std::string& s)
{
	std::vector<Tok> r;
	for (size_t i = 0; i < s.size();) {
		char c = s[i];
		if (isspace((unsigned char)c)) {
			i++;
			continue;
		}
		Tok k{'p', "", 0, i, 0};
		bool num = isdigit((unsigned char)c) || (strchr("+-.", c) && i + 1 < s.size() && isdigit((unsigned char)s[i + 1]));
		if (c == '\'' || c == '"') {
			k.t = 's';
			for (i++;; i++) {
				if (i >= s.size())
					throw EngineError("unterminated string in: " + s);
				if (s[i] == c && (i + 1 >= s.size() || s[i + 1] != c))
					break;
				if (s[i] == c)
					i++;
				k.s += s[i];
			}
			i++;
		} else if (num || wordChar(c)) {
			char* end;
			size_t j = i;
			if (num)
				k.n = strtod(s.c_str() + i, &end), j = end - s.c_str();
			k.t = num && (j >= s.size() || !wordChar(s[j])) ? 'n' : 'w';
			if (k.t == 'w')
				for (j = i + 1; j < s.size() && wordChar(s[j]); j++) {}
			k.s = s.substr(i, j - i);
			i = j;
		} else {
			size_t n = s.compare(i, 2, ":=") == 0 || s.compare(i, 2, "<-") == 0 ? 2 : 1;
			k.s = s.substr(i, n);
			i += n;
		}
		k.end = i;
		r.push_back(k);
	}
	return r;
}

std::string slice(const std::string& s, const std::vector<Tok>& t, size_t a, size_t b)
{
	return a < b ? trim(s.substr(t[a].pos, t[b - 1].end - t[a].pos)) : "";
}

size_t findTok(const std::vector<Tok>& t, size_t i, const char* p)
{
	while (i < t.size() && !is(t[i], p))
		i++;
	return i;
}

// Statements end at ';' outside quotes and braces; '#' comments are dropped, line breaks kept.
std::vector<Stmt> split(const std::string& t)
{
	std::vector<Stmt> out;
	std::string cur;
	int line = 1, start = 0, depth = 0;
	char q = 0;
	for (size_t i = 0; i < t.size(); i++) {
		char c = t[i];
		if (c == '\n')
			line++;
		if (q) {
			cur += c;
			if (c == q)
				q = 0;
			continue;
		}
		if (c == '#') {
			while (i + 1 < t.size() && t[i + 1] != '\n')
				i++;
			continue;
		}
		if (!start && !isspace((unsigned char)c))
			start = line;
		if (c == '\'' || c == '"')
			q = c;
		else if (c == '{')
			depth++;
		else if (c == '}')
			depth--;
		else if (c == ';' && depth <= 0) {
			out.push_back({trim(cur), start});
			cur.clear();
			start = depth = 0;
			continue;
		}
		cur += c;
	}
	if (!trim(cur).empty())
		out.push_back({trim(cur), start});
	return out;
}

std::string join(const Tuple& t, const char* sep, bool q)
{
	std::string s;
	for (size_t i = 0; i < t.size(); i++)
		s += (i ? sep : "") + (q ? t[i].quoted() : t[i].toString());
	return s;
}

std::string member(const Tuple& m, bool q) { return m.size() == 1 ? join(m, "", q) : "(" + join(m, ",", q) + ")"; }

std::string refName(const std::string& n, const Tuple& k)
{
	if (k.empty())
		return n;
	std::string s = tupleToString(k);
	return n + "[" + (k.size() > 1 ? s.substr(1, s.size() - 2) : s) + "]";
}

bool modelDefault(const Decl& d)
{
	for (auto& k : lex(d.text))
		if (k.t == 'w' && k.s == "default")
			return true;
	return false;
}

const Decl& declOf(Engine& e, const std::string& name, const char* kind)
{
	const Decl& d = e.get(name);
	if (d.kind != kind)
		throw EngineError(name + " is not a " + kind);
	return d;
}

int hook(void* info, const char* s)
{
	*(std::string*)info += s;
	return 1;
}

// Reads the accumulated model with GLPK; a rejected last declaration is removed and raised.
void checkModel(Engine& e)
{
	std::string file = (fs::temp_directory_path() / "selvonexXXXXXX").string(), msg;
	int fd = mkstemp(&file[0]);
	if (fd < 0)
		throw EngineError("cannot create a temporary file");
	::close(fd);
	std::ofstream(file) << e.modelText() << "end;\n";
	glp_term_hook(hook, &msg);
	glp_term_out(GLP_ON);
	glp_tran* tr = glp_mpl_alloc_wksp();
	int rc = glp_mpl_read_model(tr, file.c_str(), 0);
	glp_mpl_free_wksp(tr);
	glp_term_out(GLP_OFF);
	glp_term_hook(nullptr, nullptr);
	std::remove(file.c_str());
	if (!rc)
		return;
	int before = 0, line = 0;
	for (size_t k = 0; k + 1 < e.decls.size(); k++)
		if (e.decls[k].kind != "table")
			before += std::count(e.decls[k].text.begin(), e.decls[k].text.end(), '\n') + 1;
	e.decls.pop_back();
	std::string text = trim(msg);
	size_t p = msg.find(file + ":");
	if (p != std::string::npos) {
		p += file.size() + 1;
		line = atoi(msg.c_str() + p);
		size_t a = msg.find(": ", p) + 2;
		text = msg.substr(a, msg.find('\n', a) - a);
	}
	throw EngineError(text, "model", std::max(1, line - before));
}

void parseTable(Decl& d, const std::string& s, const std::vector<Tok>& t, size_t i)
{
	for (; i < t.size() && !is(t[i], ":"); i++)
		if (t[i].t == 's')
			d.file = t[i].s;
	if (++i + 1 < t.size() && t[i].t == 'w' && is(t[i + 1], "<-"))
		d.keySet = t[i].s, i += 2;
	if (d.file.empty() || i >= t.size() || !is(t[i], "["))
		throw unsupported(s);
	for (i++; i < t.size() && !is(t[i], "]"); i++)
		if (t[i].t == 'w')
			d.keys.push_back(t[i].s);
	for (i++; i < t.size(); i++) {
		if (is(t[i], ","))
			continue;
		if (t[i].t != 'w')
			throw unsupported(s);
		d.items.push_back(t[i].s);
		d.columns.push_back(t[i].s);
		if (i + 2 < t.size() && is(t[i + 1], "~"))
			d.columns.back() = t[i + 2].s, i += 2;
	}
}

// The items of the braces that open at t[i], which is left at the closing one: the set of each item.
// dom, when given, gets the indexing with a dummy for every item, and subs those dummies.
std::vector<std::string> braces(const Engine& e, const std::string& s, const std::vector<Tok>& t, size_t& i, std::string* dom, std::string* subs)
{
	std::vector<std::string> r;
	size_t a = ++i;
	int depth = 0;
	bool cond = false;
	for (; i < t.size(); i++) {
		const std::string p = t[i].t == 'p' ? t[i].s : "";
		if (depth == 0 && (p == "," || p == ":" || p == "}")) {
			if (cond && p == "}" && dom)
				*dom += ": " + slice(s, t, a, i);
			if (!cond) {
				size_t m = a;
				while (m < i && !(t[m].t == 'w' && t[m].s == "in"))
					m++;
				r.push_back(m < i ? slice(s, t, m + 1, i) : slice(s, t, a, i));
				if (dom) {
					std::string dummy = m < i ? slice(s, t, a, m) : "";
					int n = m < i ? 0 : e.find(r.back()) ? e.find(r.back())->dimen : 1;
					for (int k = 1; k <= n; k++)
						dummy += (k > 1 ? "," : "") + std::string("_i") + std::to_string(r.size()) + "_" + std::to_string(k);
					if (n > 1)
						dummy = "(" + dummy + ")";
					*dom += (r.size() > 1 ? ", " : "") + dummy + " in " + r.back();
					*subs += (r.size() > 1 ? "," : "") + (dummy[0] == '(' ? dummy.substr(1, dummy.size() - 2) : dummy);
				}
			}
			if (p == "}")
				break;
			if (!cond)
				a = i + 1;
			cond = cond || p == ":";
		}
		if (p == "{" || p == "(" || p == "[")
			depth++;
		else if (p == "}" || p == ")" || p == "]")
			depth--;
	}
	return r;
}

void declare(Engine& e, const std::string& s, const std::vector<Tok>& t)
{
	Decl d;
	size_t i = 1;
	if (t[0].s == "subject")
		d.kind = "subject to", i = 2;
	else if (t[0].s == "s")
		d.kind = "subject to", i = 4;
	else
		d.kind = t[0].s;
	if (i >= t.size() || t[i].t != 'w')
		throw unsupported(s);
	d.name = t[i++].s;
	d.text = s;
	if (e.find(d.name))
		throw EngineError(d.name + " is already defined");
	if (d.kind == "table")
		parseTable(d, s, t, i);
	else {
		if (i < t.size() && t[i].t == 's')
			i++;
		std::string dom, subs;
		if (i < t.size() && is(t[i], "{"))
			d.indexing = braces(e, s, t, i, &dom, &subs);
		d.sum = dom.empty() ? d.name : "sum {" + dom + "} " + d.name + "[" + subs + "]";
		bool dimen = false;
		for (; i < t.size(); i++) {
			bool next = i + 1 < t.size() && (t[i + 1].t == 'n' || t[i + 1].t == 's');
			d.defined = d.defined || is(t[i], ":=");
			if (d.kind == "set" && !dimen && (t[i].s == "within" || is(t[i], ":=")) && i + 1 < t.size()) {
				size_t j = i + 1;
				auto sets = is(t[j], "{") ? braces(e, s, t, j, nullptr, nullptr) : std::vector<std::string>{t[j].s};
				d.dimen = 0;
				for (auto& x : sets)
					d.dimen += e.find(x) ? e.find(x)->dimen : 1;
				dimen = true;
			}
			if (t[i].t != 'w')
				continue;
			if (t[i].s == "symbolic")
				d.symbolic = true;
			else if (t[i].s == "default" && next)
				d.hasDefault = true, d.def = val(t[i + 1]);
			else if (t[i].s == "dimen" && next && t[i + 1].t == 'n')
				d.dimen = (int)t[i + 1].n, dimen = true;
		}
	}
	e.decls.push_back(d);
	e.changed();
	if (d.kind != "table")
		checkModel(e);
}

// The values after ':=' etc.: '(a,b)' one tuple, '.' an empty value, commas ignored.
std::vector<Tuple> items(const std::string& s, const std::vector<Tok>& t, size_t i, size_t end)
{
	std::vector<Tuple> r;
	for (; i < end; i++) {
		if (is(t[i], ","))
			continue;
		if (is(t[i], "(")) {
			Tuple m;
			for (i++; i < end && !is(t[i], ")"); i++) {
				if (is(t[i], ","))
					continue;
				if (t[i].t == 'p')
					throw unsupported(s);
				m.push_back(val(t[i]));
			}
			if (i == end)
				throw unsupported(s);
			r.push_back(m);
		} else if (is(t[i], "."))
			r.push_back({Value()});
		else if (t[i].t == 'p')
			throw unsupported(s);
		else
			r.push_back({val(t[i])});
	}
	return r;
}

Tuple flat(const std::vector<Tuple>& v)
{
	Tuple r;
	for (auto& m : v)
		r.insert(r.end(), m.begin(), m.end());
	return r;
}

void dataStmt(Engine& e, const std::string& s, const std::vector<Tok>& t)
{
	size_t n = t.size(), i = 2;
	auto bad = [&] { return EngineError("wrong number of values in: " + s); };
	if (t[0].s == "set") {
		if (n < 2 || t[1].t != 'w')
			throw unsupported(s);
		const Decl& d = declOf(e, t[1].s, "set");
		Tuple key, acc;
		if (i < n && is(t[i], "[")) {
			size_t j = findTok(t, i, "]");
			key = flat(items(s, t, i + 1, j));
			i = j + 1;
		}
		if (i >= n || !is(t[i], ":="))
			throw unsupported(s);
		std::vector<Tuple> ms;
		for (auto& m : items(s, t, i + 1, n)) {
			if (m.size() != 1) {
				ms.push_back(m);
				continue;
			}
			acc.push_back(m[0]);
			if ((int)acc.size() == d.dimen)
				ms.push_back(acc), acc.clear();
		}
		if (!acc.empty())
			ms.push_back(acc);
		return e.setSet(d, key, ms);
	}
	if (n > 1 && is(t[1], ":")) { // param: [S:] p q := ...
		std::string setName;
		if (n > 3 && t[2].t == 'w' && is(t[3], ":"))
			setName = t[2].s, i = 4;
		size_t j = findTok(t, i, ":=");
		std::vector<const Decl*> ps;
		for (; i < j; i++)
			if (t[i].t == 'w')
				ps.push_back(&declOf(e, t[i].s, "param"));
			else if (!is(t[i], ","))
				throw unsupported(s);
		if (ps.empty() || j == n)
			throw unsupported(s);
		Tuple v = flat(items(s, t, j + 1, n));
		size_t ar = e.arity(*ps[0]), w = ar + ps.size();
		if (v.size() % w)
			throw bad();
		std::vector<Tuple> keys;
		for (size_t r = 0; r < v.size(); r += w)
			keys.emplace_back(v.begin() + r, v.begin() + r + ar);
		if (!setName.empty())
			e.setSet(e.get(setName), {}, keys);
		for (size_t r = 0; r < keys.size(); r++)
			for (size_t c = 0; c < ps.size(); c++)
				if (v[r * w + ar + c].type)
					e.setParam(*ps[c], keys[r], v[r * w + ar + c]);
		return;
	}
	if (n < 2 || t[1].t != 'w')
		throw unsupported(s);
	const Decl& d = declOf(e, t[1].s, "param");
	if (i + 1 < n && t[i].t == 'w' && t[i].s == "default") {
		if (t[i + 1].t == 'p')
			throw unsupported(s);
		if (modelDefault(d))
			throw EngineError("default value for " + d.name + " already specified in model section");
		Decl& m = const_cast<Decl&>(d);
		m.hasDefault = true;
		m.def = val(t[i + 1]);
		e.changed();
		i += 2;
	}
	bool tr = i + 2 < n && is(t[i], "(") && t[i + 1].s == "tr" && is(t[i + 2], ")");
	if (tr)
		i += 3;
	if (i == n)
		return;
	if (is(t[i], ":")) { // param p [(tr)]: c1 c2 := r1 v v ...
		size_t j = findTok(t, i, ":=");
		if (j == n)
			throw unsupported(s);
		Tuple cols = flat(items(s, t, i + 1, j)), v = flat(items(s, t, j + 1, n));
		size_t w = cols.size() + 1;
		if (v.size() % w)
			throw bad();
		for (size_t r = 0; r < v.size(); r += w)
			for (size_t c = 0; c < cols.size(); c++)
				if (v[r + 1 + c].type)
					e.setParam(d, tr ? Tuple{cols[c], v[r]} : Tuple{v[r], cols[c]}, v[r + 1 + c]);
		return;
	}
	if (!is(t[i], ":="))
		throw unsupported(s);
	Tuple v = flat(items(s, t, i + 1, n));
	size_t ar = e.arity(d);
	if (v.size() % (ar + 1))
		throw bad();
	for (size_t r = 0; r < v.size(); r += ar + 1)
		if (v[r + ar].type)
			e.setParam(d, Tuple(v.begin() + r, v.begin() + r + ar), v[r + ar]);
}

void display(Engine& e, const std::vector<std::string>& args)
{
	std::string out;
	for (auto a : args) {
		a = trim(a);
		Ref r;
		try {
			r = e.parseRef(a);
		} catch (const EngineError&) {}
		if (!e.find(r.name)) {
			out += a + " = " + e.getValue(a).toString() + "\n";
			continue;
		}
		const Decl& d = e.get(r.name);
		if (d.kind == "set") {
			auto line = [&](const Tuple& k) {
				out += "set " + r.name + (k.empty() ? "" : "[" + join(k, ",", false) + "]") + " :=";
				for (auto& m : e.setMembers(d, k))
					out += " " + member(m, false);
				out += ";\n";
			};
			if (r.subscripted || d.indexing.empty())
				line(r.key);
			else
				for (auto& m : e.store[d.name].members)
					line(m.first);
		} else if (r.subscripted || d.indexing.empty())
			out += a + " = " + e.suffix(d, r.key, r.suffix).toString() + "\n";
		else {
			out += a + " :=\n";
			for (auto& k : e.instanceKeys(d))
				out += join(k, " ", false) + " " + e.suffix(d, k, r.suffix).toString() + "\n";
			out += ";\n";
		}
	}
	e.output(K_DISPLAY, out);
}

void showNames(Engine& e, const std::vector<std::string>& names)
{
	std::string r;
	for (auto& n : names)
		r += e.get(n).text + ";\n";
	e.output(K_SHOW, r);
}

void expandNames(Engine& e, const std::vector<std::string>& names)
{
	std::string r;
	for (auto& n : names)
		for (auto& l : e.expand(e.get(n)))
			r += l + "\n";
	e.output(K_EXPAND, r);
}

void runFile(Engine& e, const std::string& file, bool data);

void exec(Engine& e, const std::string& s, bool& data)
{
	auto t = lex(s);
	size_t n = t.size();
	if (!n)
		return;
	std::string w = t[0].t == 'w' ? t[0].s : "";
	auto fileArg = [&] { return n == 2 && t[1].t == 's' ? t[1].s : trim(s.substr(t[0].end)); };
	if (data && (w == "set" || w == "param"))
		return dataStmt(e, s, t);
	if (w == "data" || w == "model") {
		if (n == 1)
			data = w == "data";
		else
			runFile(e, fileArg(), w == "data");
		return;
	}
	if (w == "include" && n > 1)
		return runFile(e, fileArg(), data);
	if (w == "end" && n == 1)
		return;
	if (!data && (w == "set" || w == "param" || w == "var" || w == "minimize" || w == "maximize" || w == "table"
			|| (w == "subject" && n > 1 && t[1].s == "to") || s.compare(0, 4, "s.t.") == 0))
		return declare(e, s, t);
	if (w == "let" || w == "fix" || w == "unfix" || w == "drop" || w == "restore") {
		size_t a = findTok(t, 1, ":=");
		Ref r = e.parseRef(slice(s, t, 1, a));
		const Decl& d = e.get(r.name);
		bool has = a < n;
		Value v;
		if (has) {
			if (a + 2 != n || t[a + 1].t == 'p')
				throw unsupported(s);
			v = val(t[a + 1]);
		}
		if (w == "let") {
			if (has && d.kind == "param" && r.suffix.empty())
				e.setParam(d, r.key, v);
			else if (has && d.kind == "var") {
				if (v.type != 1)
					throw EngineError(d.name + " is numeric: cannot take '" + v.str + "'");
				e.setSuffix(d, r.key, r.suffix, v.num);
			} else
				throw unsupported(s);
			return;
		}
		if (has && (w != "fix" || v.type != 1))
			throw unsupported(s);
		for (auto& k : !r.subscripted && e.arity(d) ? e.instanceKeys(d) : std::vector<Tuple>{r.key})
			if (w == "fix")
				e.fix(d, k, has ? &v.num : nullptr);
			else if (w == "unfix")
				e.unfix(d, k);
			else
				e.drop(d, k, w == "drop");
		return;
	}
	if (w == "option" && (n == 2 || n == 3) && t[1].t == 'w') {
		const std::string& name = t[1].s;
		if (n == 3) {
			if (t[2].t == 'p')
				throw unsupported(s);
			e.options[name] = t[2].t == 'n' ? formatNumber(t[2].n) : t[2].s;
			return;
		}
		auto o = e.options.find(name);
		e.output(K_OPTION, o == e.options.end() ? "option " + name + " not set;\n"
			: "option " + name + " " + (number(o->second) ? o->second : Value(o->second).quoted()) + ";\n");
		return;
	}
	if (w == "solve" && n == 1)
		return e.solve();
	if (w == "display" && n > 1) {
		std::vector<std::string> args;
		size_t a = 1;
		int depth = 0;
		for (size_t i = 1; i <= n; i++)
			if (i == n || (depth == 0 && is(t[i], ",")))
				args.push_back(slice(s, t, a, i)), a = i + 1;
			else if (is(t[i], "[") || is(t[i], "(") || is(t[i], "{"))
				depth++;
			else if (is(t[i], "]") || is(t[i], ")") || is(t[i], "}"))
				depth--;
		if (std::find(args.begin(), args.end(), "") != args.end())
			throw unsupported(s);
		return display(e, args);
	}
	if ((w == "show" || w == "expand") && n > 1) {
		std::vector<std::string> names;
		for (size_t i = 1; i < n; i++)
			if (t[i].t == 'w')
				names.push_back(t[i].s);
			else if (!is(t[i], ","))
				throw unsupported(s);
		return w == "show" ? showNames(e, names) : expandNames(e, names);
	}
	if (w == "read" && n == 3 && t[1].s == "table" && t[2].t == 'w')
		return e.readTable(t[2].s);
	if (w == "reset" && n == 1)
		return e.reset();
	if (w == "cd") {
		if (n == 1)
			return e.output(K_MISC, e.dir + "\n");
		std::string d = fileArg();
		e.cd(&d);
		return;
	}
	throw unsupported(s);
}

void runText(Engine& e, const std::string& text, const std::string& src, bool data)
{
	for (auto& st : split(text)) {
		if (e.interrupted)
			break;
		try {
			exec(e, st.text, data);
		} catch (const Located&) {
			throw;
		} catch (const EngineError& x) {
			throw Located(x.what(), src.empty() ? x.source : src, x.line ? st.line + x.line - 1 : st.line, x.offset);
		} catch (const std::exception& x) {
			throw Located(x.what(), src, st.line);
		}
	}
}

void runFile(Engine& e, const std::string& file, bool data)
{
	std::ifstream in(e.path(file));
	if (!in)
		throw EngineError("cannot open " + file, file);
	std::stringstream ss;
	ss << in.rdbuf();
	runText(e, ss.str(), file, data);
}

// Runs f under the lock; an error goes to the error handler.
template <class F> void routed(Engine& e, F f)
{
	std::lock_guard<std::recursive_mutex> g(e.mtx);
	e.interrupted = false;
	try {
		f();
	} catch (const EngineError& x) {
		callError(e.errorHandler, x);
	} catch (const std::exception& x) {
		callError(e.errorHandler, EngineError(x.what()));
	}
}

std::vector<std::string> csv(const std::string& l)
{
	std::vector<std::string> r(1);
	bool q = false;
	for (size_t i = 0; i < l.size(); i++) {
		char c = l[i];
		if (c == '"' && q && i + 1 < l.size() && l[i + 1] == '"')
			r.back() += c, i++;
		else if (c == '"')
			q = !q;
		else if (c == ',' && !q)
			r.emplace_back();
		else
			r.back() += c;
	}
	for (auto& f : r)
		f = trim(f);
	return r;
}

Value cell(const std::string& f)
{
	double x;
	return number(f, &x) ? Value(x) : Value(f);
}

} // namespace

std::string entityType(const Decl& d)
{
	static const std::map<std::string, std::string> m{{"var", "variable"}, {"subject to", "constraint"},
		{"minimize", "objective"}, {"maximize", "objective"}, {"param", "parameter"}, {"set", "set"}, {"table", "table"}};
	return m.at(d.kind);
}

void Engine::eval(const std::string& statements) { routed(*this, [&] { runText(*this, statements, "", false); }); }
void Engine::read(const std::string& file) { routed(*this, [&] { runFile(*this, file, false); }); }
void Engine::readData(const std::string& file) { routed(*this, [&] { runFile(*this, file, true); }); }

void Engine::readTable(const std::string& name)
{
	const Decl& d = get(name);
	if (d.kind != "table")
		throw EngineError(name + " is not a table");
	std::ifstream in(path(d.file));
	if (!in)
		throw EngineError("cannot open " + d.file, d.file);
	std::vector<std::vector<std::string>> rows;
	for (std::string l; std::getline(in, l);)
		if (!trim(l).empty())
			rows.push_back(csv(l));
	std::vector<std::string> head = rows.empty() ? std::vector<std::string>() : rows[0];
	auto col = [&](const std::string& c) {
		auto k = std::find(head.begin(), head.end(), c);
		if (k == head.end())
			throw EngineError("table " + name + ": no column " + c + " in " + d.file);
		return size_t(k - head.begin());
	};
	std::vector<size_t> kc, ic;
	for (auto& k : d.keys)
		kc.push_back(col(k));
	for (auto& c : d.columns)
		ic.push_back(col(c));
	std::vector<Tuple> keys;
	for (size_t r = 1; r < rows.size(); r++) {
		keys.emplace_back();
		for (size_t c : kc)
			keys.back().push_back(cell(c < rows[r].size() ? rows[r][c] : ""));
	}
	if (!d.keySet.empty())
		setSet(get(d.keySet), {}, keys);
	for (size_t r = 1; r < rows.size(); r++)
		for (size_t i = 0; i < ic.size(); i++)
			if (ic[i] < rows[r].size() && !rows[r][ic[i]].empty())
				setParam(get(d.items[i]), keys[r - 1], cell(rows[r][ic[i]]));
}

void Engine::reset()
{
	decls.clear();
	store.clear();
	sol = Solution();
	changed();
}

void Engine::close()
{
	for (auto& t : threads)
		if (t.get_id() == std::this_thread::get_id())
			t.detach();
		else if (t.joinable())
			t.join();
	threads.clear();
}

std::string Engine::cd(const std::string* d)
{
	if (d) {
		fs::path p = fs::weakly_canonical(path(*d));
		if (!fs::is_directory(p))
			throw EngineError(*d + " is not a directory");
		dir = p.string();
	}
	return dir;
}

std::string Engine::path(const std::string& file) const
{
	return fs::path(file).is_absolute() ? file : (fs::path(dir) / file).string();
}

const Decl* Engine::find(const std::string& name) const
{
	for (auto& d : decls)
		if (d.name == name)
			return &d;
	return nullptr;
}

const Decl& Engine::get(const std::string& name) const
{
	if (const Decl* d = find(name))
		return *d;
	throw EngineError(name + " is not defined");
}

int Engine::arity(const Decl& d) const
{
	int n = 0;
	for (auto& s : d.indexing)
		n += get(s).dimen;
	return n;
}

std::vector<Tuple> Engine::indexKeys(const Decl& d) const
{
	std::vector<Tuple> r{Tuple()};
	for (auto& s : d.indexing) {
		std::vector<Tuple> next;
		for (auto& a : r)
			for (auto& m : setMembers(get(s), {})) {
				next.push_back(a);
				next.back().insert(next.back().end(), m.begin(), m.end());
			}
		r.swap(next);
	}
	return r;
}

void Engine::checkKey(const Decl& d, const Tuple& key) const
{
	size_t n = arity(d), p = 0;
	if (key.size() != n)
		throw EngineError(d.name + " takes " + std::to_string(n) + " subscripts, not " + std::to_string(key.size()));
	for (auto& s : d.indexing) {
		const Decl& sd = get(s);
		Tuple part(key.begin() + p, key.begin() + p + sd.dimen);
		p += sd.dimen;
		auto& ms = setMembers(sd, {});
		if (std::find(ms.begin(), ms.end(), part) == ms.end())
			throw EngineError(refName(d.name, key) + " is outside the indexing");
	}
}

Value Engine::param(const Decl& d, const Tuple& key) const
{
	checkKey(d, key);
	auto s = store.find(d.name);
	if (s != store.end()) {
		auto v = s->second.values.find(key);
		if (v != s->second.values.end())
			return v->second;
	}
	if (d.hasDefault)
		return d.def;
	if (d.defined && compute(d.name).values.count(key))
		return compute(d.name).values.at(key);
	throw EngineError("no value for " + refName(d.name, key));
}

void Engine::setParam(const Decl& d, const Tuple& key, const Value& v)
{
	checkKey(d, key);
	if (v.type == 2 && !d.symbolic)
		throw EngineError(d.name + " is numeric: cannot take '" + v.str + "'");
	store[d.name].values[key] = v;
	changed();
}

const std::vector<Tuple>& Engine::setMembers(const Decl& d, const Tuple& key) const
{
	auto s = store.find(d.name);
	if (s != store.end()) {
		auto m = s->second.members.find(key);
		if (m != s->second.members.end())
			return m->second;
	}
	if (d.defined && compute(d.name).members.count(key))
		return compute(d.name).members.at(key);
	throw EngineError("no data for set " + refName(d.name, key));
}

void Engine::setSet(const Decl& d, const Tuple& key, const std::vector<Tuple>& members)
{
	for (auto& m : members)
		if ((int)m.size() != d.dimen)
			throw EngineError(d.name + " has dimen " + std::to_string(d.dimen) + ": cannot take " + tupleToString(m));
	checkKey(d, key);
	store[d.name].members[key] = members;
	changed();
}

Ref Engine::parseRef(const std::string& text) const
{
	auto t = lex(text);
	size_t i = 1, n = t.size();
	Ref r;
	if (!n || t[0].t != 'w' || isdigit((unsigned char)t[0].s[0]))
		throw unsupported(trim(text));
	r.name = t[0].s;
	if (i < n && is(t[i], "[")) {
		r.subscripted = true;
		for (i++; i < n && !is(t[i], "]"); i++) {
			if (t[i].t == 'p')
				throw unsupported(trim(text));
			r.key.push_back(val(t[i]));
			if (i + 1 < n && is(t[i + 1], ","))
				i++;
		}
		if (i++ >= n)
			throw unsupported(trim(text));
	}
	if (i + 1 < n && is(t[i], ".") && t[i + 1].t == 'w')
		r.suffix = t[i + 1].s, i += 2;
	if (i != n)
		throw unsupported(trim(text));
	return r;
}

Value Engine::getValue(const std::string& expr)
{
	auto t = lex(expr);
	if (t.size() == 1 && (t[0].t == 'n' || t[0].t == 's'))
		return val(t[0]);
	if (t.size() == 1 && t[0].s == "solve_result")
		return Value(sol.result);
	if (t.size() == 1 && t[0].s == "solve_result_num")
		return Value((double)sol.resultNum);
	if (t.size() == 1 && t[0].s == "solve_message")
		return Value(sol.message);
	Ref r;
	try {
		r = parseRef(expr);
	} catch (const EngineError&) {
		for (auto& k : t)
			if (const Decl* d = k.t == 'w' ? find(k.s) : nullptr; d && d->kind != "set" && d->kind != "param")
				throw;
		auto& v = compute(expr).values;
		if (!v.count(Tuple()))
			throw;
		return v.at(Tuple());
	}
	const Decl& d = get(r.name);
	if (!r.subscripted && arity(d))
		throw EngineError(r.name + " is indexed");
	return suffix(d, r.key, r.suffix);
}

std::string Engine::modelText() const
{
	std::string r;
	for (auto& d : decls)
		if (d.kind != "table")
			r += d.text + ";\n";
	return r;
}

std::string Engine::dataText() const
{
	static const Store none;
	std::string r = "data;\n";
	for (auto& d : decls) {
		auto it = store.find(d.name);
		const Store& s = it == store.end() ? none : it->second;
		if (d.kind == "set")
			for (auto& [k, ms] : s.members) {
				r += "set " + d.name + (k.empty() ? "" : "[" + join(k, ",", true) + "]") + " :=";
				for (auto& m : ms)
					r += " " + member(m, true);
				r += ";\n";
			}
		else if (d.kind == "param") {
			bool def = d.hasDefault && !modelDefault(d);
			if (s.values.empty() && !def)
				continue;
			r += "param " + d.name + (def ? " default " + d.def.quoted() : "") + " :=";
			for (auto& [k, v] : s.values) {
				try {
					checkKey(d, k); // values kept for members a set no longer has are left out
				} catch (const EngineError&) {
					continue;
				}
				r += (k.empty() ? "" : " " + join(k, " ", true)) + " " + v.quoted();
			}
			r += ";\n";
		}
	}
	return r + "end;\n";
}

void Engine::output(int kind, const std::string& text)
{
	if (capture)
		*capture += text;
	else
		callOutput(outputHandler, kind, text);
}

void Engine::warning(const std::string& msg)
{
	auto o = options.find("route_warnings");
	if (o != options.end() && (o->second == "1" || o->second == "true"))
		callWarning(errorHandler, EngineError(msg));
	else
		output(K_MISC, "Warning: " + msg + "\n");
}

} // namespace stub

using namespace stub;

namespace {

template <class F> auto locked(void* p, F f)
{
	return guard([&] {
		Engine& e = *(Engine*)p;
		std::lock_guard<std::recursive_mutex> g(e.mtx);
		return f(e);
	});
}

template <class F> void async(void* p, void* r, F f)
{
	guard([&] {
		Engine& e = *(Engine*)p;
		e.busy = true;
		e.threads.emplace_back([&e, r, f] {
			try {
				std::lock_guard<std::recursive_mutex> g(e.mtx);
				f(e);
			} catch (const std::exception& x) {
				std::cerr << "Error: " << x.what() << "\n";
			} catch (...) {
				std::cerr << "Error: unknown native error\n";
			}
			e.busy = false;
			callRun((RunnableObj*)r);
		});
	});
}

// Option text as an int (0), a double (1) or a bool (2).
void* numOption(void* p, const char* name, int kind)
{
	return locked(p, [&](Engine& e) {
		OptionalObj o;
		auto it = e.options.find(name);
		if (it != e.options.end()) {
			const std::string& s = it->second;
			char* end;
			double d = 0;
			bool ok;
			if (kind == 0)
				d = strtol(s.c_str(), &end, 10), ok = !s.empty() && !*end;
			else if (kind == 1)
				ok = number(s, &d);
			else
				d = s == "1" || s == "true", ok = d || s == "0" || s == "false";
			if (!ok)
				throw EngineError(std::string("option ") + name + " is not " + (kind == 0 ? "an integer" : kind == 1 ? "a number" : "a bool"));
			o.has = true;
			o.v = Value(d);
		}
		return (void*)new OptionalObj(o);
	});
}

} // namespace

EXPORT void* CSharp_new_SELVONEXBase__SWIG_0()
{
	return guard([] {
		std::string dir = fs::current_path().string();
		auto* e = new Engine;
		e->dir = dir;
		return (void*)e;
	});
}

EXPORT void CSharp_delete_SELVONEXBase(void* p)
{
	guard([&] {
		((Engine*)p)->close();
		delete (Engine*)p;
	});
}

EXPORT void CSharp_SELVONEXBase_close(void* p) { guard([&] { ((Engine*)p)->close(); }); }
EXPORT void CSharp_SELVONEXBase_eval(void* p, const char* s) { guard([&] { ((Engine*)p)->eval(s); }); }
EXPORT void CSharp_SELVONEXBase_reset(void* p) { locked(p, [](Engine& e) { e.reset(); }); }
EXPORT void CSharp_SELVONEXBase_solve(void* p) { locked(p, [](Engine& e) { routed(e, [&] { e.solve(); }); }); }
EXPORT void CSharp_SELVONEXBase_read(void* p, const char* f) { guard([&] { ((Engine*)p)->read(f); }); }
EXPORT void CSharp_SELVONEXBase_readData(void* p, const char* f) { guard([&] { ((Engine*)p)->readData(f); }); }
EXPORT void CSharp_SELVONEXBase_readTable(void* p, const char* n) { locked(p, [&](Engine& e) { e.readTable(n); }); }
EXPORT char* CSharp_SELVONEXBase_cd__SWIG_0(void* p) { return locked(p, [](Engine& e) { return managedString(e.cd(nullptr)); }); }

EXPORT char* CSharp_SELVONEXBase_cd__SWIG_1(void* p, const char* d)
{
	return locked(p, [&](Engine& e) {
		std::string s(d);
		return managedString(e.cd(&s));
	});
}

EXPORT void CSharp_SELVONEXBase_interrupt(void* p) { guard([&] { ((Engine*)p)->interrupted = true; }); }
EXPORT int CSharp_SELVONEXBase_isBusy(void* p) { return guard([&] { return (int)((Engine*)p)->busy; }); }

EXPORT char* CSharp_SELVONEXBase_getOutput(void* p, const char* s)
{
	return locked(p, [&](Engine& e) {
		std::string out;
		e.capture = &out;
		try {
			e.eval(s);
		} catch (...) {
			e.capture = nullptr;
			throw;
		}
		e.capture = nullptr;
		return managedString(out);
	});
}

EXPORT void* CSharp_SELVONEXBase_getValue(void* p, const char* s) { return locked(p, [&](Engine& e) { return (void*)new Value(e.getValue(s)); }); }
EXPORT void CSharp_SELVONEXBase_setOption(void* p, const char* n, const char* v) { locked(p, [&](Engine& e) { e.options[n] = v; }); }
EXPORT void CSharp_SELVONEXBase_setIntOption(void* p, const char* n, int v) { locked(p, [&](Engine& e) { e.options[n] = std::to_string(v); }); }
EXPORT void CSharp_SELVONEXBase_setDblOption(void* p, const char* n, double v) { locked(p, [&](Engine& e) { e.options[n] = formatNumber(v); }); }
EXPORT void CSharp_SELVONEXBase_setBoolOption(void* p, const char* n, int v) { locked(p, [&](Engine& e) { e.options[n] = v ? "1" : "0"; }); }

EXPORT void* CSharp_SELVONEXBase_getOption(void* p, const char* n)
{
	return locked(p, [&](Engine& e) {
		auto* o = new OptionalObj;
		auto it = e.options.find(n);
		if (it != e.options.end())
			o->has = true, o->v = Value(it->second);
		return (void*)o;
	});
}

EXPORT void* CSharp_SELVONEXBase_getIntOption(void* p, const char* n) { return numOption(p, n, 0); }
EXPORT void* CSharp_SELVONEXBase_getDblOption(void* p, const char* n) { return numOption(p, n, 1); }
EXPORT void* CSharp_SELVONEXBase_getBoolOption(void* p, const char* n) { return numOption(p, n, 2); }

EXPORT char* CSharp_SELVONEXBase_toString(void* p)
{
	return locked(p, [](Engine& e) {
		return managedString(std::string("selvonex stand-in engine over GLPK ") + glp_version() + ", directory " + e.dir);
	});
}

EXPORT void CSharp_SELVONEXBase_display__SWIG_1(void* p, const char** a, int n)
{
	locked(p, [&](Engine& e) { display(e, std::vector<std::string>(a, a + n)); });
}

EXPORT void CSharp_SELVONEXBase_show(void* p, void* a) { locked(p, [&](Engine& e) { showNames(e, ((EntityArgsObj*)a)->names); }); }
EXPORT void CSharp_SELVONEXBase_expand(void* p, void* a) { locked(p, [&](Engine& e) { expandNames(e, ((EntityArgsObj*)a)->names); }); }

EXPORT void* CSharp_SELVONEXBase_getData(void* p, const char** s, int n)
{
	return locked(p, [&](Engine& e) { return (void*)new DataFrame(e.getData(std::vector<std::string>(s, s + n))); });
}

EXPORT void CSharp_SELVONEXBase_setData__SWIG_0(void* p, void* df, const char* set)
{
	locked(p, [&](Engine& e) {
		std::string s = set ? set : "";
		e.setData(*(DataFrame*)df, set ? &s : nullptr);
	});
}

EXPORT void CSharp_SELVONEXBase_setData__SWIG_1(void* p, void* df) { locked(p, [&](Engine& e) { e.setData(*(DataFrame*)df, nullptr); }); }

EXPORT void CSharp_SELVONEXBase_setOutputHandler(void* p, void* h)
{
	locked(p, [&](Engine& e) { e.outputHandler = h ? (OutputHandlerObj*)h : &e.defaultOutput; });
}

EXPORT void CSharp_SELVONEXBase_setErrorHandler(void* p, void* h)
{
	locked(p, [&](Engine& e) { e.errorHandler = h ? (ErrorHandlerObj*)h : &e.defaultError; });
}

EXPORT void CSharp_SELVONEXBase_evalAsync(void* p, const char* s, void* r)
{
	std::string text = s ? s : "";
	async(p, r, [text](Engine& e) { e.eval(text); });
}

EXPORT void CSharp_SELVONEXBase_readAsync(void* p, const char* f, void* r)
{
	std::string file = f ? f : "";
	async(p, r, [file](Engine& e) { e.read(file); });
}

EXPORT void CSharp_SELVONEXBase_readDataAsync(void* p, const char* f, void* r)
{
	std::string file = f ? f : "";
	async(p, r, [file](Engine& e) { e.readData(file); });
}

EXPORT void CSharp_SELVONEXBase_solveAsync(void* p, void* r)
{
	async(p, r, [](Engine& e) { routed(e, [&] { e.solve(); }); });
}
