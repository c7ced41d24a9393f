// Stand-in of the native WELTAVEX engine (not the engine itself): the time course task, its problem's
// step settings, its method's hand-driven steps, and the time series it records.
#include <algorithm>
#include <cmath>
#include <fstream>
#include <sstream>

#include "events.h"
#include "model.h"
#include "output.h"
#include "simulate.h"
#include "tasks.h"

namespace wx {

// ---------------------------------------------------------------- the problem
static Reg setStepNumber("CTrajectoryProblem_setStepNumber", [](Call& c) -> Val {
  Obj* p = c.self();
  long long n = std::max(1LL, c.rest()[0]->i);
  p->vals["stepNumber"] = n;
  p->vals["stepSize"] = getNum(p, "duration") / n;
  return Val();
});

static Reg setStepSize("CTrajectoryProblem_setStepSize", [](Call& c) -> Val {
  Obj* p = c.self();
  double h = c.rest()[0]->d;
  if (!(h > 0)) return Val();
  p->vals["stepSize"] = h;
  p->vals["stepNumber"] = std::max(1LL, (long long)std::ceil(std::fabs(getNum(p, "duration")) / h - 1e-9));
  return Val();
});

static Reg setDuration("CTrajectoryProblem_setDuration", [](Call& c) -> Val {
  Obj* p = c.self();
  double d = c.rest()[0]->d;
  p->vals["duration"] = d;
  p->vals["stepSize"] = d / std::max(1.0, getNum(p, "stepNumber", 1));
  return Val();
});

static Reg timeSeriesRequested("CTrajectoryProblem_timeSeriesRequested", [](Call& c) -> Val {
  return truth(c.self()->vals["timeSeriesRequested"]);
});

static std::vector<double> outputValues(Obj* p) {
  std::string s = getStr(p, "values");
  for (char& ch : s) if (ch == ',' || ch == ';') ch = ' ';
  std::istringstream in(s);
  std::vector<double> r;
  for (double v; in >> v;) r.push_back(v);
  std::sort(r.begin(), r.end());
  return r;
}

static Reg setValues("CTrajectoryProblem_setValues", [](Call& c) -> Val {
  const Arg* a = c.rest()[0];
  std::string s = a->s;
  if (a->k == 'p')
    if (Obj* v = live(a->p))
      for (Obj* e : v->children) s += (s.empty() ? "" : ", ") + str(e->vals["value"]);
  c.self()->vals["values"] = s;
  return Val();
});
static Reg valueString("CTrajectoryProblem_getValueString", [](Call& c) -> Val {
  std::string r;
  for (double v : outputValues(c.self())) r += (r.empty() ? "" : ", ") + str(Val(v));
  return r;
});

// ---------------------------------------------------------------- the time series
struct Series {
  std::vector<Obj*> cols;  // the model (time) first, then the entities
  std::vector<std::vector<double>> values, data;  // concentrations / values, and particle numbers
};
static std::map<Obj*, Series> series;


static void clearSeries(Obj* s, Obj* m) {
  Series& d = series[s];
  d = Series();
  d.cols.push_back(m);
  for (Obj* o : stateVariables(m)) d.cols.push_back(o);
  for (Obj* o : entities(m)) if (getNum(o, "status") == 1) d.cols.push_back(o);
  s->vals["model"] = m;
}

static void recordRow(Obj* s) {
  Series& d = series[s];
  if (d.cols.empty()) return;
  std::vector<double> v, n;
  for (Obj* o : d.cols) {
    double x = isA(o, "CModel") ? modelTime(o) : getNum(o, "value");
    v.push_back(x);
    n.push_back(isA(o, "CMetab") ? x * volumeOf(o) * quantityFactor(modelOf(o)) : x);
  }
  d.values.push_back(v);
  d.data.push_back(n);
}

Obj* timeSeriesOf(Obj* task) { return sub(task, "timeSeries", "CTimeSeries"); }
void resetTimeSeries(Obj* task, Obj* m) { clearSeries(timeSeriesOf(task), m); }
void recordTimeSeries(Obj* task) { recordRow(timeSeriesOf(task)); }

// the series, or null when the step or the variable is out of range
static Series* at(Call& c, long long step, long long var) {
  Series& d = series[c.self()];
  return (step < (long long)d.values.size() && var < (long long)d.cols.size()) ? &d : nullptr;
}
static Obj* column(Call& c) {
  Series* d = at(c, 0, c.rest()[0]->i);
  return d ? d->cols[c.rest()[0]->i] : nullptr;
}

static Reg tsNew("CTimeSeries_new", [](Call& c) -> Val {
  Val v = generic(c);
  if (Obj* src = c.objArg(0)) series[ptr(v)] = series[src];
  return v;
});
static Reg tsSteps("CTimeSeries_getRecordedSteps", [](Call& c) -> Val { return (long long)series[c.self()].values.size(); });
static Reg tsVars("CTimeSeries_getNumVariables", [](Call& c) -> Val { return (long long)series[c.self()].cols.size(); });
static Reg tsData("CTimeSeries_getData", [](Call& c) -> Val {
  long long i = c.rest()[0]->i, j = c.rest()[1]->i;
  Series* d = at(c, i, j);
  return d ? Val(d->data[i][j]) : Val(NAN);
});
static Reg tsConc("CTimeSeries_getConcentrationData", [](Call& c) -> Val {
  long long i = c.rest()[0]->i, j = c.rest()[1]->i;
  Series* d = at(c, i, j);
  return d ? Val(d->values[i][j]) : Val(NAN);
});
static std::string title(Obj* o) { return isA(o, "CModel") ? std::string("Time") : displayName(o); }
static Reg tsTitle("CTimeSeries_getTitle", [](Call& c) -> Val {
  Obj* o = column(c);
  return o ? title(o) : std::string();
});
static Reg tsKey("CTimeSeries_getKey", [](Call& c) -> Val {
  Obj* o = column(c);
  return o ? key(o) : std::string();
});
static Reg tsId("CTimeSeries_getSBMLId", [](Call& c) -> Val {
  Obj* o = column(c);
  return !o ? std::string() : isA(o, "CModel") ? std::string("time") : getStr(o, "sBMLId");
});
static Reg tsClear("CTimeSeries_clear", [](Call& c) -> Val {
  Series& d = series[c.self()];
  d.values.clear(), d.data.clear();
  return Val();
});
static Reg tsOutput("CTimeSeries_output", [](Call& c) -> Val {
  Obj* s = c.self();
  Obj* m = ptr(s->vals["model"]);
  if (!m && (m = modelOf(s))) clearSeries(s, m);
  if (m) recordRow(s);
  return Val();
});
static Reg tsSave("CTimeSeries_save", [](Call& c) -> Val {
  auto r = c.rest();
  if (r[0]->k != 's') return 1LL;
  std::ofstream f(r[0]->s);
  if (!f) return 1LL;
  bool particles = r.size() > 1 && r[1]->i;
  std::string sep = r.size() > 2 ? r[2]->s : "\t";
  Series& d = series[c.self()];
  for (size_t j = 0; j < d.cols.size(); ++j)
    f << (j ? sep : "") << title(d.cols[j]);
  f << "\n";
  for (auto& row : particles ? d.data : d.values) {
    for (size_t j = 0; j < row.size(); ++j) f << (j ? sep : "") << str(Val(row[j]));
    f << "\n";
  }
  return f.good() ? 0LL : 1LL;
});

// ---------------------------------------------------------------- the task
static bool record(Obj* t) {
  Obj* p = problemOf(t);
  long long flags = outputFlags(t);
  if (truth(p->vals["timeSeriesRequested"]) && (flags & 32)) recordRow(timeSeriesOf(t));
  if (flags & 8) outputStep(t);
  if (Obj* l = callBackOf(t)) return progressSet(l, integer(t->vals["progressHandle"]), modelTime(modelOfTask(t)));
  return true;
}

int substepsOf(Obj* p, double interval) {
  double h = std::fabs(getNum(p, "duration", 1)) / 1000;
  return h > 0 ? (int)std::max(1.0, std::ceil(std::fabs(interval) / h - 1e-9)) : 1;
}

// prepared: runTask has already checked the model and applied the initial state
static Obj* start(Obj* t, bool useInitialValues, bool ignoreSteadyState, bool prepared = false) {
  Obj* m = prepared ? modelOfTask(t) : startTask(t, useInitialValues);
  if (!m) return nullptr;
  Obj* p = problemOf(t);
  double t0 = modelTime(m);
  std::vector<double> x;
  if (truth(p->vals["startInSteadyState"]) && !ignoreSteadyState && !steadyState(m))
    return taskFail(t, "No steady state to start from was reached."), nullptr;
  getState(m, x);
  setState(m, x, t0);  // the steady state, at the start time
  eventsStart(m);
  clearSeries(timeSeriesOf(t), m);
  t->vals["startTime"] = t0;
  if (Obj* l = callBackOf(t)) t->vals["progressHandle"] = progressAdd(l, "Time", t0, t0 + getNum(p, "duration"));
  if (getNum(p, "outputStartTime") <= t0) record(t);
  return m;
}

static bool step(Obj* t, double next) {
  Obj* m = modelOfTask(t);
  Obj* p = problemOf(t);
  double from = modelTime(m);
  int n = substepsOf(p, next - from);
  bool each = truth(p->vals["automaticStepSize"]), events = truth(p->vals["outputEvent"]);
  for (int i = 1; i <= (each || events ? n : 1); ++i) {
    double to = each || events ? from + (next - from) * i / n : next;
    long long fired = eventsFired;
    if (!advance(m, to, each || events ? 1 : n))
      return taskFail(t, "The integration failed at time " + str(Val(modelTime(m))) + ".");
    if (!each && events && i < n && fired == eventsFired) continue;  // a row at each event
    if (to >= getNum(p, "outputStartTime") && !record(t)) return taskFail(t, "The task was stopped.");
  }
  return true;
}

static bool finishRun(Obj* t, bool ok) {
  if (Obj* l = callBackOf(t)) progressFinish(l, integer(t->vals["progressHandle"]));
  return ok;
}

static bool trajectory(Obj* t, bool useInitialValues, bool prepared) {
  if (!start(t, useInitialValues, false, prepared)) return false;
  Obj* p = problemOf(t);
  long long n = std::max(1LL, (long long)getNum(p, "stepNumber", 1));
  double t0 = getNum(t, "startTime"), d = getNum(p, "duration");
  for (long long i = 1; i <= n; ++i)
    if (!step(t, t0 + d * i / n)) return finishRun(t, false);
  return finishRun(t, true);
}

static bool values(Obj* t, bool useInitialValues, bool prepared) {
  if (!start(t, useInitialValues, false, prepared)) return false;
  double t0 = getNum(t, "startTime");
  for (double v : outputValues(problemOf(t)))
    if (v > t0 && !step(t, v)) return finishRun(t, false);
  return finishRun(t, true);
}

// the registered run has the state prepared by runTask; the task's own calls prepare it themselves
static RegRun trajectoryRun(1, [](Obj* t, Obj*) {
  bool useValues = truth(problemOf(t)->vals["useValues"]);
  return useValues ? values(t, false, true) : trajectory(t, false, true);
});

static Val processAs(Call& c, bool (*f)(Obj*, bool, bool)) {
  Obj* t = c.self();
  bool report = outputFlags(t) & 8;
  if (report) outputStart(t);
  bool ok = f(t, c.rest()[0]->i != 0, false);
  if (report) outputFinish(t);
  restoreTask(t);
  return ok;
}
static Reg processTrajectory("CTrajectoryTask_processTrajectory", [](Call& c) { return processAs(c, trajectory); });
static Reg processValues("CTrajectoryTask_processValues", [](Call& c) { return processAs(c, values); });
static Reg processStart("CTrajectoryTask_processStart", [](Call& c) -> Val {
  return start(c.self(), c.rest()[0]->i != 0, c.rest().size() > 1 && c.rest()[1]->i) != nullptr;
});
static Reg processStep("CTrajectoryTask_processStep", [](Call& c) -> Val {
  Obj* t = c.self();
  if (!modelOfTask(t)) return taskFail(t, "The task '" + t->name + "' has no model to work on.");
  return step(t, c.rest()[0]->d);
});
static Reg timeSeries("CTrajectoryTask_getTimeSeries", [](Call& c) -> Val { return timeSeriesOf(c.self()); });

// ---------------------------------------------------------------- the method
static Reg methodStart("CTrajectoryMethod_start", [](Call& c) -> Val {
  Obj* t = taskOf(c.self());
  if (Obj* m = t ? modelOfTask(t) : nullptr) updateValues(m);
  return Val();
});
static Reg methodStep("CTrajectoryMethod_step", [](Call& c) -> Val {
  Obj* t = taskOf(c.self());
  Obj* m = t ? modelOfTask(t) : nullptr;
  double dt = c.rest()[0]->d;
  if (!m || !(dt >= 0)) return -1LL;
  return advance(m, modelTime(m) + dt, substepsOf(problemOf(t), dt)) ? 0LL : -1LL;
});
static Reg methodValid("CTrajectoryMethod_isValidProblem", [](Call& c) -> Val {
  Obj* p = c.objArg(0);
  return isA(p, "CTrajectoryProblem") && getNum(p, "stepNumber") >= 1 && getNum(p, "duration") >= 0;
});

}  // namespace wx
