// Part of the plain stand-in for csharpswigwrapper: data frames, their rows, columns and iterators.
#include "stub.h"
#include <algorithm>

namespace stub {

int DataFrame::findRow(const Tuple& key) const
{
	if (key.size() == nindex)
		for (size_t i = 0; i < rows.size(); i++)
			if (std::equal(key.begin(), key.end(), rows[i].begin()))
				return (int)i;
	return -1;
}

size_t DataFrame::col(const std::string& header) const
{
	auto it = std::find(headers.begin(), headers.end(), header);
	if (it == headers.end())
		throw EngineError("no column " + header);
	return it - headers.begin();
}

void DataFrame::addRow(const std::vector<Value>& row)
{
	if (row.size() != headers.size())
		throw EngineError("the row has " + std::to_string(row.size()) + " values, the frame " + std::to_string(headers.size()) + " columns");
	int i = nindex ? findRow(Tuple(row.begin(), row.begin() + nindex)) : -1;
	if (i < 0)
		rows.push_back(row);
	else
		rows[i] = row;
}

std::string DataFrame::toString() const
{
	std::string s;
	for (size_t i = 0; i < headers.size(); i++)
		s += (i ? "  " : "") + headers[i];
	s += "\n";
	for (auto& r : rows) {
		for (size_t i = 0; i < r.size(); i++)
			s += (i ? "  " : "") + r[i].toString();
		s += "\n";
	}
	return s;
}

} // namespace stub

using namespace stub;

namespace {

struct Column {
	DataFrame* df;
	size_t c;
};

// An iterator over a row's values (row set) or over a column's values (df, c).
struct Iter {
	const Tuple* row;
	DataFrame* df;
	size_t c, pos;
	const Value& get() const { return row ? row->at(pos) : df->rows.at(pos).at(c); }
};

template <class T> T& o(void* p)
{
	return *static_cast<T*>(p);
}

Value val(const double* a, size_t i)
{
	return Value(a[i]);
}

Value val(const char** a, size_t i)
{
	return Value(std::string(a[i]));
}

Tuple* findRow(void* p, const Tuple& key)
{
	DataFrame& df = o<DataFrame>(p);
	if (key.size() != df.nindex)
		throw EngineError("the key has " + std::to_string(key.size()) + " values, the frame " + std::to_string(df.nindex) + " index columns");
	int i = df.findRow(key);
	if (i < 0)
		throw EngineError("no row " + tupleToString(key));
	return &df.rows[i];
}

template <class A> void addColumn(void* p, const char* header, A values)
{
	DataFrame& df = o<DataFrame>(p);
	if (std::count(df.headers.begin(), df.headers.end(), header))
		throw EngineError(std::string("column ") + header + " exists already");
	df.headers.push_back(header);
	for (size_t i = 0; i < df.rows.size(); i++)
		df.rows[i].push_back(values ? val(values, i) : Value());
}

template <class A> void setColumn(void* p, const char* header, A values, unsigned n)
{
	DataFrame& df = o<DataFrame>(p);
	size_t c = df.col(header);
	if (n != df.rows.size())
		throw EngineError("the frame has " + std::to_string(df.rows.size()) + " rows, not " + std::to_string(n));
	for (size_t i = 0; i < n; i++)
		df.rows[i][c] = val(values, i);
}

template <class K, class V> void setArray(void* p, K keys, V values, unsigned n)
{
	DataFrame& df = o<DataFrame>(p);
	if (df.nindex != 1 || df.headers.size() != 2)
		throw EngineError("setArray needs a frame of one index column and two columns");
	for (size_t i = 0; i < n; i++)
		df.addRow({val(keys, i), val(values, i)});
}

template <class R, class C, class V> void setMatrix(void* p, R rk, unsigned rown, C ck, unsigned coln, V values)
{
	DataFrame& df = o<DataFrame>(p);
	if (df.nindex != 2 || df.headers.size() != 3)
		throw EngineError("setMatrix needs a frame of two index columns and three columns");
	for (size_t i = 0; i < rown; i++)
		for (size_t j = 0; j < coln; j++)
			df.addRow({val(rk, i), val(ck, j), val(values, i * coln + j)});
}

bool equal(void* a, void* b)
{
	DataFrame &x = o<DataFrame>(a), &y = o<DataFrame>(b);
	return x.nindex == y.nindex && x.headers == y.headers && x.rows == y.rows;
}

using D = const double*;
using S = const char**;

} // namespace

EXPORT void* CSharp_new_DataFrameBase__SWIG_0(unsigned nindex)
{
	return guard([&] { return new DataFrame{nindex}; });
}

EXPORT void* CSharp_new_DataFrameBase__SWIG_1(void* a)
{
	return guard([&] { return new DataFrame{0, o<EntityArgsObj>(a).names}; });
}

EXPORT void* CSharp_new_DataFrameBase__SWIG_2(void* other)
{
	return guard([&] { return new DataFrame(o<DataFrame>(other)); });
}

EXPORT void CSharp_delete_DataFrameBase(void* p)
{
	delete (DataFrame*)p;
}

EXPORT void* CSharp_DataFrameBase_factory(int nindex, const char** headers, int count)
{
	return guard([&] {
		if (nindex < 0 || nindex > count)
			throw EngineError("a frame of " + std::to_string(count) + " columns cannot have " + std::to_string(nindex) + " index columns");
		return new DataFrame{(size_t)nindex, std::vector<std::string>(headers, headers + count)};
	});
}

EXPORT void* CSharp_DataFrameBase_clone(void* p, void* other)
{
	return guard([&] {
		o<DataFrame>(p) = o<DataFrame>(other);
		return p;
	});
}

EXPORT void* CSharp_DataFrameBase_impl(void* p)
{
	return p;
}

EXPORT int CSharp_DataFrameBase_equals(void* a, void* b)
{
	return guard([&] { return (int)equal(a, b); });
}

EXPORT int CSharp_DataFrameBase_differs(void* a, void* b)
{
	return guard([&] { return (int)!equal(a, b); });
}

EXPORT void CSharp_DataFrameBase_reserve(void*, unsigned)
{
}

EXPORT unsigned CSharp_DataFrameBase_getNumCols(void* p)
{
	return guard([&] { return (unsigned)o<DataFrame>(p).headers.size(); });
}

EXPORT unsigned CSharp_DataFrameBase_getNumRows(void* p)
{
	return guard([&] { return (unsigned)o<DataFrame>(p).rows.size(); });
}

EXPORT unsigned CSharp_DataFrameBase_getNumIndices(void* p)
{
	return guard([&] { return (unsigned)o<DataFrame>(p).nindex; });
}

EXPORT void* CSharp_DataFrameBase_getHeaders(void* p)
{
	return guard([&] { return new StringArrayObj{o<DataFrame>(p).headers}; });
}

EXPORT char* CSharp_DataFrameBase_toString(void* p)
{
	return guard([&] { return managedString(o<DataFrame>(p).toString()); });
}

EXPORT void CSharp_DataFrameBase_addRow__SWIG_0(void* p, void* t)
{
	guard([&] { o<DataFrame>(p).addRow(o<Tuple>(t)); });
}

EXPORT void CSharp_DataFrameBase_addRow__SWIG_5(void* p, void* t)
{
	guard([&] { o<DataFrame>(p).addRow(o<Tuple>(t)); });
}

EXPORT void CSharp_DataFrameBase_addRow__SWIG_1(void* p, void* a)
{
	guard([&] { o<DataFrame>(p).addRow({o<Value>(a)}); });
}

EXPORT void CSharp_DataFrameBase_addRow__SWIG_2(void* p, void* a, void* b)
{
	guard([&] { o<DataFrame>(p).addRow({o<Value>(a), o<Value>(b)}); });
}

EXPORT void CSharp_DataFrameBase_addRow__SWIG_3(void* p, void* a, void* b, void* c)
{
	guard([&] { o<DataFrame>(p).addRow({o<Value>(a), o<Value>(b), o<Value>(c)}); });
}

EXPORT void CSharp_DataFrameBase_addRow__SWIG_4(void* p, void* a, void* b, void* c, void* d)
{
	guard([&] { o<DataFrame>(p).addRow({o<Value>(a), o<Value>(b), o<Value>(c), o<Value>(d)}); });
}

EXPORT void* CSharp_DataFrameBase_getRow__SWIG_0(void* p, void* key)
{
	return guard([&] { return new Tuple(*findRow(p, {o<Value>(key)})); });
}

EXPORT void* CSharp_DataFrameBase_getRow__SWIG_1(void* p, void* key)
{
	return guard([&] { return new Tuple(*findRow(p, o<Tuple>(key))); });
}

EXPORT void* CSharp_DataFrameBase_getRow__SWIG_2(void* p)
{
	return guard([&] { return new Tuple(*findRow(p, {})); });
}

EXPORT void* CSharp_DataFrameBase_getRow__SWIG_3(void* p, void* key)
{
	return guard([&] { return new Tuple(*findRow(p, o<Tuple>(key))); });
}

EXPORT void* CSharp_DataFrameBase_getRowByIndex(void* p, unsigned i)
{
	return guard([&] { return new Tuple(o<DataFrame>(p).rows.at(i)); });
}

EXPORT void* CSharp_DataFrameBase_getColumn(void* p, const char* header)
{
	return guard([&] { return new Column{(DataFrame*)p, o<DataFrame>(p).col(header)}; });
}

EXPORT void CSharp_DataFrameBase_setValueSWIG__SWIG_0(void* p, void* key, const char* header, void* v)
{
	guard([&] { (*findRow(p, o<Tuple>(key)))[o<DataFrame>(p).col(header)] = o<Value>(v); });
}

EXPORT void CSharp_DataFrameBase_setValueSWIG__SWIG_1(void* p, unsigned r, unsigned c, void* v)
{
	guard([&] { o<DataFrame>(p).rows.at(r).at(c) = o<Value>(v); });
}

EXPORT void CSharp_DataFrameBase_addColumnSWIG__SWIG_0(void* p, const char* header)
{
	guard([&] { addColumn(p, header, D()); });
}

EXPORT void CSharp_DataFrameBase_addColumnSWIG__SWIG_1(void* p, const char* header, S values)
{
	guard([&] { addColumn(p, header, values); });
}

EXPORT void CSharp_DataFrameBase_addColumnSWIG__SWIG_2(void* p, const char* header, D values)
{
	guard([&] { addColumn(p, header, values); });
}

EXPORT void CSharp_DataFrameBase_setColumnSWIG__SWIG_0(void* p, const char* header, S values, unsigned n)
{
	guard([&] { setColumn(p, header, values, n); });
}

EXPORT void CSharp_DataFrameBase_setColumnSWIG__SWIG_1(void* p, const char* header, D values, unsigned n)
{
	guard([&] { setColumn(p, header, values, n); });
}

#define SET_ARRAY(N, K, V) \
	EXPORT void CSharp_DataFrameBase_setArraySWIG__SWIG_##N(void* p, K k, V v, unsigned n) { guard([&] { setArray(p, k, v, n); }); }
SET_ARRAY(0, D, D)
SET_ARRAY(1, S, D)
SET_ARRAY(2, D, S)
SET_ARRAY(3, S, S)

#define SET_MATRIX(N, R, C, V) \
	EXPORT void CSharp_DataFrameBase_setMatrixSWIG__SWIG_##N(void* p, R r, unsigned rn, C c, unsigned cn, V v) \
	{ \
		guard([&] { setMatrix(p, r, rn, c, cn, v); }); \
	}
SET_MATRIX(0, D, D, D)
SET_MATRIX(1, S, S, D)
SET_MATRIX(2, D, S, D)
SET_MATRIX(3, S, D, D)
SET_MATRIX(4, D, D, S)
SET_MATRIX(5, D, S, S)
SET_MATRIX(6, S, D, S)
SET_MATRIX(7, S, S, S)

EXPORT unsigned CSharp_DataFrameColumn_size(void* p)
{
	return guard([&] { return (unsigned)o<Column>(p).df->rows.size(); });
}

EXPORT void* CSharp_DataFrameColumn_getIndex(void* p, unsigned i)
{
	return guard([&] { Column& c = o<Column>(p); return new Value(c.df->rows.at(i).at(c.c)); });
}

EXPORT void* CSharp_DataFrameColumn_begin(void* p)
{
	return guard([&] { return new Iter{nullptr, o<Column>(p).df, o<Column>(p).c, 0}; });
}

EXPORT void* CSharp_DataFrameColumn_end(void* p)
{
	return guard([&] { Column& c = o<Column>(p); return new Iter{nullptr, c.df, c.c, c.df->rows.size()}; });
}

EXPORT void CSharp_delete_DataFrameColumn(void* p)
{
	delete (Column*)p;
}

EXPORT unsigned CSharp_DataFrameRow_size(void* p)
{
	return guard([&] { return (unsigned)o<Tuple>(p).size(); });
}

EXPORT void* CSharp_DataFrameRow_getIndex(void* p, unsigned i)
{
	return guard([&] { return new Value(o<Tuple>(p).at(i)); });
}

EXPORT void* CSharp_DataFrameRow_begin(void* p)
{
	return guard([&] { return new Iter{(Tuple*)p, nullptr, 0, 0}; });
}

EXPORT void* CSharp_DataFrameRow_end(void* p)
{
	return guard([&] { return new Iter{(Tuple*)p, nullptr, 0, o<Tuple>(p).size()}; });
}

EXPORT void CSharp_delete_DataFrameRow(void* p)
{
	delete (Tuple*)p;
}

#define ITERATOR(N) \
	EXPORT int CSharp_##N##_iterator_equals(void* a, void* b) { return guard([&] { return (int)(o<Iter>(a).pos == o<Iter>(b).pos); }); } \
	EXPORT int CSharp_##N##_iterator_differs(void* a, void* b) { return guard([&] { return (int)(o<Iter>(a).pos != o<Iter>(b).pos); }); } \
	EXPORT void* CSharp_##N##_iterator___ref__(void* a) { return guard([&] { return new Value(o<Iter>(a).get()); }); } \
	EXPORT void* CSharp_##N##_iterator_clone(void* a, void* b) { return guard([&] { o<Iter>(a) = o<Iter>(b); return a; }); } \
	EXPORT void* CSharp_##N##_iterator_postIncrement(void* a) { return guard([&] { o<Iter>(a).pos++; return a; }); } \
	EXPORT void* CSharp_##N##_iterator_postIncrementBy(void* a, int n) \
	{ \
		return guard([&] { Iter* it = new Iter(o<Iter>(a)); it->pos += n; return it; }); \
	} \
	EXPORT void CSharp_delete_##N##_iterator(void* a) { delete (Iter*)a; }
ITERATOR(DataFrameColumn)
ITERATOR(DataFrameRow)
