// Stand-in of the native WELTAVEX engine (not the engine itself): the task list of a data model and
// each task's problem and method, made of the concrete class that the task's kind names.
#include "tasks.h"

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
  o->vals["subType"] = (long long)type;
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

Obj* taskList(Obj* dm) { return sub(dm, "taskList", "TaskVectorN"); }

static Obj* taskOfType(Obj* list, int type) {
  for (Obj* t : list->children) if (integer(t->vals["type"]) == type) return t;
  return nullptr;
}

void addDefaultTasks(Obj* dm) {
  Obj* list = taskList(dm);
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

static Reg getProblem("CWeltavexTask_getProblem", [](Call& c) -> Val {
  Obj* t = c.self();
  if (Obj* p = ptr(t->vals["problem"])) return p;
  const TaskKind* k = taskKind((int)integer(t->vals["type"]));
  Obj* p = sub(t, "problem", k ? k->problem : "CWeltavexProblem");
  p->name = k ? k->name : "Problem";
  p->vals["type"] = t->vals["type"];
  return p;
});

static Reg getMethod("CWeltavexTask_getMethod", [](Call& c) -> Val {
  Obj* t = c.self();
  if (Obj* m = ptr(t->vals["method"])) return m;
  const TaskKind* k = taskKind((int)integer(t->vals["type"]));
  return makeMethod(t, k ? k->methods[0] : 0);
});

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

}  // namespace wx
