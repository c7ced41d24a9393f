// Stand-in of the native WELTAVEX engine (not the engine itself): sensitivities by central finite
// differences of a sub-task's result (rates, steady state, time course), and time-course sensitivities.
#include <algorithm>
#include <cmath>

#include "model.h"
#include "simulate.h"
#include "tasks.h"

namespace wx {

// ---------------------------------------------------------------- objects the items stand for
static const char* listNames[] = {"Reaction fluxes", "Concentration rates", "Non-constant concentrations",
                                  "Parameter values", "Initial concentrations"};

static std::vector<Obj*> expand(Obj* m, Obj* item) {
  std::vector<Obj*> r;
  switch (integer(item->vals["listType"])) {
    case Fluxes: for (Obj* x : m->lists["Reaction"]) r.push_back(x); break;
    case ConcentrationRates: case Concentrations: r = stateVariables(m); break;
    case ParameterValues:
      for (Obj* x : m->lists["Reaction"]) for (Obj* p : x->lists["Parameter"]) r.push_back(p);
      for (Obj* x : m->lists["ModelValue"]) if (getNum(x, "status") == 0) r.push_back(x);
      break;
    default: for (Obj* x : m->lists["Metabolite"]) if (getNum(x, "status") != 1) r.push_back(x);
  }
  return r;
}

static double read(Obj* o, long long type) {
  if (isA(o, "COptProblem")) return getNum(o, "solutionValue");
  if (type == ConcentrationRates) return getNum(o, "rate");
  return isA(o, "CReaction") ? getNum(o, "flux") : getNum(o, "value");
}

static double paramOf(Obj* o) { return o->vals.count("initialValue") ? getNum(o, "initialValue") : valueOf(o); }
static void setParam(Obj* o, double v) {
  if (o->vals.count("initialValue")) o->vals["initialValue"] = v;
  setValueOf(o, v);
}

static std::string cnText(Obj* o) {
  if (o->name == "CN" && o->parent) return cn(o->parent);
  return getStr(o, "cn", o->name);
}

static Obj* dataModelOf(Obj* o) {
  while (o && !isA(o, "CDataModel")) o = o->parent;
  return o;
}

static std::vector<std::string> names(const std::vector<Obj*>& v) {
  std::vector<std::string> r;
  for (Obj* o : v) r.push_back(displayName(o));
  return r;
}

// ---------------------------------------------------------------- the problem
static Obj* copyItem(Obj* item, Obj* parent) {
  Obj* c = make("CSensItem", item->name);
  c->vals = item->vals;
  c->parent = parent;
  return c;
}

static Obj* targetItem(Obj* p) {
  if (Obj* t = ptr(p->vals["targetFunctions"])) return t;
  long long s = integer(p->vals["subTaskType"]);
  Obj* t = sub(p, "targetFunctions", "CSensItem");
  t->vals["listType"] = (long long)(s == 0 ? ConcentrationRates : Concentrations);
  t->name = listNames[integer(t->vals["listType"])];
  return t;
}

static Reg setSubTask("CSensProblem_setSubTaskType", [](Call& c) -> Val {
  Obj* p = c.self();
  p->vals["subTaskType"] = c.rest()[0]->i;
  if (Obj* t = ptr(p->vals["targetFunctions"])) destroy(t);
  targetItem(p);
  return Val();
});
// the data model's task that the sub-task type runs: steady state, time course or optimization
static Obj* subTaskOf(Obj* p) {
  long long s = integer(p->vals["subTaskType"]);
  Obj* dm = dataModelOf(p);
  if (!dm || s < 1 || s == 3 || s > 4) return nullptr;
  for (Obj* t : taskList(dm)->children) if (integer(t->vals["type"]) == (s == 4 ? 2 : s - 1)) return t;
  return nullptr;
}
static Reg getSubTask("CSensProblem_getSubTask", [](Call& c) -> Val { return subTaskOf(c.self()); });
static Reg getTargets("CSensProblem_getTargetFunctions", [](Call& c) -> Val { return copyItem(targetItem(c.self()), nullptr); });
static Reg setTargets("CSensProblem_setTargetFunctions", [](Call& c) -> Val {
  Obj* i = c.objArg(0);
  if (!i) { raise(ArgumentNull, "null reference", "item"); return Val(); }
  targetItem(c.self())->vals = i->vals;
  return Val();
});
static std::vector<Obj*>& variables(Call& c) { return c.self()->lists["Variable"]; }
static Reg numVars("CSensProblem_getNumberOfVariables", [](Call& c) -> Val { return (long long)variables(c).size(); });
static Reg getVar("CSensProblem_getVariables", [](Call& c) -> Val {
  long long i = c.rest()[0]->i;
  return i < (long long)variables(c).size() ? Val(copyItem(variables(c)[i], nullptr)) : Val();
});
static Reg addVar("CSensProblem_addVariables", [](Call& c) -> Val {
  Obj* i = c.objArg(0);
  if (!i) { raise(ArgumentNull, "null reference", "item"); return Val(); }
  variables(c).push_back(copyItem(i, c.self()));
  return Val();
});
static Reg changeVar("CSensProblem_changeVariables", [](Call& c) -> Val {
  long long i = c.rest()[0]->i;
  Obj* item = c.objArg(1);
  if (!item) { raise(ArgumentNull, "null reference", "item"); return false; }
  if (i >= (long long)variables(c).size()) return false;
  variables(c)[i]->vals = item->vals;
  return true;
});
static Reg removeVar("CSensProblem_removeVariables", [](Call& c) -> Val {
  auto& v = variables(c);
  if (c.rest().empty()) {
    for (Obj* o : std::vector<Obj*>(v)) destroy(o);
    v.clear();
    return true;
  }
  long long i = c.rest()[0]->i;
  if (i >= (long long)v.size()) return false;
  destroy(v[i]);
  return true;
});
static Val possible(const std::vector<int>& types) {
  Obj* v = make("ObjectListTypeStdVector");
  for (int t : types) make("value", listNames[t], v)->vals["value"] = (long long)t;
  return v;
}
static Reg possibleTargets("CSensProblem_getPossibleTargetFunctions", [](Call& c) -> Val {
  long long s = c.rest()[0]->i;
  return s == 0 ? possible({Fluxes, ConcentrationRates}) : s <= 2 ? possible({Fluxes, Concentrations}) : possible({});
});
static Reg possibleVars("CSensProblem_getPossibleVariables", [](Call&) -> Val {
  return possible({ParameterValues, InitialConcentrations});
});

static Val result(Call& c, const char* name, bool annotated) {
  std::string n = std::string(name) + (annotated ? "Annotated" : "");
  if (Obj* r = ptr(c.self()->vals[n])) return r;
  Obj* a = makeArray(c.self(), name, "CArray", {0, 0}, {});
  return annotated ? annotate(c.self(), n, a, {}, {}) : a;
}
static Reg r1("CSensProblem_getResult", [](Call& c) { return result(c, "result", false); });
static Reg r2("CSensProblem_getResultAnnotated", [](Call& c) { return result(c, "result", true); });
static Reg r3("CSensProblem_getScaledResult", [](Call& c) { return result(c, "scaledResult", false); });
static Reg r4("CSensProblem_getScaledResultAnnotated", [](Call& c) { return result(c, "scaledResult", true); });
static Reg r5("CSensProblem_getCollapsedResult", [](Call& c) { return result(c, "collapsedResult", false); });
static Reg r6("CSensProblem_getCollapsedResultAnnotated", [](Call& c) { return result(c, "collapsedResult", true); });
static Reg collapse("CSensProblem_collapsRequested", [](Call& c) -> Val {
  Obj* m = modelOf(c.self());
  size_t n = 0;
  if (m) for (Obj* v : variables(c)) n += expand(m, v).size();
  return n > 1;
});

// ---------------------------------------------------------------- the computation
static bool subTask(Obj* p, Obj* m, const std::vector<double>& x0, double t0, const std::vector<Obj*>& targets,
                    long long type, std::vector<double>& out) {
  long long s = integer(p->vals["subTaskType"]);
  setState(m, x0, t0);
  if (integer(taskOf(p)->vals["useInitialValues"])) applyInitialState(m);
  bool ok = true;
  if (s == 1) ok = steadyState(m);
  if (s == 4) ok = runTask(subTaskOf(p), false);
  if (s == 2) {
    Obj* tc = subTaskOf(p);
    Obj* tp = tc ? problemOf(tc) : nullptr;
    ok = timeCourse(m, tp ? getNum(tp, "duration") : 1, tp ? (long long)getNum(tp, "stepNumber", 100) : 100, INFINITY,
                    [](double) {});
  }
  out.clear();
  for (Obj* o : targets) out.push_back(read(o, type));
  return ok;
}

static bool sensitivities(Obj* t, Obj* m) {
  Obj* p = problemOf(t);
  Obj* method = methodOf(t);
  Obj* ti = targetItem(p);
  long long type = integer(ti->vals["listType"]), s = integer(p->vals["subTaskType"]);
  if (s == 3 || s == 5)
    return taskFail(t, std::string(s == 3 ? "Parameter Estimation" : "Cross Section") + " is a sub-task the stand-in cannot run.");
  std::vector<Obj*> targets = expand(m, ti), vars;
  if (s == 4) targets = subTaskOf(p) ? std::vector<Obj*>{problemOf(subTaskOf(p))} : std::vector<Obj*>();
  for (Obj* v : p->lists["Variable"]) for (Obj* o : expand(m, v)) vars.push_back(o);
  if (targets.empty() || vars.empty()) return taskFail(t, "The sensitivities have no targets or no variables.");
  std::vector<double> x0, f0, fp, fm, plain, scaled, collapsed(targets.size());
  getState(m, x0);
  double t0 = modelTime(m);
  long long runs = 1;
  if (!subTask(p, m, x0, t0, targets, type, f0)) return taskFail(t, "The sub-task failed.");
  Obj* l = callBackOf(t);
  long long h = l ? progressAdd(l, "Variables", 0, (double)vars.size()) : -1;
  plain.assign(targets.size() * vars.size(), 0);
  scaled = plain;
  for (size_t j = 0; j < vars.size(); ++j) {
    double v = paramOf(vars[j]), d = v != 0 ? std::fabs(v) * 1e-4 : 1e-8;
    setParam(vars[j], v + d);
    bool ok = subTask(p, m, x0, t0, targets, type, fp);
    setParam(vars[j], v - d);
    ok = ok && subTask(p, m, x0, t0, targets, type, fm);
    setParam(vars[j], v);
    runs += 2;
    if (!ok) return taskFail(t, "The sub-task failed for " + displayName(vars[j]) + ".");
    for (size_t i = 0; i < targets.size(); ++i) {
      size_t k = i * vars.size() + j;
      plain[k] = (fp[i] - fm[i]) / (2 * d);
      scaled[k] = f0[i] != 0 ? plain[k] * v / f0[i] : 0;
      collapsed[i] += scaled[k] * scaled[k];
    }
    if (l && !progressSet(l, h, (double)j + 1)) return taskFail(t, "The task was stopped.");
  }
  if (l) progressFinish(l, h);
  for (double& x : collapsed) x = std::sqrt(x);
  subTask(p, m, x0, t0, targets, type, f0);
  method->vals["numberOfSubtaskCalculations"] = runs;
  std::vector<std::string> rows = names(targets), cols = names(vars);
  annotate(p, "resultAnnotated", makeArray(p, "result", "CArray", {targets.size(), vars.size()}, plain), rows, cols);
  annotate(p, "scaledResultAnnotated", makeArray(p, "scaledResult", "CArray", {targets.size(), vars.size()}, scaled),
           rows, cols);
  annotate(p, "collapsedResultAnnotated", makeArray(p, "collapsedResult", "CArray", {targets.size()}, collapsed), rows, {});
  return true;
}
static RegRun sensRun(3, sensitivities);

static Reg methodProcess("CSensMethod_process", [](Call& c) -> Val {
  Obj* t = taskOf(c.self());
  return t && runTask(t, truth(t->vals["useInitialValues"]));
});
static Reg methodInit("CSensMethod_initialize", [](Call& c) -> Val {
  Obj* p = c.objArg(0);
  Obj* m = p ? modelOf(p) : nullptr;
  return m && !expand(m, targetItem(p)).empty() && !p->lists["Variable"].empty();
});
static Reg methodRestore("CSensMethod_restore", [](Call& c) -> Val {
  Obj* t = taskOf(c.self());
  if (!t) return false;
  Val keep = t->vals["updateModel"];
  t->vals["updateModel"] = c.rest()[0]->i != 0;
  restoreTask(t);
  t->vals["updateModel"] = keep;
  return true;
});
static Reg subtaskCount("CSensMethod_getNumberOfSubtaskCalculations", [](Call& c) -> Val {
  return integer(c.self()->vals["numberOfSubtaskCalculations"]);
});
static Reg methodValid("CSensMethod_isValidProblem", [](Call& c) -> Val { return isA(c.objArg(0), "CSensProblem"); });
static Reg updateMatrices("CSensTask_updateMatrices", [](Call& c) -> Val { return modelOfTask(c.self()) != nullptr; });

// ---------------------------------------------------------------- time-course sensitivities
static Val addCN(Call& c, const char* list) {
  Obj* n = c.objArg(0);
  if (!n) { raise(ArgumentNull, "null reference", "cn"); return Val(); }
  Obj* e = make("CRegisteredCommonName", cnText(n));
  e->parent = c.self();
  c.self()->lists[list].push_back(e);
  return Val();
}
static Val getCN(Call& c, const char* list) {
  auto& l = c.self()->lists[list];
  long long i = c.rest()[0]->i;
  return i < (long long)l.size() ? Val(l[i]) : Val();
}
static Val removeCN(Call& c, const char* list) {
  auto& l = c.self()->lists[list];
  const Arg* a = c.rest()[0];
  for (size_t i = 0; i < l.size(); ++i)
    if (a->k == 's' ? l[i]->name == a->s : (long long)i == a->i) {
      destroy(l[i]);
      break;
    }
  return Val();
}
static Val clearCNs(Call& c, const char* list) {
  for (Obj* o : std::vector<Obj*>(c.self()->lists[list])) destroy(o);
  c.self()->lists[list].clear();
  return Val();
}
static Reg p1("CTimeSensProblem_addParameterCN", [](Call& c) { return addCN(c, "ParameterCN"); });
static Reg p2("CTimeSensProblem_getParameterCN", [](Call& c) { return getCN(c, "ParameterCN"); });
static Reg p3("CTimeSensProblem_removeParameterCN", [](Call& c) { return removeCN(c, "ParameterCN"); });
static Reg p4("CTimeSensProblem_clearParameterCNs", [](Call& c) { return clearCNs(c, "ParameterCN"); });
static Reg p5("CTimeSensProblem_getNumParameters", [](Call& c) -> Val { return (long long)c.self()->lists["ParameterCN"].size(); });
static Reg q1("CTimeSensProblem_addTargetCN", [](Call& c) { return addCN(c, "TargetCN"); });
static Reg q2("CTimeSensProblem_getTargetCN", [](Call& c) { return getCN(c, "TargetCN"); });
static Reg q3("CTimeSensProblem_removeTargetCN", [](Call& c) { return removeCN(c, "TargetCN"); });
static Reg q4("CTimeSensProblem_clearTargetCNs", [](Call& c) { return clearCNs(c, "TargetCN"); });
static Reg q5("CTimeSensProblem_getNumTargets", [](Call& c) -> Val { return (long long)c.self()->lists["TargetCN"].size(); });

// A run keeps, for each parameter, the states of the runs with it raised and lowered.
struct TimeSens {
  std::vector<Obj*> params, targets, state;
  std::vector<double> p0, d;
  std::vector<std::vector<double>> xs;  // 2 per parameter: raised, lowered
  std::vector<double> plainState, scaledState, plainTargets, scaledTargets;  // time x item x parameter
  size_t steps = 0;
};
static std::map<Obj*, TimeSens> timeSens;

static void resolve(Obj* t, Obj* m, TimeSens& s) {
  Obj* p = problemOf(t);
  s = TimeSens();
  for (Obj* n : p->lists["ParameterCN"]) if (Obj* o = findEntity(m, n->name)) s.params.push_back(o);
  for (Obj* n : p->lists["TargetCN"]) if (Obj* o = findEntity(m, n->name)) s.targets.push_back(o);
  s.state = stateVariables(m);
  for (Obj* o : s.params) {
    s.p0.push_back(paramOf(o));
    s.d.push_back(s.p0.back() != 0 ? std::fabs(s.p0.back()) * 1e-6 : 1e-8);
  }
}

static void recordSens(Obj* t, Obj* m, TimeSens& s, const std::vector<std::vector<double>>& ft) {
  std::vector<double> x, f;
  getState(m, x);
  for (Obj* o : s.targets) f.push_back(valueOf(o));
  size_t np = s.params.size();
  for (size_t i = 0; i < s.state.size(); ++i)
    for (size_t j = 0; j < np; ++j) {
      double v = (s.xs[2 * j][i] - s.xs[2 * j + 1][i]) / (2 * s.d[j]);
      s.plainState.push_back(v);
      s.scaledState.push_back(x[i] != 0 ? v * s.p0[j] / x[i] : 0);
    }
  for (size_t i = 0; i < s.targets.size(); ++i)
    for (size_t j = 0; j < np; ++j) {
      double v = (ft[2 * j][i] - ft[2 * j + 1][i]) / (2 * s.d[j]);
      s.plainTargets.push_back(v);
      s.scaledTargets.push_back(f[i] != 0 ? v * s.p0[j] / f[i] : 0);
    }
  ++s.steps;
  recordTimeSeries(t);
}

// Moves every perturbed run and then the nominal one to `next` (the start when next is NaN).
static bool stepSens(Obj* t, double next) {
  Obj* m = modelOfTask(t);
  if (!m) return taskFail(t, "The task '" + t->name + "' has no model to work on.");
  TimeSens& s = timeSens[t];
  std::vector<double> x;
  getState(m, x);
  double now = modelTime(m);
  bool first = std::isnan(next), init = truth(t->vals["useInitialValues"]);
  int n = first ? 1 : substepsOf(problemOf(t), next - now);
  std::vector<std::vector<double>> ft(2 * s.params.size());
  for (size_t k = 0; k < ft.size(); ++k) {
    Obj* o = s.params[k / 2];
    if (first) s.xs.push_back(x);
    setParam(o, s.p0[k / 2] + (k % 2 ? -1 : 1) * s.d[k / 2]);
    setState(m, s.xs[k], now);
    if (first && init) applyInitialState(m);
    bool ok = first || advance(m, next, n);
    getState(m, s.xs[k]);
    for (Obj* g : s.targets) ft[k].push_back(valueOf(g));
    setParam(o, s.p0[k / 2]);
    if (!ok) return taskFail(t, "The integration failed.");
  }
  setState(m, x, now);
  if (first && init) applyInitialState(m);
  if (!first && !advance(m, next, n)) return taskFail(t, "The integration failed.");
  recordSens(t, m, s, ft);
  return true;
}

static bool startSens(Obj* t, Obj* m) {
  resolve(t, m, timeSens[t]);
  resetTimeSeries(t, m);
  return stepSens(t, NAN);
}

static RegRun timeSensRun(5, [](Obj* t, Obj* m) {
  if (!startSens(t, m)) return false;
  Obj* p = problemOf(t);
  long long n = std::max(1LL, (long long)getNum(p, "stepNumber", 1));
  double t0 = modelTime(m), d = getNum(p, "duration");
  for (long long i = 1; i <= n; ++i)
    if (!stepSens(t, t0 + d * i / n)) return false;
  return true;
});

static Reg tsStart("CTimeSensTask_processStart", [](Call& c) -> Val {
  Obj* t = c.self();
  Obj* m = startTask(t, c.rest()[0]->i != 0);
  return m && startSens(t, m);
});
static Reg tsStep("CTimeSensTask_processStep", [](Call& c) -> Val { return stepSens(c.self(), c.rest()[0]->d); });
static Reg tsSeries("CTimeSensTask_getTimeSeries", [](Call& c) -> Val { return timeSeriesOf(c.self()); });
static Reg tsUpdate("CTimeSensTask_updateMatrices", [](Call& c) -> Val { return modelOfTask(c.self()) != nullptr; });

static Val timeSensResult(Call& c, bool targets, bool scaled, bool annotated) {
  Obj* p = c.self();
  Obj* t = taskOf(p);
  TimeSens& s = timeSens[t];
  auto& items = targets ? s.targets : s.state;
  auto& data = targets ? (scaled ? s.scaledTargets : s.plainTargets) : (scaled ? s.scaledState : s.plainState);
  std::string n = std::string(scaled ? "scaled" : "") + (targets ? "TargetsResult" : "StateResult");
  Obj* a = makeArray(p, n, "CArray", {s.steps, items.size(), s.params.size()}, data);
  return annotated ? annotate(p, n + "Annotated", a, names(items), names(s.params)) : a;
}
static Reg t1("CTimeSensProblem_getStateResult", [](Call& c) { return timeSensResult(c, false, false, false); });
static Reg t2("CTimeSensProblem_getStateResultAnnotated", [](Call& c) { return timeSensResult(c, false, false, true); });
static Reg t3("CTimeSensProblem_getTargetsResult", [](Call& c) { return timeSensResult(c, true, false, false); });
static Reg t4("CTimeSensProblem_getTargetsResultAnnotated", [](Call& c) { return timeSensResult(c, true, false, true); });
static Reg t5("CTimeSensProblem_getScaledStateResult", [](Call& c) { return timeSensResult(c, false, true, false); });
static Reg t6("CTimeSensProblem_getScaledStateResultAnnotated", [](Call& c) { return timeSensResult(c, false, true, true); });
static Reg t7("CTimeSensProblem_getScaledTargetsResult", [](Call& c) { return timeSensResult(c, true, true, false); });
static Reg t8("CTimeSensProblem_getScaledTargetsResultAnnotated", [](Call& c) { return timeSensResult(c, true, true, true); });

}  // namespace wx
