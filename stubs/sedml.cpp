// Stand-in of the native WELTAVEX engine (not the engine itself): SED-ML documents of the time
// course (model reference, uniform time course, task, data generators, reports and plots), written
// as plain XML and read back with libxml2; SedmlInfo, SedmlImportOptions and VariableInfo.
#include "reports.h"
#include "tasks.h"

#include <libxml/parser.h>
#include <libxml/tree.h>

#include <algorithm>
#include <cstdio>
#include <fstream>
#include <set>
#include <sstream>

namespace wx {

static const char* TIME = "urn:sedml:symbol:time";


bool writeFile(const std::string& path, const std::string& text, bool overwrite) {
  if (!overwrite && std::ifstream(path)) return false;
  std::ofstream f(path, std::ios::binary);
  return f && (f << text) && (f.close(), !f.fail());
}

static std::string esc(const std::string& s) {
  std::string r;
  for (char ch : s)
    r += ch == '<' ? "&lt;" : ch == '>' ? "&gt;" : ch == '&' ? "&amp;" : ch == '"' ? "&quot;" : std::string(1, ch);
  return r;
}

static std::string fmt(double v) { return str(Val(v)); }

// the XPath of an entity in the SBML model, "" for what has none
static std::string xpath(Obj* o) {
  const char* lists[][3] = {{"CMetab", "Species", "species"}, {"CCompartment", "Compartments", "compartment"},
                            {"CModelValue", "Parameters", "parameter"}, {"CReaction", "Reactions", "reaction"}};
  for (auto& l : lists)
    if (isA(o, l[0]) && !getStr(o, "sBMLId").empty())
      return std::string("/sbml:sbml/sbml:model/sbml:listOf") + l[1] + "/sbml:" + l[2] + "[@id='" + getStr(o, "sBMLId") + "']";
  return "";
}

// the entity a variable stands for: a reference's owner; the model's time stays itself
static Obj* variableObject(Obj* o) {
  return o && o->parent && o->name.size() > 9 && o->name != "timeReference" &&
                 o->name.compare(o->name.size() - 9, 9, "Reference") == 0
             ? o->parent : o;
}

// ---------------------------------------------------------------- export
std::string writeSedml(Obj* dm, const std::string& location, int level, int version) {
  Obj* model = modelOf(dm);
  Obj* task = taskByType(dm, 1);
  Obj* p = task ? problemOf(task) : nullptr;
  if (!model || !p) return "";
  double t0 = getNum(model, "initialTime"), dur = getNum(p, "duration", 1), out = getNum(p, "outputStartTime", t0);
  std::ostringstream s;
  s << "<?xml version=\"1.0\" encoding=\"UTF-8\"?>\n"
    << "<sedML xmlns=\"http://sed-ml.org/sed-ml/level" << level << "/version" << version << "\" level=\"" << level
    << "\" version=\"" << version << "\">\n"
    << "  <listOfModels>\n    <model id=\"model\" language=\"urn:sedml:language:sbml\" source=\"" << esc(location)
    << "\"/>\n  </listOfModels>\n  <listOfSimulations>\n    <uniformTimeCourse id=\"sim\" initialTime=\"" << fmt(t0)
    << "\" outputStartTime=\"" << fmt(out) << "\" outputEndTime=\"" << fmt(t0 + dur) << "\" numberOfPoints=\""
    << (long long)getNum(p, "stepNumber", 100) << "\">\n      <algorithm kisaoID=\"KISAO:0000032\"/>\n"
    << "    </uniformTimeCourse>\n  </listOfSimulations>\n  <listOfTasks>\n"
    << "    <task id=\"task\" modelReference=\"model\" simulationReference=\"sim\"/>\n  </listOfTasks>\n";
  // one data generator per object that a time-course report or plot names
  std::vector<Obj*> objs;
  std::ostringstream outputs;
  auto dgOf = [&](const std::string& item) -> std::string {
    Obj* o = itemObject(model, item);
    if (!o || (o != timeRef(model) && xpath(variableObject(o)).empty())) return "";
    o = o == timeRef(model) ? o : variableObject(o);
    auto it = std::find(objs.begin(), objs.end(), o);
    if (it == objs.end()) objs.push_back(o);
    return "dg_" + std::to_string(std::find(objs.begin(), objs.end(), o) - objs.begin());
  };
  int n = 0;
  for (Obj* d : reportList(dm)->children) {
    if (integer(d->vals["taskType"]) != 1) continue;
    outputs << "    <report id=\"report_" << n++ << "\" name=\"" << esc(d->name) << "\">\n      <listOfDataSets>\n";
    int k = 0;
    for (Obj* i : items(d, d->vals.count("isTable") && !truth(d->vals["isTable"]) ? "Body" : "Table")) {
      std::string dg = dgOf(itemText(i));
      Obj* o = itemObject(model, itemText(i));
      if (!dg.empty())
        outputs << "        <dataSet id=\"ds_" << n - 1 << "_" << k++ << "\" label=\""
                << esc(o == timeRef(model) ? "Time" : displayName(variableObject(o))) << "\" dataReference=\"" << dg << "\"/>\n";
    }
    outputs << "      </listOfDataSets>\n    </report>\n";
  }
  n = 0;
  for (Obj* pl : plotList(dm)->children) {
    auto& ch = pl->lists["Channel"];
    if (integer(pl->vals["taskType"]) != 1 || ch.empty()) continue;
    std::string x = dgOf(itemText(ch[0]));
    outputs << "    <plot2D id=\"plot_" << n++ << "\" name=\"" << esc(pl->name) << "\">\n      <listOfCurves>\n";
    for (size_t k = 1; k < ch.size(); ++k) {
      std::string y = dgOf(itemText(ch[k]));
      if (!x.empty() && !y.empty())
        outputs << "        <curve id=\"curve_" << n - 1 << "_" << k << "\" logX=\"false\" logY=\"false\" xDataReference=\""
                << x << "\" yDataReference=\"" << y << "\"/>\n";
    }
    outputs << "      </listOfCurves>\n    </plot2D>\n";
  }
  s << "  <listOfDataGenerators>\n";
  for (size_t i = 0; i < objs.size(); ++i) {
    Obj* o = objs[i];
    bool t = o == timeRef(model);
    s << "    <dataGenerator id=\"dg_" << i << "\" name=\"" << esc(t ? "Time" : displayName(o)) << "\">\n"
      << "      <listOfVariables>\n        <variable id=\"v_" << i << "\" taskReference=\"task\" "
      << (t ? std::string("symbol=\"") + TIME : "target=\"" + esc(xpath(o))) << "\"/>\n      </listOfVariables>\n"
      << "      <math xmlns=\"http://www.w3.org/1998/Math/MathML\"><ci> v_" << i << " </ci></math>\n    </dataGenerator>\n";
  }
  s << "  </listOfDataGenerators>\n  <listOfOutputs>\n" << outputs.str() << "  </listOfOutputs>\n</sedML>\n";
  return s.str();
}

// ---------------------------------------------------------------- parse
static std::string attr(xmlNode* n, const char* a) {
  xmlChar* v = xmlGetProp(n, (const xmlChar*)a);
  std::string r = v ? (const char*)v : "";
  xmlFree(v);
  return r;
}

static std::vector<xmlNode*> elements(xmlNode* n, const std::string& name = "") {
  std::vector<xmlNode*> r;
  for (xmlNode* c = n ? n->children : nullptr; c; c = c->next)
    if (c->type == XML_ELEMENT_NODE && (name.empty() || name == (const char*)c->name)) r.push_back(c);
  return r;
}

static xmlNode* element(xmlNode* n, const std::string& name) {
  auto v = elements(n, name);
  return v.empty() ? nullptr : v[0];
}

// an element as an object: name = id, the kind of element and its attributes as values
static Obj* node(Obj* parent, const std::string& list, xmlNode* n) {
  Obj* o = make("SedElement", attr(n, "id"));
  o->parent = parent;
  o->vals["kind"] = std::string((const char*)n->name);
  for (xmlAttr* a = n->properties; a; a = a->next) o->vals[(const char*)a->name] = attr(n, (const char*)a->name);
  parent->lists[list].push_back(o);
  return o;
}

Obj* parseSedml(const std::string& text) {
  xmlDoc* x = xmlReadMemory(text.data(), (int)text.size(), "sedml.xml", nullptr, XML_PARSE_NONET | XML_PARSE_NOERROR | XML_PARSE_NOWARNING);
  xmlNode* root = x ? xmlDocGetRootElement(x) : nullptr;
  if (!root || std::string((const char*)root->name) != "sedML") { xmlFreeDoc(x); return nullptr; }
  Obj* doc = make("SedDocument");
  for (xmlNode* m : elements(element(root, "listOfModels"), "model")) node(doc, "Model", m);
  for (xmlNode* s : elements(element(root, "listOfSimulations"))) node(doc, "Simulation", s);
  for (xmlNode* t : elements(element(root, "listOfTasks"))) {
    Obj* task = node(doc, "Task", t);
    for (xmlNode* s : elements(element(t, "listOfSubTasks"), "subTask")) node(task, "SubTask", s);
  }
  for (xmlNode* d : elements(element(root, "listOfDataGenerators"), "dataGenerator")) {
    Obj* g = node(doc, "DataGenerator", d);
    for (xmlNode* v : elements(element(d, "listOfVariables"), "variable")) node(g, "Variable", v);
  }
  for (xmlNode* o : elements(element(root, "listOfOutputs"))) {
    Obj* out = node(doc, "Output", o);
    for (const char* l : {"listOfDataSets", "listOfCurves", "listOfSurfaces"})
      for (xmlNode* e : elements(element(o, l))) node(out, "Element", e);
  }
  xmlFreeDoc(x);
  return doc;
}

// ---------------------------------------------------------------- queries
static Obj* byId(Obj* doc, const std::string& list, const std::string& id) {
  for (Obj* o : doc->lists[list]) if (o->name == id) return o;
  return nullptr;
}

static std::set<std::string> dataGenerators(Obj* o) {  // those an output, curve, surface or data set names
  std::set<std::string> r;
  if (getStr(o, "kind") == "dataGenerator") r.insert(o->name);
  for (const char* a : {"dataReference", "xDataReference", "yDataReference", "zDataReference"})
    if (!getStr(o, a).empty()) r.insert(getStr(o, a));
  for (Obj* e : o->lists["Element"]) for (auto& d : dataGenerators(e)) r.insert(d);
  return r;
}

static std::set<std::string> tasksOf(Obj* doc, Obj* o) {
  std::set<std::string> r;
  if (!doc || !o) return r;
  for (auto& id : dataGenerators(o))
    if (Obj* g = byId(doc, "DataGenerator", id))
      for (Obj* v : g->lists["Variable"]) r.insert(getStr(v, "taskReference"));
  return r;
}

static std::set<std::string> modelsOf(Obj* doc, const std::string& taskId) {
  std::set<std::string> r;
  Obj* t = doc ? byId(doc, "Task", taskId) : nullptr;
  if (t && !getStr(t, "modelReference").empty()) r.insert(getStr(t, "modelReference"));
  for (Obj* s : t ? t->lists["SubTask"] : std::vector<Obj*>()) for (auto& m : modelsOf(doc, getStr(s, "task"))) r.insert(m);
  return r;
}

static std::vector<Obj*> outputsOf(Obj* doc, const std::string& taskId, const std::string& kind) {
  std::vector<Obj*> r;
  if (doc)
    for (Obj* o : doc->lists["Output"])
      if ((kind.empty() || getStr(o, "kind").find(kind) == 0) && tasksOf(doc, o).count(taskId)) r.push_back(o);
  return r;
}

static Obj* timeCourseOf(Obj* doc, Obj* task) {
  Obj* s = task ? byId(doc, "Simulation", getStr(task, "simulationReference")) : nullptr;
  return s && getStr(s, "kind") == "uniformTimeCourse" ? s : nullptr;
}

// the item text of a data generator: "Time" or the SBML id of its first variable's target
static std::string itemOf(Obj* doc, const std::string& dgId) {
  Obj* g = byId(doc, "DataGenerator", dgId);
  if (!g || g->lists["Variable"].empty()) return "";
  Obj* v = g->lists["Variable"][0];
  if (getStr(v, "symbol") == TIME) return "Time";
  std::string t = getStr(v, "target");
  auto a = t.find("@id='"), b = t.rfind("'");
  return a == std::string::npos || b <= a + 5 ? "" : t.substr(a + 5, b - a - 5);
}

// ---------------------------------------------------------------- import
static std::string opt(Obj* o, const char* k) { return o ? getStr(o, k) : ""; }
static std::vector<std::string> optPlots(Obj* o) {
  std::vector<std::string> r;
  if (Obj* v = o ? ptr(o->vals["plots"]) : nullptr)
    for (Obj* e : v->children) r.push_back(getStr(e, "value", e->name));
  return r;
}
static bool ignored(Obj* opts, const std::string& id) {
  auto plots = optPlots(opts);
  std::string rep = opt(opts, "reportId");
  if (rep.empty() && plots.empty()) return false;
  return id != rep && std::find(plots.begin(), plots.end(), id) == plots.end();
}

bool importSedml(Obj* dm, Obj* doc, const Fetch& fetch, Obj* opts, bool deleteOld, bool haveModel) {
  Obj* task = nullptr;
  for (Obj* t : doc->lists["Task"])
    if ((opt(opts, "taskId").empty() || t->name == opt(opts, "taskId")) && timeCourseOf(doc, t)) { task = t; break; }
  if (!task) return false;
  Obj* m = byId(doc, "Model", opt(opts, "modelId").empty() ? getStr(task, "modelReference") : opt(opts, "modelId"));
  if (!haveModel && !(opts && truth(opts->vals["skipModelImport"]))) {
    std::string sbml, err;
    if (!m || !fetch(getStr(m, "source"), sbml) || !readSBML(dm, sbml, err)) return false;
  }
  Obj* model = modelOf(dm);
  Obj* tc = taskByType(dm, 1);
  if (!model || !tc) return false;
  Obj* sim = timeCourseOf(doc, task);
  double t0 = getNum(sim, "initialTime"), end = getNum(sim, "outputEndTime"), steps = getNum(sim, "numberOfPoints");
  if (steps < 1 || end <= t0) return false;
  Obj* p = problemOf(tc);
  model->vals["initialTime"] = t0;
  p->vals["duration"] = end - t0;
  p->vals["stepNumber"] = (long long)steps;
  p->vals["stepSize"] = (end - t0) / steps;
  p->vals["outputStartTime"] = getNum(sim, "outputStartTime", t0);
  if (deleteOld) {
    while (!reportList(dm)->children.empty()) destroy(reportList(dm)->children.back());
    while (!plotList(dm)->children.empty()) destroy(plotList(dm)->children.back());
  }
  Obj* first = nullptr;
  for (Obj* o : outputsOf(doc, task->name, "")) {
    if (ignored(opts, o->name)) continue;
    std::string k = getStr(o, "kind"), name = getStr(o, "name", o->name);
    if (k == "report") {
      Obj* d = newReportDefinition(dm, name.empty() ? o->name : name, 1);
      for (Obj* e : o->lists["Element"])
        if (!itemOf(doc, getStr(e, "dataReference")).empty()) addItem(d, "TableItem", itemOf(doc, getStr(e, "dataReference")));
      if (!first) first = d;
    } else if (k == "plot2D") {
      Obj* pl = newPlot(dm, name.empty() ? o->name : name, 1);
      for (Obj* e : o->lists["Element"]) {
        std::string x = itemOf(doc, getStr(e, "xDataReference")), y = itemOf(doc, getStr(e, "yDataReference"));
        if (pl->lists["Channel"].empty() && !x.empty()) addItem(pl, "Channel", x);
        if (!y.empty()) addItem(pl, "Channel", y);
      }
    }
  }
  if (first) {
    Obj* rep = reportOf(tc);
    rep->vals["reportDefinition"] = first;
    if (!opt(opts, "reportFilename").empty()) rep->vals["target"] = opt(opts, "reportFilename");
  }
  dm->vals["contentType"] = 3LL;
  return true;
}

static Obj* options(Call& c) {
  const Arg* a = c.arg("pOptions");
  return a ? live(a->p) : nullptr;
}
static bool deleteOld(Call& c) {
  const Arg* a = c.arg("deleteOldData");
  return !a || a->i != 0;
}

static Fetch near(const std::string& dir) {
  return [dir](const std::string& loc, std::string& text) {
    return readFile(loc.empty() || loc[0] == '/' || dir.empty() ? loc : dir + "/" + loc, text);
  };
}

static Reg importText("CDataModel_importSEDMLFromString", [](Call& c) -> Val {
  const Arg* t = c.arg("sedmlDocumentText");
  const Arg* d = c.arg("referenceDir");
  Obj* doc = t->null ? nullptr : parseSedml(t->s);
  bool ok = doc && importSedml(c.self(), doc, near(d ? d->s : ""), options(c), deleteOld(c));
  if (doc) destroy(doc);
  return ok;
});

static Reg importFile("CDataModel_importSEDML", [](Call& c) -> Val {
  std::string f = c.arg("fileName")->s, text;
  Obj* doc = readFile(f, text) ? parseSedml(text) : nullptr;
  bool ok = doc && importSedml(c.self(), doc, near(dirOf(f)), options(c), deleteOld(c));
  if (doc) destroy(doc);
  if (ok) c.self()->vals["sEDMLFileName"] = f;
  return ok;
});

static Reg exportText("CDataModel_exportSEDMLToString", [](Call& c) -> Val {
  const Arg* l = c.arg("modelLocation");
  std::string sbml = getStr(c.self(), "sBMLFileName");
  std::string loc = l && !l->s.empty() ? l->s : sbml.empty() ? "model.xml" : sbml.substr(sbml.rfind('/') + 1);
  return writeSedml(c.self(), loc, (int)c.arg("sedmlLevel")->i, (int)c.arg("sedmlVersion")->i);
});

// the SED-ML file and the SBML model beside it (<name>_model.xml)
static Reg exportFile("CDataModel_exportSEDML", [](Call& c) -> Val {
  std::string f = c.arg("fileName")->s;
  const Arg* o = c.arg("overwriteFile");
  bool over = o && o->i;
  std::string base = f.substr(0, f.rfind('.') == std::string::npos || f.rfind('.') < f.rfind('/') + 1 ? f.size() : f.rfind('.'));
  std::string sbmlFile = base + "_model.xml", sed = writeSedml(c.self(), sbmlFile.substr(sbmlFile.rfind('/') + 1),
      c.arg("sedmlLevel") ? (int)c.arg("sedmlLevel")->i : 1, c.arg("sedmlVersion") ? (int)c.arg("sedmlVersion")->i : 4);
  if (sed.empty() || !writeFile(sbmlFile, writeSBML(c.self(), 3, 1), over) || !writeFile(f, sed, over)) return false;
  c.self()->vals["sEDMLFileName"] = f;
  return true;
});

// ---------------------------------------------------------------- SedmlInfo
static Val makeInfo(Obj* doc) {
  Obj* i = make("SedmlInfo");
  doc->parent = i;
  i->vals["pDocument"] = doc;
  return i;
}
static Reg forFile("SedmlInfo_forFile", [](Call& c) -> Val {
  std::string text;
  Obj* doc = readFile(c.rest()[0]->s, text) ? parseSedml(text) : nullptr;
  if (!doc) { raise(IO, "no SED-ML document in " + c.rest()[0]->s); return Val(); }
  return makeInfo(doc);
});
static Reg forArchive("SedmlInfo_forArchive", [](Call& c) -> Val {
  std::map<std::string, std::string> e;
  Obj* doc = readZip(c.rest()[0]->s, e) && !sedmlEntry(e).empty() ? parseSedml(e[sedmlEntry(e)]) : nullptr;
  if (!doc) { raise(IO, "no archive with a SED-ML document: " + c.rest()[0]->s); return Val(); }
  return makeInfo(doc);
});

static Obj* docOf(Call& c) { return ptr(c.self()->vals["pDocument"]); }

static Val stringSet(const std::set<std::string>& s) {
  Obj* o = make("StringSet");
  for (auto& k : s) make("value", k, o)->vals["value"] = k;
  return o;
}
static Val pairs(const std::vector<Obj*>& v) {
  Obj* o = make("StringPairVector");
  for (Obj* e : v) {
    Obj* p = make("StringPair", e->name, o);
    p->vals["first"] = e->name;
    p->vals["second"] = getStr(e, "name");
  }
  return o;
}
static std::string firstOf(const std::set<std::string>& s) { return s.empty() ? "" : *s.begin(); }

static Reg supported("SedmlInfo_isSupported", [](Call& c) -> Val {
  Obj* d = docOf(c);
  if (d) for (Obj* t : d->lists["Task"]) if (timeCourseOf(d, t)) return true;
  return false;
});
static Reg complex("SedmlInfo_isComplex", [](Call& c) -> Val {
  Obj* d = docOf(c);
  if (d) for (Obj* t : d->lists["Task"]) if (getStr(t, "kind") != "task") return true;
  return false;
});
static Reg modelForTask("SedmlInfo_getModelForTask", [](Call& c) -> Val {
  const Arg* a = c.rest()[0];
  return stringSet(modelsOf(docOf(c), a->k == 's' ? a->s : (live(a->p) ? live(a->p)->name : "")));
});
static Reg modelForDg("SedmlInfo_getModelForDataGen", [](Call& c) -> Val {
  std::set<std::string> r;
  for (auto& t : tasksOf(docOf(c), c.objArg(0))) for (auto& m : modelsOf(docOf(c), t)) r.insert(m);
  return stringSet(r);
});
static Reg tasks("SedmlInfo_getTasks", [](Call& c) -> Val {
  const Arg* a = c.rest()[0];
  Obj* d = docOf(c);
  return stringSet(tasksOf(d, a->k == 's' ? (d ? byId(d, "DataGenerator", a->s) : nullptr) : live(a->p)));
});
static Reg taskNames("SedmlInfo_getTaskNames", [](Call& c) -> Val {
  return pairs(docOf(c) ? docOf(c)->lists["Task"] : std::vector<Obj*>());
});
static Reg firstModel("SedmlInfo_getFirstModel", [](Call& c) -> Val {
  Obj* d = docOf(c);
  if (c.rest().empty()) return d && !d->lists["Model"].empty() ? d->lists["Model"][0]->name : "";
  return firstOf(modelsOf(d, c.rest()[0]->s));
});
static Reg firstReport("SedmlInfo_getFirstReport", [](Call& c) -> Val {
  auto v = outputsOf(docOf(c), c.rest()[0]->s, "report");
  return v.empty() ? "" : v[0]->name;
});
static Reg reportsFor("SedmlInfo_getReportsForTask", [](Call& c) -> Val { return pairs(outputsOf(docOf(c), c.rest()[0]->s, "report")); });
static Reg plotsFor("SedmlInfo_getPlotsForTask", [](Call& c) -> Val { return pairs(outputsOf(docOf(c), c.rest()[0]->s, "plot")); });
static Reg hasOutputs("SedmlInfo_hasOutputs", [](Call& c) -> Val { return !outputsOf(docOf(c), c.rest()[0]->s, "").empty(); });
static Reg recursive("SedmlInfo_isRecursiveWithoutOutputs", [](Call& c) -> Val {
  Obj* t = c.objArg(0);
  return t && getStr(t, "kind") == "repeatedTask" && outputsOf(docOf(c), t->name, "").empty();
});
static Reg firstWithOutput("SedmlInfo_getFirstTaskWithOutput", [](Call& c) -> Val {
  Obj* d = docOf(c);
  if (d) for (Obj* t : d->lists["Task"]) if (!outputsOf(d, t->name, "").empty()) return t->name;
  return std::string();
});
static Obj* report(Call& c) {
  Obj* d = docOf(c);
  Obj* r = d ? byId(d, "Output", c.rest()[0]->s) : nullptr;
  if (!r || getStr(r, "kind") != "report") raise(Argument, "no report " + c.rest()[0]->s, "reportId");
  return r && getStr(r, "kind") == "report" ? r : nullptr;
}
static Reg reportFile("SedmlInfo_getReportFileName", [](Call& c) -> Val {
  Obj* r = report(c);
  return r ? getStr(r, "fileName", r->name + ".txt") : "";
});
static Reg setReportFile("SedmlInfo_setReportFileName", [](Call& c) -> Val {
  if (Obj* r = report(c)) r->vals["fileName"] = c.rest()[1]->s;
  return Val();
});
static Reg addSets("SedmlInfo_addSets", [](Call& c) -> Val {
  Obj *t = c.objArg(0), *s = c.objArg(1);
  if (!t || !s) { raise(ArgumentNull, "set is null", t ? "source" : "target"); return Val(); }
  std::set<std::string> all;
  for (Obj* o : t->children) all.insert(o->name);
  for (Obj* o : s->children) all.insert(o->name);
  while (!t->children.empty()) destroy(t->children.back());
  for (auto& k : all) make("value", k, t)->vals["value"] = k;
  return Val();
});

// ---------------------------------------------------------------- import options
static Reg skip("SedmlImportOptions_skipModelImport", [](Call& c) -> Val { return truth(c.self()->vals["skipModelImport"]); });
static Reg reportFileOpt("SedmlImportOptions_getReportFile", [](Call& c) -> Val { return getStr(c.self(), "reportFilename"); });
static Reg ignoreOutput("SedmlImportOptions_ignoreOutput", [](Call& c) -> Val { return ignored(c.self(), c.rest()[0]->s); });
static Reg validOpt("SedmlImportOptions_isValid", [](Call& c) -> Val {
  return !getStr(c.self(), "taskId").empty() || truth(c.self()->vals["skipModelImport"]);
});

// ---------------------------------------------------------------- VariableInfo
static Reg newVar("new_VariableInfo", [](Call& c) -> Val {
  Obj* o = c.objArg(0);
  Obj* v = make("VariableInfo");
  if (!o) return v;
  Obj* model = modelOf(o);
  Obj* e = variableObject(o);
  bool t = model && o == timeRef(model);
  v->vals["name"] = t ? std::string("Time") : displayName(e);
  v->vals["sbmlId"] = getStr(e, "sBMLId");
  v->vals["symbol"] = std::string(t ? TIME : "");
  v->vals["xpath"] = t ? "" : xpath(e);
  return v;
});
static Reg validVar("VariableInfo_isValid", [](Call& c) -> Val {
  return !getStr(c.self(), "symbol").empty() || !getStr(c.self(), "xpath").empty();
});
static Reg addVar("VariableInfo_addToDataGenerator", [](Call& c) -> Val {
  Obj* g = c.objArg(0);
  Obj* v = c.self();
  if (!g || (getStr(v, "symbol").empty() && getStr(v, "xpath").empty())) return Val();
  Obj* x = make("SedElement", "v_" + std::to_string(g->lists["Variable"].size()));
  x->parent = g;
  x->vals["kind"] = std::string("variable");
  x->vals["name"] = getStr(v, "name");
  if (!getStr(v, "symbol").empty()) x->vals["symbol"] = getStr(v, "symbol");
  else x->vals["target"] = getStr(v, "xpath");
  if (!getStr(v, "term").empty()) x->vals["term"] = getStr(v, "term");
  g->lists["Variable"].push_back(x);
  return x;
});

}  // namespace wx
