// Stand-in of the native WELTAVEX engine (not the engine itself): the task list of a data model and
// each task's problem and method, made of the concrete class that the task's kind names.
#include "tasks.h"

#include <algorithm>
#include <cmath>

#include "model.h"
#include "output.h"
#include "simulate.h"

namespace wx {

const std::vector<TaskKind>& taskKinds() {
  static const std::vector<TaskKind> kinds = {
      {0, "Steady-State", "CWeltavexTask", "CWeltavexProblem", {0}},
      {1, "Time-Course", "CTrajectoryTask", "CTrajectoryProblem", {1}},
      {2, "Optimization", "COptTask", "COptProblem", {10, 11, 12, 13, 14, 15, 16, 17}},
      {3, "Sensitivities", "CSensTask", "CSensProblem", {3}},
      {4, "Linear Noise Approximation", "CLNATask", "CLNAProblem", {4}},
      {5, "Time-Course Sensitivities", "CTimeSensTask", "CTimeSensProblem", {5}},
  };
  return kinds;
}

static const std::vector<MethodKind>& methodKinds() {
  static const std::vector<MethodKind> kinds = {
      {0, "Steady-State by Integration", "CWeltavexMethod"},
      {1, "Fixed-Step Integration", "CTrajectoryMethod"},
      {3, "Finite Differences", "CSensMethod"},
      {4, "Linear Noise Approximation", "CLNAMethod"},
      {5, "Time-Course Sensitivities by Finite Differences", "CWeltavexMethod"},
      {10, "Random Walk", "COptMethodCoranaWalk"},
      {11, "Differential Evolution", "COptMethodDE"},
      {12, "Evolutionary Programming", "COptMethodEP"},
      {13, "Genetic Algorithm", "COptMethodGA"},
      {14, "Genetic Algorithm SR", "COptMethodGASR"},
      {15, "Hooke & Jeeves", "COptMethodHookeJeeves"},
      {16, "Levenberg - Marquardt", "COptMethodLevenbergMarquardt"},
      {17, "Nelder - Mead", "COptMethodNelderMead"},
  };
  return kinds;
}

const TaskKind* taskKind(int type) {
  for (auto& k : taskKinds()) if (k.type == type) return &k;
  return nullptr;
}

const MethodKind* methodKind(int type) {
  for (auto& k : methodKinds()) if (k.type == type) return &k;
  return nullptr;
}

static int typeOfClass(const std::string& cls) {
  for (auto& k : taskKinds()) if (cls == k.task) return k.type;
  return 0;
}

static Obj* makeMethod(Obj* task, int type) {
  const MethodKind* m = methodKind(type);
  if (Obj* old = ptr(task->vals["method"])) destroy(old);
  Obj* o = make(m->cls, m->name);
  o->parent = task;
  o->vals["type"] = (long long)type;
  task->vals["method"] = o;
  task->vals["methodType"] = (long long)type;
  return o;
}

Obj* makeTask(int type, Obj* parent) {
  const TaskKind* k = taskKind(type);
  Obj* t = make(k ? k->task : "CWeltavexTask", k ? k->name : "Task", nullptr);
  t->vals["type"] = (long long)type;
  if (parent) adopt(parent, t);
  return t;
}

static void addTasks(Obj* list);

// a data model's list holds the default tasks from its first use
Obj* taskList(Obj* dm) {
  bool fresh = !ptr(dm->vals["taskList"]);
  Obj* l = sub(dm, "taskList", "TaskVectorN");
  if (fresh) addTasks(l);
  return l;
}

static Obj* taskOfType(Obj* list, int type) {
  for (Obj* t : list->children) if (integer(t->vals["type"]) == type) return t;
  return nullptr;
}

void addDefaultTasks(Obj* dm) { addTasks(taskList(dm)); }

static void addTasks(Obj* list) {
  for (auto& k : taskKinds())
    if (!taskOfType(list, k.type)) makeTask(k.type, list);
}

static Reg newTask("CWeltavexTask_new", [](Call& c) -> Val {
  Obj* parent = nullptr;
  Obj* src = nullptr;
  int type = typeOfClass(c.cls);
  for (auto* a : c.rest()) {
    if (a->k == 'p' && a->name.find("arent") != std::string::npos) parent = live(a->p);
    else if (a->k == 'p') src = live(a->p);
    else if (a->k == 'i' || a->k == 'u') type = (int)a->i;
  }
  if (src) {
    Obj* t = copyObj(src, nullptr);
    t->type = c.cls;
    if (parent) adopt(parent, t);
    return t;
  }
  Obj* t = makeTask(type, parent);
  t->type = c.cls;
  return t;
});

static void problemDefaults(Obj* p, int type) {
  if (type == 1 || type == 5) {
    p->vals["duration"] = 1.0;
    p->vals["stepNumber"] = 100LL;
    p->vals["stepSize"] = 0.01;
    p->vals["outputStartTime"] = 0.0;
    p->vals["timeSeriesRequested"] = true;
  }
  if (type == 3) {
    p->vals["subTaskType"] = 1LL;
    Obj* v = make("CSensItem", "Parameter values");
    v->vals["listType"] = (long long)ParameterValues;
    v->parent = p;
    p->lists["Variable"].push_back(v);
  }
  if (type == 4) p->vals["steadyStateRequested"] = true;
}

Obj* problemOf(Obj* t) {
  if (Obj* p = ptr(t->vals["problem"])) return p;
  int type = (int)integer(t->vals["type"]);
  const TaskKind* k = taskKind(type);
  Obj* p = sub(t, "problem", k ? k->problem : "CWeltavexProblem");
  p->name = k ? k->name : "Problem";
  p->vals["type"] = t->vals["type"];
  problemDefaults(p, type);
  return p;
}

Obj* methodOf(Obj* t) {
  if (Obj* m = ptr(t->vals["method"])) return m;
  const TaskKind* k = taskKind((int)integer(t->vals["type"]));
  return makeMethod(t, k ? k->methods[0] : 0);
}

static Reg getProblem("CWeltavexTask_getProblem", [](Call& c) -> Val { return problemOf(c.self()); });
static Reg getMethod("CWeltavexTask_getMethod", [](Call& c) -> Val { return methodOf(c.self()); });

static Reg setMethodType("CWeltavexTask_setMethodType", [](Call& c) -> Val {
  Obj* t = c.self();
  int type = (int)c.rest()[0]->i;
  const TaskKind* k = taskKind((int)integer(t->vals["type"]));
  if (!k || std::find(k->methods.begin(), k->methods.end(), type) == k->methods.end()) return false;
  if (integer(t->vals["methodType"]) != type || !ptr(t->vals["method"])) makeMethod(t, type);
  return true;
});

static Reg validMethods("CWeltavexTask_getValidMethods", [](Call& c) -> Val {
  const TaskKind* k = taskKind((int)integer(c.self()->vals["type"]));
  Obj* v = make("IntStdVector");
  if (k)
    for (int m : k->methods) {
      Obj* e = make("value", "", v);
      e->vals["value"] = (long long)m;
    }
  return v;
});

static Reg getTaskList("CDataModel_getTaskList", [](Call& c) -> Val { return taskList(c.self()); });

static Reg numTasks("CDataModel_getNumTasks", [](Call& c) -> Val {
  return (long long)taskList(c.self())->children.size();
});

static Reg getTask("CDataModel_getTask", [](Call& c) -> Val {
  auto& v = taskList(c.self())->children;
  const Arg* a = c.rest()[0];
  if (a->k == 's') {
    for (Obj* t : v) if (t->name == a->s) return t;
    return Val();
  }
  return (a->i >= 0 && a->i < (long long)v.size()) ? Val(v[a->i]) : Val();
});

static Reg addTask("CDataModel_addTask", [](Call& c) -> Val {
  int type = (int)c.rest()[0]->i;
  if (!taskKind(type)) return Val();
  Obj* list = taskList(c.self());
  long long pos = -1;
  if (Obj* old = taskOfType(list, type)) {
    for (size_t i = 0; i < list->children.size(); ++i) if (list->children[i] == old) pos = (long long)i;
    destroy(old);
  }
  Obj* t = makeTask(type, nullptr);
  adopt(list, t, pos);
  return t;
});

static Reg addDefault("CDataModel_addDefaultTasks", [](Call& c) -> Val {
  addDefaultTasks(c.self());
  return true;
});

// ---------------------------------------------------------------- running tasks
static std::map<int, TaskRun>& runs() {
  static std::map<int, TaskRun> r;
  return r;
}
RegRun::RegRun(int type, TaskRun run) { runs()[type] = run; }

static std::map<Obj*, std::pair<std::vector<double>, double>> savedStates;

Obj* taskOf(Obj* o) {
  for (Obj* p = o; p; p = p->parent) if (isA(p, "CWeltavexTask")) return p;
  return nullptr;
}

Obj* modelOfTask(Obj* t) {
  if (Obj* m = ptr(problemOf(t)->vals["model"])) return m;
  return modelOf(t);
}

bool taskFail(Obj* t, const std::string& message) {
  t->vals["processError"] = message;
  return false;
}

Obj* startTask(Obj* t, bool useInitialValues) {
  t->vals["processError"] = std::string();
  t->vals["processWarning"] = std::string();
  Obj* m = modelOfTask(t);
  if (!m) return taskFail(t, "The task '" + t->name + "' has no model to work on."), nullptr;
  t->vals["useInitialValues"] = useInitialValues;
  auto& saved = savedStates[t];
  getState(m, saved.first);
  saved.second = modelTime(m);
  if (useInitialValues) applyInitialState(m);
  else updateValues(m);
  return m;
}

bool runTask(Obj* t, bool useInitialValues) {
  Obj* m = startTask(t, useInitialValues);
  if (!m) return false;
  auto it = runs().find((int)integer(t->vals["type"]));
  if (it == runs().end()) return taskFail(t, "The task '" + t->name + "' has nothing to compute.");
  bool report = outputFlags(t) & 8;
  if (report) outputStart(t);
  bool ok = it->second(t, m);
  if (report) outputFinish(t);
  if (!ok && getStr(t, "processError").empty()) taskFail(t, "The task '" + t->name + "' failed.");
  return ok;
}

long long outputFlags(Obj* t) { return t->vals.count("outputFlags") ? integer(t->vals["outputFlags"]) : 63; }

void restoreTask(Obj* t) {
  Obj* m = modelOfTask(t);
  auto it = savedStates.find(t);
  if (!m || it == savedStates.end() || truth(t->vals["updateModel"])) return;
  setState(m, it->second.first, it->second.second);
}

static void setFlags(Call& c) {
  for (auto* a : c.rest())
    if (a->k == 'p')
      if (Obj* f = live(a->p)) c.self()->vals["outputFlags"] = f->vals["value"];
}

static Val process(Call& c) {
  setFlags(c);
  bool ok = runTask(c.self(), c.rest()[0]->i != 0);
  restoreTask(c.self());
  return ok;
}
static Reg taskProcess("CWeltavexTask_process", process);
static Reg taskProcessFlags("CWeltavexTask_processWithOutputFlags", process);
static Reg taskProcessRaw("CWeltavexTask_processRaw", [](Call& c) -> Val {
  return runTask(c.self(), c.rest()[0]->i != 0);
});

static Val initialize(Call& c) {
  setFlags(c);
  Obj* t = c.self();
  t->vals["processError"] = std::string();
  if (!modelOfTask(t)) return taskFail(t, "The task '" + t->name + "' has no model to work on.");
  problemOf(t);
  methodOf(t);
  return true;
}
static Reg taskInit("CWeltavexTask_initialize", initialize);
static Reg taskInitRaw("CWeltavexTask_initializeRaw", initialize);
static Reg taskInitRawH("CWeltavexTask_initializeRawWithOutputHandler", initialize);

static Reg taskRestore("CWeltavexTask_restore", [](Call& c) -> Val {
  Obj* t = c.self();
  Val keep = t->vals["updateModel"];
  if (!c.rest().empty()) t->vals["updateModel"] = c.rest()[0]->i != 0;
  restoreTask(t);
  t->vals["updateModel"] = keep;
  return true;
});

static const std::map<std::string, long long> flagBits = {
    {"NO_OUTPUT", 0}, {"OUTPUT_BEFORE", 1}, {"OUTPUT_DURING", 2}, {"OUTPUT_AFTER", 4}, {"REPORT", 8},
    {"PLOT", 16}, {"TIME_SERIES", 32}, {"OUTPUT", 7}, {"OUTPUT_SE", 31}, {"OUTPUT_UI", 63},
    {"ONLY_TIME_SERIES", 39}};
static Val flag(Call& c) {
  std::string n = c.method.substr(0, c.method.size() - 4);
  Obj* f = make("SWIGTYPE_p_CFlagsT_CWeltavexTask__OutputFlagBase_t", n);
  f->vals["value"] = flagBits.at(n);
  return f;
}
static int flagsRegistered = [] {
  for (auto& f : flagBits) Reg(("CWeltavexTask_" + f.first + "_get").c_str(), flag);
  return 0;
}();

static Reg problemCopy("CWeltavexProblem_copy", [](Call& c) -> Val { return copyObj(c.self(), nullptr); });
static Reg problemSubTask("CWeltavexProblem_getSubTask", [](Call&) -> Val { return Val(); });  // only some kinds have one

// the steady state, reached by integration
bool taskSteadyState(Obj* t, Obj* m, double resolution) {
  Obj* l = callBackOf(t);
  long long h = l ? progressAdd(l, "Steady state", 0, 400) : -1, n = 0;
  bool go = true, ok = steadyState(m, resolution, [&] { return go = !l || progressSet(l, h, (double)n++); });
  if (l) progressFinish(l, h);
  return ok || taskFail(t, go ? "No steady state was reached by integration." : "The task was stopped.");
}
static RegRun steadyRun(0, [](Obj* t, Obj* m) { return taskSteadyState(t, m); });

// ---------------------------------------------------------------- call backs
static Reg setCallBack("*_setCallBack", [](Call& c) -> Val {
  Obj* s = c.self();
  Obj* l = c.objArg(0);
  if (!l) { raise(ArgumentNull, "null reference", "callBack"); return false; }
  if (Obj* old = ptr(s->vals["callBack"])) if (old->parent == s) destroy(old);
  if (!isA(l, "CProcessReportLevel")) {
    Obj* w = make("CProcessReportLevel");
    w->vals["interface"] = l;
    w->parent = s;
    l = w;
  }
  s->vals["callBack"] = l;
  return true;
});
static Reg getCallBack("*_getCallBack", [](Call& c) -> Val { return ptr(c.self()->vals["callBack"]); });
static Reg clearCallBack("*_clearCallBack", [](Call& c) -> Val {
  Obj* s = c.self();
  if (Obj* old = ptr(s->vals["callBack"])) if (old->parent == s) destroy(old);
  s->vals.erase("callBack");
  return Val();
});

Obj* callBackOf(Obj* o) {
  if (Obj* l = ptr(o->vals["callBack"])) return l;
  Obj* t = taskOf(o);
  if (!t) return nullptr;
  for (Obj* x : {t, problemOf(t), methodOf(t)})
    if (Obj* l = ptr(x->vals["callBack"])) return l;
  return nullptr;
}

// ---------------------------------------------------------------- results
Obj* makeArray(Obj* owner, const std::string& name, const std::string& type, const std::vector<size_t>& dims,
               const std::vector<double>& data) {
  if (Obj* old = ptr(owner->vals[name])) if (old->parent == owner) destroy(old);
  Obj* a = make(type, name);
  // the layout of containers.cpp: a matrix keeps its rows and columns, an array its extents
  if (isA(type, "FloatMatrix") && dims.size() == 2) {
    a->vals["numRows"] = (long long)dims[0];
    a->vals["numCols"] = (long long)dims[1];
  } else {
    Obj* size = sub(a, "size", "SizeTStdVector");
    for (size_t d : dims) make("value", "", size)->vals["value"] = (long long)d;
  }
  for (double v : data) make("value", "", a)->vals["value"] = v;
  a->parent = owner;
  owner->vals[name] = a;
  return a;
}

Obj* annotate(Obj* owner, const std::string& name, Obj* array, const std::vector<std::string>& rows,
              const std::vector<std::string>& cols) {
  if (Obj* old = ptr(owner->vals[name])) if (old->parent == owner) destroy(old);
  Obj* a = make("CDataArray", name);
  a->vals["array"] = array;
  for (auto& r : rows) { Obj* e = make("CDataString", r); e->parent = a; a->lists["Row"].push_back(e); }
  for (auto& r : cols) { Obj* e = make("CDataString", r); e->parent = a; a->lists["Column"].push_back(e); }
  a->parent = owner;
  owner->vals[name] = a;
  return a;
}

// ---------------------------------------------------------------- linear algebra
bool solve(std::vector<double> A, std::vector<double>& b, size_t n) {
  for (size_t k = 0; k < n; ++k) {
    size_t p = k;
    for (size_t i = k + 1; i < n; ++i) if (std::fabs(A[i * n + k]) > std::fabs(A[p * n + k])) p = i;
    if (std::fabs(A[p * n + k]) < 1e-300) return false;
    for (size_t j = 0; j < n; ++j) std::swap(A[k * n + j], A[p * n + j]);
    std::swap(b[k], b[p]);
    for (size_t i = k + 1; i < n; ++i) {
      double f = A[i * n + k] / A[k * n + k];
      for (size_t j = k; j < n; ++j) A[i * n + j] -= f * A[k * n + j];
      b[i] -= f * b[k];
    }
  }
  for (size_t k = n; k-- > 0;) {
    for (size_t j = k + 1; j < n; ++j) b[k] -= A[k * n + j] * b[j];
    b[k] /= A[k * n + k];
  }
  return true;
}

std::vector<std::vector<double>> stoichiometry(Obj* m, const std::vector<Obj*>& species) {
  auto& rs = m->lists["Reaction"];
  std::vector<std::vector<double>> N(species.size(), std::vector<double>(rs.size()));
  for (size_t j = 0; j < rs.size(); ++j)
    for (const char* side : {"Substrate", "Product"})
      for (Obj* e : rs[j]->lists[side])
        for (size_t i = 0; i < species.size(); ++i)
          if (ptr(e->vals["metab"]) == species[i])
            N[i][j] += getNum(e, "stoichiometry", 1) * (side[0] == 'S' ? -1 : 1);
  return N;
}

void splitState(Obj* m, std::vector<Obj*>& ind, std::vector<Obj*>& dep, std::vector<std::vector<double>>& link) {
  ind.clear(), dep.clear(), link.clear();
  std::vector<Obj*> state = stateVariables(m), species;
  for (Obj* o : state) if (getNum(o, "status") == 2) species.push_back(o); else ind.push_back(o);
  auto N = stoichiometry(m, species);
  std::vector<std::vector<double>> basis, rows;  // orthonormal rows, and the independent rows
  std::vector<size_t> depRows;
  for (size_t i = 0; i < species.size(); ++i) {
    std::vector<double> r = N[i];
    for (auto& q : basis) {
      double d = 0;
      for (size_t j = 0; j < r.size(); ++j) d += r[j] * q[j];
      for (size_t j = 0; j < r.size(); ++j) r[j] -= d * q[j];
    }
    double norm = 0;
    for (double v : r) norm += v * v;
    if (norm > 1e-18) {
      for (double& v : r) v /= std::sqrt(norm);
      basis.push_back(r), rows.push_back(N[i]), ind.push_back(species[i]);
    } else depRows.push_back(i);
  }
  size_t k = rows.size(), off = ind.size() - k;
  std::vector<double> G(k * k);  // rows * rows^T
  for (size_t a = 0; a < k; ++a)
    for (size_t b = 0; b < k; ++b)
      for (size_t j = 0; j < N[0].size(); ++j) G[a * k + b] += rows[a][j] * rows[b][j];
  for (size_t d : depRows) {
    std::vector<double> rhs(k), l(ind.size());
    for (size_t a = 0; a < k; ++a)
      for (size_t j = 0; j < N[d].size(); ++j) rhs[a] += rows[a][j] * N[d][j];
    solve(G, rhs, k);
    for (size_t a = 0; a < k; ++a) l[off + a] = rhs[a];
    dep.push_back(species[d]);
    link.push_back(l);
  }
}

}  // namespace wx

namespace wx {
// a task's description and result: named parts of the task they are made for
static Val taskPart(Call& c, const char* name) {
  Obj* src = nullptr;
  Obj* parent = nullptr;
  for (auto* a : c.rest()) (a->name.find("arent") != std::string::npos ? parent : src) = live(a->p);
  Obj* o = src ? copyObj(src, nullptr) : make(c.cls, name);
  if (parent) adopt(parent, o);
  return o;
}
static Reg description("CWeltavexTask_CDescription_new", [](Call& c) { return taskPart(c, "Description"); });
static Reg resultPart("CWeltavexTask_CResult_new", [](Call& c) { return taskPart(c, "Result"); });
}  // namespace wx
