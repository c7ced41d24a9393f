// Stand-in of the native WELTAVEX engine (not the engine itself): the optimization problem (items,
// constraints, objective, solution, counters) and one plain bounded search, a compass search with
// random restarts, that serves every optimization method.
#include "opt.h"

#include <chrono>
#include <cmath>
#include <random>

#include "simulate.h"
#include "tasks.h"

namespace wx {

// ---------------------------------------------------------------- shared helpers
std::vector<double> vecOf(Obj* v) {
  std::vector<double> x;
  if (!v) return x;
  for (Obj* e : v->children) x.push_back(num(e->vals["value"]));
  x.resize(std::max(x.size(), (size_t)getNum(v, "size")), 0.0);
  return x;
}

Obj* setVec(Obj* owner, const std::string& k, const std::vector<double>& x, const char* type) {
  Obj* v = sub(owner, k, type);
  while (v->children.size() > x.size()) destroy(v->children.back());
  while (v->children.size() < x.size()) make("value", "", v);
  v->vals.erase("size");
  for (size_t i = 0; i < x.size(); ++i) v->children[i]->vals["value"] = x[i];
  return v;
}

static double bound(Obj* item, const char* k, double def) {
  std::string s = getStr(item, k);
  if (s.empty()) return def;
  if (s == "inf" || s == "+inf") return INFINITY;
  if (s == "-inf") return -INFINITY;
  double v;
  Obj* m = modelOf(item);
  return m && evaluate(m, s, v) ? v : strtod(s.c_str(), nullptr);
}
double lowerOf(Obj* item) { return bound(item, "lowerBound", 1e-6); }
double upperOf(Obj* item) { return bound(item, "upperBound", 1e6); }
double violationOf(Obj* item, double v) {
  double lb = lowerOf(item), ub = upperOf(item);
  return v < lb ? lb - v : v > ub ? v - ub : 0.0;
}

bool runSubtask(Obj* m, int type) {
  applyInitialState(m);
  if (type == 0) return stateVariables(m).empty() || steadyState(m);
  if (type != 1) return true;
  Obj* tc = nullptr;
  for (Obj* t : taskList(m->parent)->children) if (integer(t->vals["type"]) == 1) tc = problemOf(t);
  return advance(m, modelTime(m) + (tc ? getNum(tc, "duration", 1) : 1), tc ? (int)getNum(tc, "stepNumber", 100) : 100);
}

// The object an item stands for: an entity's initial value, for a constraint its current value.
static Obj* targetOf(Obj* item, bool current = false) {
  Obj* m = modelOf(item);
  Obj* t = m ? findEntity(m, getStr(item, "objectCN")) : nullptr;
  if (t && !current && !isA(t, "CReaction") && !(t->parent && isA(t->parent, "CReaction")) &&
      (t->name.size() < 9 || t->name.compare(t->name.size() - 9, 9, "Reference") != 0))
    t = sub(t, "initialValueReference", "CDataObject");
  return t;
}

static bool isConstraint(Obj* item) { return truth(item->vals["constraint"]) || isA(item, "CFitConstraint"); }
double itemValue(Obj* item) { return valueOf(targetOf(item, isConstraint(item))); }

static Obj* counters(Obj* p) { return sub(p, "counters", "COptProblem_sCounter"); }
static const char* counterNames[] = {"counter", "failedCounterException", "failedCounterNaN", "constraintCounter", "failedConstraintCounter"};
static void zeroCounters(Obj* p) { for (const char* k : counterNames) counters(p)->vals[k] = 0LL; }
static void bump(Obj* p, const char* k) { counters(p)->vals[k] = (long long)getNum(counters(p), k) + 1; }

// ---------------------------------------------------------------- the problem's evaluation
struct Run {
  Obj *prob, *model;
  std::vector<Obj*> items, cons, targets;
  std::vector<double> lb, ub;
  std::string objective;
  bool max;
  int subtask;

  // the objective (minimized: negated when maximizing) and the constraints' violation at x
  void eval(const std::vector<double>& x, double& f, double& viol) {
    for (size_t i = 0; i < x.size(); ++i) setValueOf(targets[i], x[i]);
    bump(prob, "counter");
    double v = NAN;
    if (!runSubtask(model, subtask)) bump(prob, "failedCounterException");
    else if (!evaluate(model, objective, v) || !std::isfinite(v)) { bump(prob, "failedCounterNaN"); v = NAN; }
    f = std::isfinite(v) ? (max ? -v : v) : INFINITY;
    viol = 0;
    if (cons.empty()) return;
    bump(prob, "constraintCounter");
    for (Obj* c : cons) viol += violationOf(c, valueOf(targetOf(c, true)));
    if (viol > 0) bump(prob, "failedConstraintCounter");
  }
};

static bool prepare(Obj* p, Run& r, std::string& err) {
  r.prob = p;
  r.model = modelOf(p);
  r.items = p->lists["OptItem"];
  r.cons = p->lists["OptConstraint"];
  r.objective = getStr(p, "objectiveFunction");
  r.max = truth(p->vals["maximize"]);
  r.subtask = (int)getNum(p, "subtaskType", 0);
  if (!r.model) return err = "The optimization problem has no model.", false;
  if (r.items.empty()) return err = "The optimization problem has no items to optimize.", false;
  if (!parses(r.model, r.objective)) return err = "The objective function '" + r.objective + "' does not compile.", false;
  for (Obj* c : r.cons)
    if (!targetOf(c, true)) return err = "The constraint '" + getStr(c, "objectCN") + "' names no object.", false;
  for (Obj* i : r.items) {
    Obj* t = targetOf(i);
    if (!t) return err = "The item '" + getStr(i, "objectCN") + "' names no object.", false;
    r.targets.push_back(t);
    r.lb.push_back(lowerOf(i));
    r.ub.push_back(upperOf(i));
    if (!(r.lb.back() <= r.ub.back())) return err = "The item '" + getStr(i, "objectCN") + "' has a lower bound above its upper bound.", false;
  }
  return true;
}

static double startOf(Obj* item) {
  auto it = item->vals.find("startValue");
  return it != item->vals.end() ? num(it->second) : itemValue(item);
}

static double randomIn(double lb, double ub, double around, std::mt19937& rng) {
  std::uniform_real_distribution<double> u(0, 1);
  if (!std::isfinite(lb) || !std::isfinite(ub))
    return std::min(ub, std::max(lb, around + std::normal_distribution<double>(0, std::max(1.0, std::fabs(around)))(rng)));
  if (lb > 0 && ub / lb > 1e3) return lb * std::pow(ub / lb, u(rng));
  return lb + (ub - lb) * u(rng);
}

// ---------------------------------------------------------------- the search
static void log(Obj* method, const std::string& text, int level) {
  if (level > getNum(method, "logVerbosity", 0)) return;
  Obj* l = sub(method, "methodLog", "COptLog");
  Obj* e = make("COptLogEntry", text);
  e->parent = l;
  l->lists["Entry"].push_back(e);
}

static void defaults(Obj* m) {
  bool pop = isA(m, "COptPopulationMethod");
  for (auto& d : std::vector<std::pair<const char*, double>>{{"iterationLimit", 1000}, {"tolerance", 1e-6},
       {"populationSize", pop ? 10 : 1}, {"seed", 1}, {"logVerbosity", 0}})
    if (!m->vals.count(d.first)) m->vals[d.first] = d.second;
}

struct Point { std::vector<double> x; double f = INFINITY, v = INFINITY; };
static bool better(const Point& a, const Point& b) { return a.v < b.v || (a.v == b.v && a.f < b.f); }

static bool statistics(Obj* p, double factor, double resolution);

static bool optimise(Obj* method, Obj* prob, std::string& err) {
  Run r;
  if (!prepare(prob, r, err)) return false;
  zeroCounters(prob);
  defaults(method);
  auto t0 = std::chrono::steady_clock::now();
  size_t n = r.items.size();
  long long limit = (long long)getNum(method, "iterationLimit"), starts = std::max(1LL, (long long)getNum(method, "populationSize"));
  double tol = getNum(method, "tolerance");
  std::mt19937 rng((unsigned)getNum(method, "seed"));
  std::vector<double> before(n), x0(n);
  for (size_t i = 0; i < n; ++i) {
    before[i] = valueOf(r.targets[i]);
    x0[i] = std::min(r.ub[i], std::max(r.lb[i], truth(prob->vals["randomizeStartValues"])
                                                    ? randomIn(r.lb[i], r.ub[i], startOf(r.items[i]), rng) : startOf(r.items[i])));
  }
  auto at = [&](const std::vector<double>& x) {
    Point p{x};
    r.eval(x, p.f, p.v);
    method->vals["currentValue"] = r.max ? -p.f : p.f;
    setVec(method, "currentParameters", x);
    return p;
  };
  Point best;
  if (Obj* l = ptr(method->vals["methodLog"])) destroy(l);
  Obj* l = callBackOf(prob);
  long long h = l ? progressAdd(l, "Iterations", 0, (double)limit) : -1;
  bool go = true;
  for (long long s = 0; s < starts && go; ++s) {
    std::vector<double> x = x0, step(n);
    if (s > 0) for (size_t i = 0; i < n; ++i) x[i] = randomIn(r.lb[i], r.ub[i], x0[i], rng);
    Point p = at(x);
    for (size_t i = 0; i < n; ++i) step[i] = std::min(std::max(0.5 * std::fabs(x[i]), 0.1), std::isfinite(r.ub[i] - r.lb[i]) ? r.ub[i] - r.lb[i] : INFINITY);
    for (long long it = 0; it < limit && (go = !l || progressSet(l, h, (double)it)); ++it) {
      bool moved = false;
      for (size_t i = 0; i < n && !moved; ++i)
        for (int sign : {1, -1}) {
          std::vector<double> y = p.x;
          y[i] = std::min(r.ub[i], std::max(r.lb[i], y[i] + sign * step[i]));
          if (y[i] == p.x[i]) continue;
          Point q = at(y);
          if (!better(q, p)) continue;
          p = q;
          step[i] *= 2;
          moved = true;
          log(method, "better: " + str(r.max ? -p.f : p.f), 1);
          break;
        }
      if (moved) continue;
      bool done = true;
      for (size_t i = 0; i < n; ++i) { step[i] /= 2; done = done && step[i] < tol * std::max(1.0, std::fabs(p.x[i])); }
      if (done) break;
    }
    log(method, "start " + std::to_string(s + 1) + ": " + str(r.max ? -p.f : p.f), 0);
    if (s == 0 || better(p, best)) best = p;
  }
  double value = r.max ? -best.f : best.f;
  method->vals["bestValue"] = value;
  setVec(method, "bestParameters", best.x);
  prob->vals["solutionValue"] = value;
  setVec(prob, "solutionVariables", best.x);
  Obj* task = taskOf(prob);
  bool update = task && truth(task->vals["updateModel"]);
  for (size_t i = 0; i < n; ++i) setValueOf(r.targets[i], update ? best.x[i] : before[i]);
  runSubtask(r.model, r.subtask);
  if (truth(prob->vals["calculateStatistics"])) statistics(prob, 1e-3, 1e-9);
  prob->vals["executionTime"] = std::chrono::duration<double>(std::chrono::steady_clock::now() - t0).count();
  if (l) progressFinish(l, h);
  return go || (err = "The task was stopped.", false);
}

static Obj* problemOfMethod(Obj* m) {
  if (Obj* p = ptr(m->vals["problem"])) return p;
  Obj* t = taskOf(m);
  return t ? problemOf(t) : nullptr;
}

static RegRun optRun(2, [](Obj* task, Obj*) {
  std::string err;
  return optimise(methodOf(task), problemOf(task), err) || taskFail(task, err);
});

static Reg methodOptimise("COptMethod_optimise", [](Call& c) -> Val {
  Obj* p = problemOfMethod(c.self());
  std::string err;
  if (p && optimise(c.self(), p, err)) return true;
  if (Obj* t = taskOf(c.self())) taskFail(t, p ? err : "The method has no problem.");
  return false;
});

static Reg methodInit("COptMethod_initialize", [](Call& c) -> Val {
  defaults(c.self());
  Run r;
  std::string err;
  Obj* p = problemOfMethod(c.self());
  return p && prepare(p, r, err);
});

static Reg validProblem("COptMethod_isValidProblem", [](Call& c) -> Val { return isA(c.objArg(0), "COptProblem"); });
static Reg setProblem("COptMethod_setProblem", [](Call& c) -> Val {
  if (!isA(c.objArg(0), "COptProblem")) return false;
  c.self()->vals["problem"] = c.objArg(0);
  return true;
});
static Reg maxVerbosity("COptMethod_getMaxLogVerbosity", [](Call&) -> Val { return 1LL; });
static Reg bestParams("COptMethod_getBestParameters", [](Call& c) -> Val { return ptr(c.self()->vals["bestParameters"]); });
static Reg currentParams("COptMethod_getCurrentParameters", [](Call& c) -> Val { return ptr(c.self()->vals["currentParameters"]); });
static Reg bestValue("COptMethod_getBestValue", [](Call& c) -> Val { return getNum(c.self(), "bestValue", NAN); });
static Reg currentValue("COptMethod_getCurrentValue", [](Call& c) -> Val { return getNum(c.self(), "currentValue", NAN); });

// ---------------------------------------------------------------- the problem's items
static Val addItem(Call& c, const char* list) {
  Obj* cnObj = c.objArg(0);
  if (!cnObj) { raise(ArgumentNull, "null reference", "objectCN"); return Val(); }
  Obj* p = c.self();
  std::string s = getStr(cnObj, "cn", cnObj->name);
  Obj* item = make("COptItem", std::string(list) == "OptItem" ? "OptimizationItem" : "OptimizationConstraint");
  item->parent = p;
  item->vals["objectCN"] = s;
  if (std::string(list) == "OptConstraint") item->vals["constraint"] = true;
  else if (targetOf(item)) item->vals["startValue"] = itemValue(item);
  p->lists[list].push_back(item);
  return item;
}
static Reg addOptItem("COptProblem_addOptItem", [](Call& c) { return addItem(c, "OptItem"); });
static Reg addOptConstraint("COptProblem_addOptConstraint", [](Call& c) { return addItem(c, "OptConstraint"); });

static Val itemList(Call& c, const char* list, const char* key) {
  Obj* v = sub(c.self(), key, "OptItemStdVector");
  v->children = c.self()->lists[list];  // not owned: the problem keeps its items
  return v;
}
static Reg optItems("COptProblem_getOptItemList", [](Call& c) { return itemList(c, "OptItem", "optItemList"); });
static Reg consList("COptProblem_getConstraintList", [](Call& c) { return itemList(c, "OptConstraint", "constraintList"); });

static Reg setObjective("COptProblem_setObjectiveFunction", [](Call& c) -> Val {
  c.self()->vals["objectiveFunction"] = c.rest()[0]->s;
  Obj* m = modelOf(c.self());
  return !m || parses(m, c.rest()[0]->s);
});

static Reg setSubtask("COptProblem_setSubtaskType", [](Call& c) -> Val {
  Obj* p = c.self();
  p->vals["subtaskType"] = c.rest()[0]->i;
  Obj* dm = root(p);
  std::string s;
  if (isA(dm, "CDataModel"))
    for (Obj* t : taskList(dm)->children) if (integer(t->vals["type"]) == c.rest()[0]->i) s = cn(t);
  Obj* r = make("CRegisteredCommonName", s);
  r->vals["cn"] = s;
  return r;
});
static Reg isMax("COptProblem_maximize", [](Call& c) -> Val { return truth(c.self()->vals["maximize"]); });
static Reg getSubtaskType("COptProblem_getSubtaskType", [](Call& c) -> Val { return (long long)getNum(c.self(), "subtaskType", 0); });
static Reg getSubTask("COptProblem_getSubTask", [](Call& c) -> Val {
  Obj* dm = root(c.self());
  if (isA(dm, "CDataModel"))
    for (Obj* t : taskList(dm)->children) if (integer(t->vals["type"]) == getNum(c.self(), "subtaskType", 0)) return t;
  return Val();
});
static Reg subtaskBefore("COptProblem_initializeSubtaskBeforeOutput", [](Call& c) -> Val {
  int t = (int)getNum(c.self(), "subtaskType", 0);
  return t == 0 || t == 1;
});

static Reg checkIntervals("COptProblem_checkIntervals", [](Call& c) -> Val {
  for (Obj* i : c.self()->lists["OptItem"]) if (!(lowerOf(i) <= upperOf(i))) return false;
  return true;
});
static Reg adjustStart("COptProblem_adjustStartValuesForIntervals", [](Call& c) -> Val {
  bool changed = false;
  for (Obj* i : c.self()->lists["OptItem"]) {
    double s = startOf(i), a = std::min(upperOf(i), std::max(lowerOf(i), s));
    if (a != s) { i->vals["startValue"] = a; changed = true; }
  }
  return changed;
});
static Reg randomizeStart("COptProblem_randomizeStartValues", [](Call& c) -> Val {
  static std::mt19937 rng(1);
  for (Obj* i : c.self()->lists["OptItem"]) i->vals["startValue"] = randomIn(lowerOf(i), upperOf(i), startOf(i), rng);
  return Val();
});
static Reg rememberStart("COptProblem_rememberStartValues", [](Call& c) -> Val {
  for (Obj* i : c.self()->lists["OptItem"]) if (targetOf(i)) i->vals["startValue"] = itemValue(i);
  return Val();
});

static Reg setParameters("COptProblem_setParameters", [](Call& c) -> Val {
  std::vector<double> x = vecOf(c.objArg(0));
  auto& items = c.self()->lists["OptItem"];
  if (!c.objArg(0)) raise(ArgumentNull, "null reference", "parameters");
  else if (x.size() != items.size()) raise(Argument, "the parameters don't match the items", "parameters");
  else for (size_t i = 0; i < x.size(); ++i) setValueOf(targetOf(items[i]), x[i]);
  return Val();
});

static Val setSolution(Call& c) {
  Obj* p = c.self();
  double v = c.rest()[0]->d;
  if (!c.objArg(1)) { raise(ArgumentNull, "null reference", "variables"); return false; }
  std::vector<double> x = vecOf(c.objArg(1));
  if (x.size() != p->lists["OptItem"].size()) { raise(Argument, "the variables don't match the items", "variables"); return false; }
  bool max = truth(p->vals["maximize"]);
  double old = getNum(p, "solutionValue", max ? -INFINITY : INFINITY);
  if (std::isfinite(v) && (max ? v > old : v < old)) {
    p->vals["solutionValue"] = v;
    setVec(p, "solutionVariables", x);
  }
  return true;
}
static Reg setSolution_("COptProblem_setSolution", setSolution);
static Reg solutionVars("COptProblem_getSolutionVariables", [](Call& c) -> Val { return sub(c.self(), "solutionVariables", "FloatVector"); });
static Reg solutionValue("COptProblem_getSolutionValue", [](Call& c) -> Val {
  return getNum(c.self(), "solutionValue", truth(c.self()->vals["maximize"]) ? -INFINITY : INFINITY);
});

static Reg calculateValue("COptProblem_calculateValue", [](Call& c) -> Val {
  Run r;
  std::string err;
  double f = NAN, v;
  if (prepare(c.self(), r, err)) {
    std::vector<double> x;
    for (Obj* t : r.targets) x.push_back(valueOf(t));
    r.eval(x, f, v);
    if (r.max) f = -f;
  }
  c.self()->vals["calculateValue"] = f;
  return Val();
});

// gradients of the objective at the solution by central differences
static bool statistics(Obj* p, double factor, double resolution) {
  Run r;
  std::string err;
  if (!prepare(p, r, err)) return false;
  std::vector<double> x = vecOf(ptr(p->vals["solutionVariables"])), g(x.size()), before;
  for (Obj* t : r.targets) before.push_back(valueOf(t));
  if (x.size() != r.items.size()) x = before;
  bool ok = true;
  for (size_t i = 0; i < x.size(); ++i) {
    double h = std::max(std::fabs(x[i]) * factor, resolution), fp, fm, v;
    std::vector<double> y = x;
    y[i] = x[i] + h; r.eval(y, fp, v);
    y[i] = x[i] - h; r.eval(y, fm, v);
    g[i] = (r.max ? -1 : 1) * (fp - fm) / (2 * h);
    ok = ok && std::isfinite(g[i]);
  }
  double f, v;
  r.eval(before, f, v);
  setVec(p, "variableGradients", g);
  return ok;
}
static Reg stats("COptProblem_calculateStatistics", [](Call& c) -> Val {
  auto r = c.rest();
  return statistics(c.self(), r.size() > 0 ? r[0]->d : 1e-3, r.size() > 1 ? r[1]->d : 1e-9);
});

static double violationSum(Obj* p, const char* list) {
  double s = 0;
  for (Obj* i : p->lists[list]) if (targetOf(i, isConstraint(i))) s += violationOf(i, itemValue(i));
  return s;
}
static Reg parViolation("COptProblem_getParametricConstraintsViolation", [](Call& c) -> Val { return violationSum(c.self(), "OptItem"); });
static Reg funViolation("COptProblem_getFunctionalConstraintsViolation", [](Call& c) -> Val { return violationSum(c.self(), "OptConstraint"); });

// ---------------------------------------------------------------- counters
static Reg getCounters("COptProblem_getCounters", [](Call& c) -> Val { return counters(c.self()); });
static Val counter(Call& c, const char* k) { return (long long)getNum(counters(c.self()), k); }
static Reg fEvals("COptProblem_getFunctionEvaluations", [](Call& c) { return counter(c, "counter"); });
static Reg cEvals("COptProblem_getConstraintEvaluations", [](Call& c) { return counter(c, "constraintCounter"); });
static Reg excEvals("COptProblem_getFailedEvaluationsExc", [](Call& c) { return counter(c, "failedCounterException"); });
static Reg nanEvals("COptProblem_getFailedEvaluationsNaN", [](Call& c) { return counter(c, "failedCounterNaN"); });
static Reg failedCons("COptProblem_geFailedConstraintCounter", [](Call& c) { return counter(c, "failedConstraintCounter"); });
static Reg increment("COptProblem_incrementCounters", [](Call& c) -> Val {
  Obj* by = c.objArg(0);
  if (!by) { raise(ArgumentNull, "null reference", "increment"); return Val(); }
  for (const char* k : counterNames) counters(c.self())->vals[k] = (long long)(getNum(counters(c.self()), k) + getNum(by, k));
  return Val();
});
static Reg resetCounters("COptProblem_resetCounters", [](Call& c) -> Val {
  zeroCounters(c.self());
  return Val();
});
static Reg reset("COptProblem_reset", [](Call& c) -> Val {
  zeroCounters(c.self());
  c.self()->vals.erase("solutionValue");
  setVec(c.self(), "solutionVariables", std::vector<double>(c.self()->lists["OptItem"].size(), NAN));
  return Val();
});

// ---------------------------------------------------------------- items
static Reg itemValue_("COptItem_getItemValue", [](Call& c) -> Val { return itemValue(c.self()); });
static Reg itemValid("COptItem_isValid", [](Call& c) -> Val {
  return targetOf(c.self(), isConstraint(c.self())) != nullptr && lowerOf(c.self()) <= upperOf(c.self());
});
static Val compileItem(Call& c) {
  Obj* i = c.self();
  bool ok = targetOf(i, isConstraint(i)) && lowerOf(i) <= upperOf(i);
  if (ok && !isConstraint(i) && !i->vals.count("startValue")) i->vals["startValue"] = itemValue(i);
  return ok;
}
static Reg itemCompile("COptItem_compile", compileItem);
static Reg itemCheck("COptItem_checkConstraint", [](Call& c) -> Val {
  double v = itemValue(c.self());
  return v < lowerOf(c.self()) ? -1LL : v > upperOf(c.self()) ? 1LL : 0LL;
});
static Reg itemViolation("COptItem_getConstraintViolation", [](Call& c) -> Val { return violationOf(c.self(), itemValue(c.self())); });
static Reg itemSet("COptItem_setItemValue", [](Call& c) -> Val {
  const Arg* a = c.rest()[0];
  if (a->null) { raise(ArgumentNull, "null reference", "value"); return false; }
  Obj* o = live(a->p);
  double v = o ? getNum(o, "value") : *(double*)a->p;
  Obj* t = targetOf(c.self(), isConstraint(c.self()));
  return t && violationOf(c.self(), v) == 0 && setValueOf(t, v);
});

}  // namespace wx
