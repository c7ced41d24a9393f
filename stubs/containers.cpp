// Stand-in of the native WELTAVEX engine (not the engine itself): numeric and string containers.
// An element is a child object holding vals["value"]; vectors keep their elements in order, matrices
// keep vals numRows/numCols and their elements row by row, a CArray keeps its extents in its "size"
// sub-object (a SizeTStdVector) and its elements in row-major order, an AnnotatedFloatMatrix reads
// the matrix in vals["matrix"]. String sets and maps keep one child per key, sorted by key.
#include "store.h"

#include <climits>
#include <cmath>

namespace wx {

static bool integral(const Obj* o) { return isA(o, "ULongVectorCore") || isA(o, "IntMatrix"); }

static Val& at(Obj* o, size_t i) { return o->children[i]->vals["value"]; }

static void fill(Obj* o, size_t n) {
  while (o->children.size() > n) destroy(o->children.back());
  while (o->children.size() < n) make("value", "", o)->vals["value"] = integral(o) ? Val(0LL) : Val(0.0);
}

static std::vector<long long> ints(Obj* o) {
  std::vector<long long> r;
  for (size_t i = 0; o && i < o->children.size(); ++i) r.push_back(integer(at(o, i)));
  return r;
}

static void copyValues(Obj* to, Obj* from) {
  fill(to, from->children.size());
  for (size_t i = 0; i < from->children.size(); ++i)
    at(to, i) = integral(to) ? Val(integer(at(from, i))) : Val(num(at(from, i)));
}

static void readBuffer(Obj* o, size_t n, void* p) {
  fill(o, n);
  for (size_t i = 0; p && i < n; ++i)
    at(o, i) = integral(o) ? Val((long long)((unsigned long*)p)[i]) : Val(((double*)p)[i]);
}

static Val outside(const Call& c) { return c.ret == 'd' ? Val(NAN) : Val(-1LL); }

// ---------------------------------------------------------------- vectors
static Val newVector(Call& c) {
  if (c.rest().size() == 1 && c.rest()[0]->k == 'p') {
    Obj* src = c.objArg(0);
    if (!src) { raise(ArgumentNull, "src is null", "src"); return Val(); }
    Obj* o = make(c.cls);
    copyValues(o, src);
    return o;
  }
  Obj* o = make(c.cls);
  auto r = c.rest();
  if (!r.empty()) readBuffer(o, r[0]->i, r.size() > 1 ? r[1]->p : nullptr);
  return o;
}

static Val initialize(Call& c) {
  auto r = c.rest();
  if (r.size() == 2) { readBuffer(c.self(), r[0]->i, r[1]->p); return Val(); }
  Obj* src = c.objArg(0);
  if (!src) raise(ArgumentNull, "src is null", "src");
  else copyValues(c.self(), src);
  return Val();
}

// the wrappers of get check for no pending exception, so an index outside gives NaN (or -1)
static Val vectorGet(Call& c) {
  Obj* o = c.self();
  long long i = c.rest()[0]->i;
  return i < (long long)o->children.size() ? at(o, i) : outside(c);
}

// row i of the result is row pivot[i] of the original; a pivot that is no permutation of the rows fails
static Val applyPivot(Call& c) {
  Obj* o = c.self();
  Obj* p = c.objArg(0);
  if (!p) { raise(ArgumentNull, "pivot is null", "pivot"); return false; }
  size_t rows = o->vals.count("numRows") ? integer(o->vals["numRows"]) : o->children.size();
  size_t width = rows ? o->children.size() / rows : 0;
  std::vector<long long> piv = ints(p);
  std::vector<bool> seen(rows);
  if (piv.size() != rows) return false;
  for (long long k : piv) {
    if (k < 0 || k >= (long long)rows || seen[k]) return false;
    seen[k] = true;
  }
  std::vector<Obj*> old = o->children;
  for (size_t i = 0; i < rows; ++i)
    for (size_t j = 0; j < width; ++j) o->children[i * width + j] = old[piv[i] * width + j];
  return true;
}

static Reg newFloat("FloatVectorCore_new", newVector), newULong("ULongVectorCore_new", newVector);
static Reg initFloat("FloatVectorCore_initialize", initialize), initULong("ULongVectorCore_initialize", initialize);
static Reg getFloat("FloatVectorCore_get", vectorGet), getULong("ULongVectorCore_get", vectorGet);
static Reg pivFloat("FloatVectorCore_applyPivot", applyPivot), pivULong("ULongVectorCore_applyPivot", applyPivot);

// ---------------------------------------------------------------- matrices
static long long rows(Obj* o) { return integer(o->vals["numRows"]); }
static long long cols(Obj* o) { return integer(o->vals["numCols"]); }

static void resize(Obj* o, long long r, long long k, bool keep) {
  std::vector<Val> v(r * k, integral(o) ? Val(0LL) : Val(0.0));
  for (long long i = 0; keep && i < std::min(r, rows(o)); ++i)
    for (long long j = 0; j < std::min(k, cols(o)); ++j) v[i * k + j] = at(o, i * cols(o) + j);
  fill(o, r * k);
  for (size_t i = 0; i < v.size(); ++i) at(o, i) = v[i];
  o->vals["numRows"] = r;
  o->vals["numCols"] = k;
}

static Val newMatrix(Call& c) {
  auto r = c.rest();
  if (r.size() == 1 && r[0]->k == 'p') {
    Obj* src = c.objArg(0);
    if (!src) { raise(ArgumentNull, "src is null", "src"); return Val(); }
    return copyObj(src, nullptr);
  }
  Obj* o = make(c.cls);
  resize(o, r.size() > 0 ? r[0]->i : 0, r.size() > 1 ? r[1]->i : 0, false);
  return o;
}

static Val matrixResize(Call& c) {
  auto r = c.rest();
  resize(c.self(), r[0]->i, r[1]->i, r.size() > 2 && r[2]->i);
  return Val();
}

static Val matrixGet(Call& c) {
  Obj* o = c.self();
  long long i = c.rest()[0]->i, j = c.rest()[1]->i;
  return i < rows(o) && j < cols(o) ? at(o, i * cols(o) + j) : outside(c);
}

static Val numRows(Call& c) { return rows(c.self()); }
static Val numCols(Call& c) { return cols(c.self()); }

static Reg newF("FloatMatrix_new", newMatrix), newI("IntMatrix_new", newMatrix);
static Reg resF("FloatMatrix_resize", matrixResize), resI("IntMatrix_resize", matrixResize);
static Reg getF("FloatMatrix_get", matrixGet), getI("IntMatrix_get", matrixGet);
static Reg rowsF("FloatMatrix_numRows", numRows), rowsI("IntMatrix_numRows", numRows);
static Reg colsF("FloatMatrix_numCols", numCols), colsI("IntMatrix_numCols", numCols);
static Reg pivF("FloatMatrix_applyPivot", applyPivot), pivI("IntMatrix_applyPivot", applyPivot);

// ---------------------------------------------------------------- arrays
static Obj* data(Obj* o) {
  Obj* m = ptr(o->vals["matrix"]);
  if (!m) m = ptr(o->vals["array"]);
  return m ? m : o;
}

static std::vector<long long> dims(Obj* o) {
  Obj* d = data(o);
  if (d->vals.count("numRows")) return {rows(d), cols(d)};
  if (Obj* s = ptr(d->vals["size"])) return ints(s);
  return {(long long)d->children.size()};
}

static void setDims(Obj* o, const std::vector<long long>& d) {
  Obj* s = sub(o, "size", "SizeTStdVector");
  fill(s, 0);
  size_t n = 1;
  for (long long k : d) { make("value", "", s)->vals["value"] = k; n *= k; }
  if (o->vals.count("numRows") || data(o) != o) return;
  fill(o, 0);
  fill(o, n);
}

static Val newArray(Call& c) {
  auto r = c.rest();
  if (!r.empty() && !c.objArg(0)) { raise(ArgumentNull, "sizes is null", "sizes"); return Val(); }
  Obj* o = make(c.cls);
  setDims(o, r.empty() ? std::vector<long long>() : ints(c.objArg(0)));
  return o;
}

static Reg newA("CArray_new", newArray);
static Reg resA("CArray_resize", [](Call& c) -> Val {
  if (!c.objArg(0)) raise(ArgumentNull, "sizes is null", "sizes");
  else setDims(c.self(), ints(c.objArg(0)));
  return Val();
});

static Reg sizeA("CArrayInterface_size", [](Call& c) -> Val {
  Obj* o = c.self();
  if (data(o) != o || o->vals.count("numRows")) setDims(o, dims(o));
  return sub(o, "size", "SizeTStdVector");
});

static Reg dimA("CArrayInterface_dimensionality", [](Call& c) -> Val { return (long long)dims(c.self()).size(); });

// one index per dimension, row-major; only the SizeTStdVector form may raise, the others give NaN
static Reg getA("CArrayInterface_get", [](Call& c) -> Val {
  Obj* o = c.self();
  auto r = c.rest();
  bool vec = r.size() == 1 && r[0]->k == 'p';
  if (vec && !c.objArg(0)) { raise(ArgumentNull, "index is null", "index"); return NAN; }
  std::vector<long long> idx, d = dims(o);
  if (vec) idx = ints(c.objArg(0));
  else for (auto* a : r) idx.push_back(a->i);
  size_t flat = 0;
  bool ok = idx.size() == d.size();
  for (size_t k = 0; ok && k < d.size(); ++k) {
    ok = idx[k] >= 0 && idx[k] < d[k];
    flat = flat * d[k] + idx[k];
  }
  if (!ok || flat >= data(o)->children.size()) {
    if (vec) raise(ArgumentOutOfRange, "index out of range", "index");
    return NAN;
  }
  return num(at(data(o), flat));
});

// ---------------------------------------------------------------- strings
static Val newRefusingNull(Call& c) {
  for (auto* a : c.rest())
    if (a->null) { raise(ArgumentNull, a->name + " is null", a->name); return Val(); }
  return generic(c);
}
static Reg newPair("StringPair_new", newRefusingNull), newSet("StringSet_new", newRefusingNull),
    newMap("StringUnitMap_new", newRefusingNull);

static Val setMember(Call& c, const char* k) {
  if (c.rest()[0]->null) raise(ArgumentNull, "value is null", "value");
  else c.self()->vals[k] = c.rest()[0]->s;
  return Val();
}
static Reg first("StringPair_first_set", [](Call& c) -> Val { return setMember(c, "first"); });
static Reg second("StringPair_second_set", [](Call& c) -> Val { return setMember(c, "second"); });

// the key argument of a call, or nullptr after raising for a null one
static const Arg* keyArg(Call& c) {
  const Arg* k = c.arg("key");
  if (k->null) { raise(ArgumentNull, "key is null", "key"); return nullptr; }
  return k;
}
static Obj* entry(Obj* o, const std::string& k) { return findChild(o, k); }
static Obj* insertSorted(Obj* o, const std::string& k) {
  size_t i = 0;
  while (i < o->children.size() && o->children[i]->name < k) ++i;
  Obj* e = make("value", k);
  e->vals["value"] = k;
  adopt(o, e, i);
  return e;
}

static Reg setInsert("StringSet_insert", [](Call& c) -> Val {
  if (auto k = keyArg(c)) if (!entry(c.self(), k->s)) insertSorted(c.self(), k->s);
  return Val();
});
static Reg setHas("StringSet_has_key", [](Call& c) -> Val {
  auto k = keyArg(c);
  return k && entry(c.self(), k->s);
});
static Reg setGet("StringSet_get", [](Call& c) -> Val {
  auto k = keyArg(c);
  if (k && !entry(c.self(), k->s)) raise(ArgumentOutOfRange, "key not found", "key");
  return k ? k->s : std::string();
});
static Reg setDel("StringSet_del", [](Call& c) -> Val {
  auto k = keyArg(c);
  Obj* e = k ? entry(c.self(), k->s) : nullptr;
  if (e) destroy(e);
  else if (k) raise(ArgumentOutOfRange, "key not found", "key");
  return Val();
});

// a map entry holds its own copy of the unit, as a map of values does
static Val putUnit(Call& c, bool add) {
  auto k = keyArg(c);
  Obj* u = c.objArg(1);
  if (!k) return Val();
  if (!u) { raise(ArgumentNull, "value is null", c.rest()[1]->name); return Val(); }
  Obj* e = entry(c.self(), k->s);
  if (e && add) { raise(Argument, "an element with the key exists", "key"); return Val(); }
  if (!e) e = insertSorted(c.self(), k->s);
  if (Obj* old = ptr(e->vals["unit"])) destroy(old);
  Obj* copy = copyObj(u, nullptr);
  copy->parent = e;
  e->vals["unit"] = copy;
  return Val();
}
static Reg mapAdd("StringUnitMap_Add", [](Call& c) -> Val { return putUnit(c, true); });
static Reg mapSet("StringUnitMap_setitem", [](Call& c) -> Val { return putUnit(c, false); });
static Reg mapGet("StringUnitMap_getitem", [](Call& c) -> Val {
  auto k = keyArg(c);
  Obj* e = k ? entry(c.self(), k->s) : nullptr;
  if (k && !e) raise(ArgumentOutOfRange, "key not found", "key");
  return e ? ptr(e->vals["unit"]) : nullptr;
});
static Reg mapHas("StringUnitMap_ContainsKey", [](Call& c) -> Val {
  auto k = keyArg(c);
  return k && entry(c.self(), k->s);
});
static Reg mapRemove("StringUnitMap_Remove", [](Call& c) -> Val {
  auto k = keyArg(c);
  Obj* e = k ? entry(c.self(), k->s) : nullptr;
  if (e) destroy(e);
  return e != nullptr;
});
static Reg mapClear("StringUnitMap_Clear", [](Call& c) -> Val {
  fill(c.self(), 0);
  return Val();
});
static Reg iterBegin("StringUnitMap_create_iterator_begin", [](Call&) -> Val {
  Obj* it = make("iterator");
  it->vals["pos"] = 0LL;
  return it;
});
static Reg iterNext("StringUnitMap_get_next_key", [](Call& c) -> Val {
  Obj* it = c.objArg(0);
  long long i = it ? integer(it->vals["pos"]) : LLONG_MAX;
  if (i >= (long long)c.self()->children.size()) return std::string();
  it->vals["pos"] = i + 1;
  return c.self()->children[i]->name;
});
static Reg iterEnd("StringUnitMap_destroy_iterator", [](Call& c) -> Val {
  if (Obj* it = c.objArg(0)) destroy(it);
  return Val();
});

}  // namespace wx
