// Stand-in of the native WELTAVEX engine (not the engine itself): the parameter-estimation set-up.
// An experiment set holds experiments (list "Experiment"); each reads the tab-separated file that
// its "fileName" names (relative to the data model's reference directory): a header of column names,
// then rows of numbers. A column "time" is the time of a time-course experiment ("experimentType"
// 1, the default; 0 is steady state), the columns listed in "independent" (comma-separated) are
// initial values, the others are dependent data of the model objects they name.
#include <algorithm>
#include <climits>
#include <cmath>
#include <fstream>
#include <sstream>

#include "opt.h"
#include "simulate.h"
#include "tasks.h"

namespace wx {

struct Experiment {
  Obj* e;
  std::vector<std::vector<double>> rows;
  int time = -1;
  std::vector<int> dep, ind;
  std::vector<Obj*> depObj, indObj;
};

static std::vector<std::string> split(const std::string& s, char sep) {
  std::vector<std::string> r;
  std::stringstream in(s);
  for (std::string x; std::getline(in, x, sep);) r.push_back(x);
  return r;
}

std::string experimentFile(Obj* e) {
  std::string f = getStr(e, "fileName"), dir = root(e) ? getStr(root(e), "referenceDirectory") : "";
  return f.empty() || f[0] == '/' || dir.empty() ? f : dir + "/" + f;
}

static bool load(Obj* e, Experiment& x) {
  x.e = e;
  std::ifstream in(experimentFile(e));
  Obj* m = modelOf(e);
  std::string line;
  if (!in || !m || !std::getline(in, line)) return false;
  if (!line.empty() && line.back() == '\r') line.pop_back();
  auto cols = split(line, '\t'), indep = split(getStr(e, "independent"), ',');
  for (int i = 0; i < (int)cols.size(); ++i) {
    if (cols[i] == "time" || cols[i] == "Time") { x.time = i; continue; }
    Obj* o = findEntity(m, cols[i]);
    if (!o) return false;
    bool isInd = std::find(indep.begin(), indep.end(), cols[i]) != indep.end();
    (isInd ? x.ind : x.dep).push_back(i);
    (isInd ? x.indObj : x.depObj).push_back(o);
  }
  while (std::getline(in, line)) {
    if (!line.empty() && line.back() == '\r') line.pop_back();
    if (line.empty()) continue;
    std::vector<double> r(cols.size(), NAN);
    auto cells = split(line, '\t');
    for (size_t i = 0; i < cells.size() && i < r.size(); ++i) {
      char* end;
      double v = strtod(cells[i].c_str(), &end);
      if (!cells[i].empty() && *end == 0) r[i] = v;
    }
    x.rows.push_back(r);
  }
  return true;
}

static std::vector<Experiment> loadAll(Obj* set, bool& ok) {
  std::vector<Experiment> r;
  ok = true;
  for (Obj* e : set->lists["Experiment"]) {
    r.emplace_back();
    ok = load(e, r.back()) && ok;
  }
  return r;
}

// species data are concentrations
static Obj* initialRef(Obj* o) {
  return sub(o, isA(o, "CMetab") ? "initialConcentrationReference" : "initialValueReference", "CDataObject");
}

// The model's values of the dependent objects at each row of the experiment.
static bool simulate(Experiment& x, std::vector<std::vector<double>>& sim) {
  Obj* m = modelOf(x.e);
  std::vector<double> state, initial;
  getState(m, state);
  double t0 = modelTime(m);
  for (Obj* o : x.indObj) initial.push_back(valueOf(initialRef(o)));
  bool ok = true, tc = getNum(x.e, "experimentType", 1) == 1;
  if (tc) applyInitialState(m);
  double t = modelTime(m);
  for (auto& row : x.rows) {
    if (tc) {
      double tr = x.time >= 0 ? row[x.time] : t;
      if (tr > t) ok = advance(m, tr, 50) && ok;
      t = std::max(t, tr);
    } else {
      for (size_t k = 0; k < x.ind.size(); ++k)
        if (std::isfinite(row[x.ind[k]])) setValueOf(initialRef(x.indObj[k]), row[x.ind[k]]);
      ok = runSubtask(m, 0) && ok;
    }
    sim.emplace_back();
    for (Obj* o : x.depObj) sim.back().push_back(valueOf(o));
  }
  for (size_t k = 0; k < x.indObj.size(); ++k) setValueOf(initialRef(x.indObj[k]), initial[k]);
  setState(m, state, t0);
  return ok;
}

static Obj* set(Call& c) { return c.self(); }

static Reg statistics("CExperimentSet_calculateStatistics", [](Call& c) -> Val {
  bool ok;
  auto xs = loadAll(set(c), ok);
  std::vector<Obj*> objs;
  std::vector<std::vector<double>> res;
  for (auto& x : xs) {
    std::vector<std::vector<double>> sim;
    if (!ok || !simulate(x, sim)) return false;
    for (size_t k = 0; k < x.depObj.size(); ++k) {
      size_t j = std::find(objs.begin(), objs.end(), x.depObj[k]) - objs.begin();
      if (j == objs.size()) { objs.push_back(x.depObj[k]); res.emplace_back(); }
      for (size_t i = 0; i < x.rows.size(); ++i)
        if (std::isfinite(x.rows[i][x.dep[k]])) res[j].push_back(sim[i][k] - x.rows[i][x.dep[k]]);
    }
  }
  std::vector<double> obj, rms, mean, sd, count;
  for (auto& r : res) {
    double n = r.size(), s = 0, s2 = 0, d = 0;
    for (double v : r) { s += v; s2 += v * v; }
    double mu = n ? s / n : NAN;
    for (double v : r) d += (v - mu) * (v - mu);
    obj.push_back(s2);
    rms.push_back(n ? std::sqrt(s2 / n) : NAN);
    mean.push_back(mu);
    sd.push_back(n > 1 ? std::sqrt(d / (n - 1)) : 0);
    count.push_back(n);
  }
  setVec(set(c), "dependentObjectiveValues", obj);
  setVec(set(c), "dependentRMS", rms);
  setVec(set(c), "dependentErrorMean", mean);
  setVec(set(c), "dependentErrorMeanSD", sd);
  setVec(set(c), "dependentDataCount", count, "SizeTVector");
  Obj* v = setVec(set(c), "dependentObjects", {}, "ConstObjectInterfaceVector");
  for (Obj* o : objs) make("value", displayName(o), v)->vals["object"] = o;
  return true;
});

static Reg compile("CExperimentSet_compile", [](Call& c) -> Val {
  bool ok;
  loadAll(set(c), ok);
  return ok;
});

static Val counts(Call& c, bool valid) {
  bool ok;
  long long n = 0;
  for (auto& x : loadAll(set(c), ok))
    for (auto& r : x.rows)
      for (int k : x.dep) n += !valid || std::isfinite(r[k]);
  return n;
}
static Reg dataPoints("CExperimentSet_getDataPointCount", [](Call& c) { return counts(c, false); });
static Reg validValues("CExperimentSet_getValidValueCount", [](Call& c) { return counts(c, true); });

static Val data(Call& c, bool dependent) {
  auto& l = set(c)->lists["Experiment"];
  long long i = c.rest()[0]->i;
  Experiment x;
  if (i < 0 || i >= (long long)l.size() || !load(l[i], x)) return makeArray(set(c), dependent ? "dependentData" : "independentData", "FloatMatrix", {0, 0}, {});
  std::vector<int> cols = dependent ? x.dep : x.ind;
  if (!dependent && x.time >= 0) cols.insert(cols.begin(), x.time);
  std::vector<double> d;
  for (auto& r : x.rows) for (int k : cols) d.push_back(r[k]);
  return makeArray(set(c), dependent ? "dependentData" : "independentData", "FloatMatrix", {x.rows.size(), cols.size()}, d);
}
static Reg dependentData("CExperimentSet_getDependentData", [](Call& c) { return data(c, true); });
static Reg independentData("CExperimentSet_getIndependentData", [](Call& c) { return data(c, false); });

static Reg addExperiment("CExperimentSet_addExperiment", [](Call& c) -> Val {
  Obj* e = c.objArg(0);
  if (!e) { raise(ArgumentNull, "null reference", "experiment"); return Val(); }
  Obj* copy = copyObj(e, nullptr);
  copy->parent = set(c);
  set(c)->lists["Experiment"].push_back(copy);
  return copy;
});

static Reg keyToIndex("CExperimentSet_keyToIndex", [](Call& c) -> Val {
  auto& l = set(c)->lists["Experiment"];
  for (size_t i = 0; i < l.size(); ++i) if (key(l[i]) == c.rest()[0]->s) return (long long)i;
  return (long long)UINT_MAX;
});

static Reg sortSet("CExperimentSet_sort", [](Call& c) -> Val {
  auto& l = set(c)->lists["Experiment"];
  std::stable_sort(l.begin(), l.end(), [](Obj* a, Obj* b) { return getStr(a, "fileName") < getStr(b, "fileName"); });
  return Val();
});

static Reg fileNames("CExperimentSet_getFileNames", [](Call& c) -> Val {
  Obj* v = make("StringStdVector");
  std::vector<std::string> seen;
  for (Obj* e : set(c)->lists["Experiment"]) {
    std::string f = getStr(e, "fileName");
    if (std::find(seen.begin(), seen.end(), f) != seen.end()) continue;
    seen.push_back(f);
    make("value", f, v)->vals["value"] = f;
  }
  return v;
});

static Reg experimentType("CExperimentSet_getExperimentType", [](Call& c) -> Val {
  auto& l = set(c)->lists["Experiment"];
  long long i = c.rest()[0]->i;
  return i >= 0 && i < (long long)l.size() ? (long long)getNum(l[i], "experimentType", 1) : -1LL;
});

static Reg hasData("CExperimentSet_hasDataForTaskType", [](Call& c) -> Val {
  for (Obj* e : set(c)->lists["Experiment"]) if (getNum(e, "experimentType", 1) == c.rest()[0]->i) return true;
  return false;
});

// a set made from a group (a set, or a problem that holds one) takes a copy of its experiments
static Reg fromGroup("new_CExperimentSet__SWIG_4", [](Call& c) -> Val {
  Obj* g = c.objArg(0);
  Obj* from = g && !isA(g, "CExperimentSet") ? ptr(g->vals["experimentSet"]) : g;
  Obj* s = make("CExperimentSet", from ? from->name : "Experiment Set");
  if (from)
    for (Obj* e : from->lists["Experiment"]) {
      Obj* k = copyObj(e, nullptr);
      k->parent = s;
      s->lists["Experiment"].push_back(k);
    }
  if (Obj* p = c.objArg(1)) adopt(p, s);
  return s;
});

// ---------------------------------------------------------------- fit items and constraints
static Val addKey(Call& c, const char* list) {
  auto& l = c.self()->lists[list];
  const std::string& k = c.rest()[0]->s;
  for (Obj* o : l) if (o->name == k) return false;
  Obj* e = make("value", k);
  e->parent = c.self();
  l.push_back(e);
  return true;
}
static Val keys(Call& c, const char* list) {
  std::string r;
  for (Obj* o : c.self()->lists[list]) r += (r.empty() ? "" : ", ") + o->name;
  return r;
}
static Reg addExp("CFitItem_addExperiment", [](Call& c) { return addKey(c, "Experiment"); });
static Reg addCross("CFitItem_addCrossValidation", [](Call& c) { return addKey(c, "CrossValidation"); });
static Reg exps("CFitItem_getExperiments", [](Call& c) { return keys(c, "Experiment"); });
static Reg crosses("CFitItem_getCrossValidations", [](Call& c) { return keys(c, "CrossValidation"); });
static Reg groupValid("CFitItem_isValid__SWIG_1", [](Call& c) -> Val {
  Obj* g = c.objArg(0);
  return isA(g, "COptItem") && modelOf(g) && findEntity(modelOf(g), getStr(g, "objectCN"));
});

static Reg violation("CFitConstraint_calculateConstraintViolation", [](Call& c) -> Val {
  c.self()->vals["constraintViolation"] = getNum(c.self(), "constraintViolation") + violationOf(c.self(), itemValue(c.self()));
  return Val();
});
static Reg resetViolation("CFitConstraint_resetConstraintViolation", [](Call& c) -> Val {
  c.self()->vals["constraintViolation"] = 0.0;
  return Val();
});
static Reg getViolation("CFitConstraint_getConstraintViolation", [](Call& c) -> Val { return getNum(c.self(), "constraintViolation"); });
static Reg checkConstraint("CFitConstraint_checkConstraint", [](Call& c) -> Val { return getNum(c.self(), "constraintViolation") > 0 ? 1LL : 0LL; });

// the data files of the data model's experiments copied into a folder, which they then name
static Reg copyData("CDataModel_copyExperimentalDataTo", [](Call& c) -> Val {
  std::string dir = c.rest()[0]->s, text;
  for (Obj* o : allObjects(c.self())) {
    if (!isA(o, "CExperiment") || getStr(o, "fileName").empty()) continue;
    std::string from = experimentFile(o), to = dir + "/" + from.substr(from.rfind('/') + 1);
    std::ofstream out(to, std::ios::binary);
    if (!readFile(from, text) || !(out << text)) {
      raise(IO, "cannot copy " + from + " to " + dir);
      return Val();
    }
    o->vals["fileName"] = to;
  }
  return Val();
});

}  // namespace wx
