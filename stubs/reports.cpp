// Stand-in of the native WELTAVEX engine (not the engine itself): report definitions and their
// lists, plot specifications, the default outputs of the output assistant, and the reports that
// tasks (output.h) or callers by hand write to their target files.
#include "output.h"
#include "reports.h"
#include "tasks.h"

#include <cstdio>
#include <fstream>
#include <memory>

namespace wx {

static bool starts(const std::string& s, const std::string& p) { return s.rfind(p, 0) == 0; }

Obj* reportList(Obj* dm) { return sub(dm, "reportDefinitionList", "CReportDefinitionVector"); }
Obj* plotList(Obj* dm) { return sub(dm, "plotDefinitionList", "COutputDefinitionVector"); }
std::vector<Obj*>& items(Obj* def, const std::string& part) { return def->lists[part + "Item"]; }
std::string itemText(Obj* item) { return getStr(item, "value"); }

// an item is nameless, so that looking up objects by name never finds it
Obj* addItem(Obj* owner, const std::string& list, const std::string& text) {
  Obj* e = make("CRegisteredCommonName");
  e->vals["value"] = text;
  e->parent = owner;
  owner->lists[list].push_back(e);
  return e;
}

static std::string uniqueName(Obj* list, const std::string& base) {
  std::string n = base;
  for (int i = 1; findChild(list, n); ++i) n = base + "_" + std::to_string(i);
  return n;
}

Obj* newReportDefinition(Obj* dm, const std::string& name, int taskType) {
  Obj* list = reportList(dm);
  Obj* d = make("CReportDefinition", uniqueName(list, name), list);
  d->vals["taskType"] = (long long)taskType;
  return d;
}

Obj* newPlot(Obj* dm, const std::string& name, int taskType) {
  Obj* list = plotList(dm);
  Obj* p = make("CPlotSpecification", uniqueName(list, name), list);
  p->vals["taskType"] = (long long)taskType;
  return p;
}

Obj* timeRef(Obj* model) { return sub(model, "timeReference", "CDataObject"); }

Obj* itemObject(Obj* model, const std::string& text) {
  if (!model || starts(text, "String=")) return nullptr;
  if (text == "Time") return timeRef(model);
  return findEntity(model, text);
}

Obj* taskByType(Obj* dm, int type) {
  for (Obj* t : taskList(dm)->children) if (integer(t->vals["type"]) == type) return t;
  return nullptr;
}

Obj* reportOf(Obj* task) { return sub(task, "report", "CReport"); }

// ---------------------------------------------------------------- report definitions
static const char* parts[] = {"Header", "Body", "Footer", "Table"};
static std::vector<Reg> partRegs = [] {
  std::vector<Reg> r;
  for (std::string p : parts) {
    r.emplace_back(("CReportDefinition_getNth" + p + "Item").c_str(), [p](Call& c) -> Val {
      auto& l = items(c.self(), p);
      long long i = c.rest()[0]->i;
      if (i < 0 || i >= (long long)l.size()) return Val();
      Obj* n = make("CRegisteredCommonName", itemText(l[i]));
      n->vals["value"] = itemText(l[i]);
      return n;
    });
    r.emplace_back(("CReportDefinition_add" + p + "Item").c_str(), [p](Call& c) -> Val {
      if (c.rest()[0]->null) raise(ArgumentNull, "item is null", "item");
      else addItem(c.self(), p + "Item", c.rest()[0]->s);
      return Val();
    });
    r.emplace_back(("CReportDefinition_removeNth" + p + "Item").c_str(), [p](Call& c) -> Val {
      auto& l = items(c.self(), p);
      long long i = c.rest()[0]->i;
      if (i >= 0 && i < (long long)l.size()) destroy(l[i]);
      return Val();
    });
  }
  return r;
}();

static Obj* separator(Obj* def) {
  Obj* s = ptr(def->vals["separator"]);
  if (!s) {
    s = make("CWeltavexReportSeparator", "\t");
    s->parent = def;
    def->vals["separator"] = s;
  }
  return s;
}

static Reg sepText("CReportDefinition_setSeparator__SWIG_0", [](Call& c) -> Val {
  const Arg* a = c.rest()[0];
  if (a->null) raise(ArgumentNull, "separator is null", "separator");
  else separator(c.self())->name = a->s;
  return Val();
});
static Reg sepObj("CReportDefinition_setSeparator__SWIG_1", [](Call& c) -> Val {
  if (Obj* s = c.objArg(0)) separator(c.self())->name = s->name;
  else raise(ArgumentNull, "separator is null", "separator");
  return Val();
});
static Reg getSep("CReportDefinition_getSeparator", [](Call& c) -> Val { return separator(c.self()); });
static Reg newSep("new_CWeltavexReportSeparator__SWIG_3", [](Call&) -> Val { return make("CWeltavexReportSeparator", "\t"); });
static Reg copySep("new_CWeltavexReportSeparator__SWIG_4", [](Call& c) -> Val {
  Obj* src = c.objArg(0);
  if (!src) { raise(ArgumentNull, "src is null", "src"); return Val(); }
  Obj* s = make("CWeltavexReportSeparator", src->name);
  if (Obj* p = c.objArg(1)) adopt(p, s);
  return s;
});

static long long precision(Obj* def) { return (long long)getNum(def, "precision", 6); }
static bool title(Obj* def) { return def->vals.count("title") ? truth(def->vals["title"]) : true; }
static bool table(Obj* def) { return def->vals.count("isTable") ? truth(def->vals["isTable"]) : true; }
static Reg getPrec("CReportDefinition_getPrecision", [](Call& c) -> Val { return precision(c.self()); });
static Reg getTitle("CReportDefinition_getTitle", [](Call& c) -> Val { return title(c.self()); });
static Reg isTable("CReportDefinition_isTable", [](Call& c) -> Val { return table(c.self()); });
static Reg setType("CReportDefinition_setTaskType", [](Call& c) -> Val {
  if (!taskKind((int)c.rest()[0]->i)) return false;
  c.self()->vals["taskType"] = c.rest()[0]->i;
  return true;
});

static Obj* modelFor(Obj* o, Obj* containers = nullptr) {
  if (containers)
    for (Obj* c : containers->children) if (Obj* m = modelOf(c)) return m;
  if (Obj* m = modelOf(root(o))) return m;
  Obj* def = ptr(o->vals["reportDefinition"]);
  return def ? modelOf(root(def)) : nullptr;
}

static bool resolves(Obj* def, Obj* model, const std::string& part) {
  for (Obj* i : items(def, part))
    if (!starts(itemText(i), "String=") && !itemObject(model, itemText(i))) return false;
  return true;
}
static Reg preCompile("CReportDefinition_preCompileTable", [](Call& c) -> Val {
  return resolves(c.self(), modelFor(c.self(), c.objArg(0)), "Table");
});

static Reg createDef("CReportDefinitionVector_createReportDefinition", [](Call& c) -> Val {
  auto r = c.rest();
  if (r[0]->null || findChild(c.self(), r[0]->s)) return Val();
  Obj* d = make("CReportDefinition", r[0]->s, c.self());
  d->vals["comment"] = r[1]->s;
  return d;
});
static Reg removeDef("CReportDefinitionVector_removeReportDefinition", [](Call& c) -> Val {
  for (Obj* d : c.self()->children)
    if (key(d) == c.rest()[0]->s) { destroy(d); return true; }
  return false;
});

// ---------------------------------------------------------------- reports
struct Target {
  std::ofstream out;
  Obj* model;
  long long lines = 0;  // body lines written
};
static std::map<Obj*, std::unique_ptr<Target>> targets;

static bool openReport(Obj* rep, Obj* model) {
  targets.erase(rep);
  Obj* def = ptr(rep->vals["reportDefinition"]);
  if (!def || !model) return false;
  for (const char* p : parts) if (!resolves(def, model, p)) return false;
  std::string t = getStr(rep, "target");
  if (t.empty()) return true;
  auto w = std::make_unique<Target>();
  w->model = model;
  w->out.open(t, truth(rep->vals["append"]) ? std::ios::app : std::ios::trunc);
  if (!w->out) return false;
  targets[rep] = std::move(w);
  return true;
}

static std::string text(Obj* model, Obj* def, const std::string& item, bool name) {
  if (starts(item, "String=")) return item.substr(7);
  Obj* o = itemObject(model, item);
  if (!o) return "";
  if (name) return o == timeRef(model) ? "Time" : displayName(o);
  char b[64];
  snprintf(b, sizeof b, "%.*g", (int)precision(def), valueOf(o));
  return b;
}

// part 1 header, 2 body, 4 footer (the activities of output())
static void writePart(Obj* rep, int part) {
  auto it = targets.find(rep);
  Obj* def = ptr(rep->vals["reportDefinition"]);
  if (it == targets.end() || !def) return;
  bool tab = table(def);
  if (tab && (part == 4 || (part == 1 && !title(def)))) return;
  auto& l = items(def, tab ? "Table" : part == 1 ? "Header" : part == 2 ? "Body" : "Footer");
  if (l.empty()) return;
  std::string line;
  for (size_t i = 0; i < l.size(); ++i)
    line += (i ? separator(def)->name : "") + text(it->second->model, def, itemText(l[i]), part == 1);
  it->second->out << line << "\n";
  if (part == 2) it->second->lines++;
}

static void closeReport(Obj* rep) { targets.erase(rep); }
static void separateReport(Obj* rep) {
  auto it = targets.find(rep);
  if (it != targets.end()) it->second->out << "\n";
}

static Reg repAppend("CReport_append", [](Call& c) -> Val { return truth(c.self()->vals["append"]); });
static Reg repConfirm("CReport_confirmOverwrite", [](Call& c) -> Val { return truth(c.self()->vals["confirmOverwrite"]); });
static Reg repCompile("CReport_compile", [](Call& c) -> Val {
  return openReport(c.self(), modelFor(c.self(), c.objArg(0)));
});
static Reg repOutput("CReport_output", [](Call& c) -> Val {
  for (int part : {1, 2, 4}) if (c.rest()[0]->i & part) writePart(c.self(), part);
  return Val();
});
static Reg repSeparate("CReport_separate", [](Call& c) -> Val { separateReport(c.self()); return Val(); });
static Reg repFinish("CReport_finish", [](Call& c) -> Val {
  writePart(c.self(), 4);
  auto it = targets.find(c.self());
  if (it != targets.end()) it->second->out.flush();
  return Val();
});
static Reg repClose("CReport_close", [](Call& c) -> Val { closeReport(c.self()); return Val(); });

void outputStart(Obj* task) {
  Obj* rep = ptr(task->vals["report"]);
  if (!rep || !ptr(rep->vals["reportDefinition"]) || getStr(rep, "target").empty()) return;
  if (!openReport(rep, modelOf(task))) {
    std::string m = "the report to " + getStr(rep, "target") + " names an unknown object or cannot be written";
    taskFail(task, m);
    raise(IO, m);
  }
  writePart(rep, 1);
}
void outputStep(Obj* task) {
  if (Obj* rep = ptr(task->vals["report"])) writePart(rep, 2);
}
// a task without output steps (not a time course) reports its result as one body line
void outputFinish(Obj* task) {
  Obj* rep = ptr(task->vals["report"]);
  auto it = targets.find(rep);
  if (it == targets.end()) return;
  long long type = integer(task->vals["type"]);
  if (!it->second->lines && type != 1 && type != 5) writePart(rep, 2);
  writePart(rep, 4);
  closeReport(rep);
}

// a task's output by hand: 1 starts its report (header), 2 writes a body line, 4 finishes it
static Reg taskOutput("CWeltavexTask_output", [](Call& c) -> Val {
  long long a = c.rest()[0]->i;
  if (a & 1) outputStart(c.self());
  if (a & 2) outputStep(c.self());
  if (a & 4) outputFinish(c.self());
  return Val();
});
static Reg taskSeparate("CWeltavexTask_separate", [](Call& c) -> Val {
  separateReport(ptr(c.self()->vals["report"]));
  return Val();
});

// ---------------------------------------------------------------- default outputs
struct OutputKind {
  int id;
  const char* name;
  bool plot;
  int taskType;
  bool species, fluxes;
};
static const std::vector<OutputKind> outputKinds = {
    {0, "Time-Course Report", false, 1, true, false}, {1, "Time-Course Fluxes Report", false, 1, false, true},
    {2, "Steady-State Report", false, 0, true, true}, {3, "Concentrations Plot", true, 1, true, false},
    {4, "Fluxes Plot", true, 1, false, true},
};
static const OutputKind* outputKind(int id) {
  for (auto& k : outputKinds) if (k.id == id) return &k;
  return nullptr;
}

// items by SBML id or display name, which stay valid when the model is saved and loaded again
static std::string stableText(Obj* o) { return getStr(o, "sBMLId").empty() ? displayName(o) : getStr(o, "sBMLId"); }
static void addDefaultItems(Obj* owner, const std::string& list, Obj* model, int taskType, bool species, bool fluxes) {
  if (!model) return;
  if (taskType == 1 || taskType == 5) addItem(owner, list, "Time");
  if (species) for (Obj* x : model->lists["Metabolite"]) if (live(x)) addItem(owner, list, stableText(x));
  if (fluxes) for (Obj* r : model->lists["Reaction"]) if (live(r)) addItem(owner, list, stableText(r));
}

static Obj* createOutput(const OutputKind& k, Obj* task, Obj* dm, bool activate) {
  Obj* model = modelOf(dm);
  if (k.plot) {
    Obj* p = newPlot(dm, k.name, k.taskType);
    p->vals["active"] = activate;
    addDefaultItems(p, "Channel", model, k.taskType, k.species, k.fluxes);
    return p;
  }
  Obj* d = newReportDefinition(dm, k.name, k.taskType);
  addDefaultItems(d, "TableItem", model, k.taskType, k.species, k.fluxes);
  if (activate && task) reportOf(task)->vals["reportDefinition"] = d;
  return d;
}

static Val intVector(const std::vector<int>& v) {
  Obj* o = make("IntStdVector");
  for (int i : v) make("value", "", o)->vals["value"] = (long long)i;
  return o;
}
static Reg listOfDefaults("COutputAssistant_getListOfDefaultOutputDescriptions", [](Call& c) -> Val {
  Obj* task = c.objArg(0);
  std::vector<int> ids;
  for (auto& k : outputKinds)
    if (!task || integer(task->vals["type"]) == k.taskType) ids.push_back(k.id);
  return intVector(ids);
});
static Reg defaultReport("COutputAssistant_getDefaultReportIndex", [](Call& c) -> Val {
  Obj* p = c.objArg(0);
  if (p)
    for (auto& k : outputKinds) if (!k.plot && integer(p->vals["type"]) == k.taskType) return (long long)k.id;
  return -1LL;
});
static Reg itemName("COutputAssistant_getItemName", [](Call& c) -> Val {
  auto k = outputKind((int)c.rest()[0]->i);
  return std::string(k ? k->name : "");
});
static Reg item("COutputAssistant_getItem", [](Call& c) -> Val {
  auto k = outputKind((int)c.rest()[0]->i);
  if (!k) return Val();
  Obj* d = make("CDefaultOutputDescription", k->name);
  d->vals["isPlot"] = k->plot;
  d->vals["taskType"] = (long long)k->taskType;
  return d;
});
static Reg findItem("COutputAssistant_findItemByName", [](Call& c) -> Val {
  auto r = c.rest();
  if (r[0]->null) { raise(ArgumentNull, "name is null", "name"); return -1LL; }
  for (auto& k : outputKinds)
    if (r[0]->s == k.name && (r.size() < 2 || (r[1]->i != 0) == k.plot)) return (long long)k.id;
  return -1LL;
});
static Reg createDefault("COutputAssistant_createDefaultOutput", [](Call& c) -> Val {
  auto r = c.rest();
  auto k = outputKind((int)r[0]->i);
  Obj* dm = c.objArg(2);
  if (!k || !dm) return Val();
  return createOutput(*k, c.objArg(1), dm, r.size() < 4 || r[3]->i != 0);
});

// ---------------------------------------------------------------- the data model's outputs
static Val at(std::vector<Obj*>& v, const Arg* a) {
  if (a->k == 's') {
    for (Obj* o : v) if (o->name == a->s) return o;
    return Val();
  }
  return a->i >= 0 && a->i < (long long)v.size() ? Val(v[a->i]) : Val();
}
static Val removeAt(std::vector<Obj*>& v, long long i) {
  if (i < 0 || i >= (long long)v.size()) return false;
  destroy(v[i]);
  return true;
}

static Reg getReports("CDataModel_getReportDefinitionList", [](Call& c) -> Val { return reportList(c.self()); });
static Reg numReports("CDataModel_getNumReportDefinitions", [](Call& c) -> Val {
  return (long long)reportList(c.self())->children.size();
});
static Reg getReport("CDataModel_getReportDefinition", [](Call& c) -> Val {
  return at(reportList(c.self())->children, c.rest()[0]);
});
static Reg removeReport("CDataModel_removeReportDefinition", [](Call& c) -> Val {
  return removeAt(reportList(c.self())->children, c.rest()[0]->i);
});
static Reg getPlots("CDataModel_getPlotDefinitionList", [](Call& c) -> Val { return plotList(c.self()); });
static Reg numPlots("CDataModel_getNumPlotSpecifications", [](Call& c) -> Val {
  return (long long)plotList(c.self())->children.size();
});
static Reg getPlot("CDataModel_getPlotSpecification", [](Call& c) -> Val {
  return at(plotList(c.self())->children, c.rest()[0]);
});
static Reg removePlot("CDataModel_removePlotSpecification", [](Call& c) -> Val {
  return removeAt(plotList(c.self())->children, c.rest()[0]->i);
});

static Obj* addReport(Obj* dm, int type) {
  const TaskKind* t = taskKind(type);
  if (!t) return nullptr;
  Obj* d = newReportDefinition(dm, t->name, type);
  addDefaultItems(d, "TableItem", modelOf(dm), type, true, type == 0);
  return d;
}
static Reg addRep("CDataModel_addReport", [](Call& c) -> Val {
  Obj* d = addReport(c.self(), (int)c.rest()[0]->i);
  return d ? Val(d) : Val();
});
static Reg addDefaults("CDataModel_addDefaultReports", [](Call& c) -> Val {
  Obj* list = reportList(c.self());
  for (auto& k : taskKinds()) {
    bool has = false;
    for (Obj* d : list->children) has = has || integer(d->vals["taskType"]) == k.type;
    if (!has) addReport(c.self(), k.type);
  }
  return true;
});

}  // namespace wx
