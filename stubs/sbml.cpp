// Stand-in of the native WELTAVEX engine (not the engine itself): SBML import and export through
// libSBML (compartments, species, global quantities, reactions, rules, initial assignments, events,
// notes, annotations, the substance unit) and the CDataModel calls that use them.
#include "model.h"

#include <sbml/SBMLTypes.h>
#include <sbml/math/L3Parser.h>
#include <sbml/conversion/ConversionProperties.h>

#include <cfloat>
#include <cmath>
#include <fstream>
#include <set>
#include <sstream>

LIBSBML_CPP_NAMESPACE_USE

namespace wx {

void importLayouts(Obj* dm, Model* sm, Obj* model);

static void timeNames(ASTNode* n, bool toSBML) {
  if (!n) return;
  if (!toSBML && n->getType() == AST_NAME_TIME) n->setName("time");
  if (toSBML && n->getType() == AST_NAME && n->getName() && std::string(n->getName()) == "time") n->setType(AST_NAME_TIME);
  for (unsigned i = 0; i < n->getNumChildren(); ++i) timeNames(n->getChild(i), toSBML);
}

static std::string formula(const ASTNode* math) {
  if (!math) return "";
  ASTNode* m = math->deepCopy();
  timeNames(m, false);
  char* s = SBML_formulaToL3String(m);
  std::string r = s ? s : "";
  free(s);
  delete m;
  return r;
}

static ASTNode* toMath(Obj* model, Obj* scope, const std::string& infix) {
  std::string ids;
  if (!rewriteIn(model, scope, infix, 2, ids)) return nullptr;
  ASTNode* n = SBML_parseL3Formula(ids.c_str());
  timeNames(n, true);
  return n;
}

static void notes(Obj* o, SBase* s) {
  if (s->isSetNotes()) o->vals["notes"] = s->getNotesString();
  if (s->isSetAnnotation()) o->vals["miriamAnnotation"] = s->getAnnotationString();
}

static Obj* entity(Obj* m, const char* list, const char* type, SBase* s, const std::string& name) {
  Obj* o = make(type, name.empty() ? s->getId() : name);
  o->parent = m;
  m->lists[list].push_back(o);
  o->vals["sBMLId"] = s->getId();
  o->vals["status"] = 0LL;
  notes(o, s);
  return o;
}

// Units: the SBML base units, and per imported model the ones its document defines, with their
// dimensions and factor to base units.
struct UnitRec { std::string expr; std::map<std::string, double> dims; double factor = 1; };
static const std::map<std::string, UnitRec> baseUnits = {
    {"mole", {"mol", {{"mole", 1}}, 1}}, {"item", {"#", {{"mole", 1}}, 1 / AVOGADRO}},
    {"second", {"s", {{"second", 1}}, 1}}, {"litre", {"l", {{"metre", 3}}, 1e-3}},
    {"metre", {"m", {{"metre", 1}}, 1}}, {"gram", {"g", {{"kilogram", 1}}, 1e-3}},
    {"kilogram", {"kg", {{"kilogram", 1}}, 1}}, {"dimensionless", {"1", {}, 1}},
    {"substance", {"mol", {{"mole", 1}}, 1}}, {"volume", {"l", {{"metre", 3}}, 1e-3}},
    {"time", {"s", {{"second", 1}}, 1}}, {"area", {"m^2", {{"metre", 2}}, 1}}, {"length", {"m", {{"metre", 1}}, 1}}};
static std::map<Obj*, std::map<std::string, UnitRec>> docUnits;

static const UnitRec* findUnit(Obj* m, const std::string& id) {
  auto d = docUnits.find(m);
  if (d != docUnits.end() && d->second.count(id)) return &d->second.at(id);
  return baseUnits.count(id) ? &baseUnits.at(id) : nullptr;
}

static void importUnits(Model* sm, Obj* m) {
  auto& table = docUnits[m];
  for (unsigned i = 0; i < sm->getNumUnitDefinitions(); ++i) {
    UnitDefinition* d = sm->getUnitDefinition(i);
    UnitRec r;
    for (unsigned j = 0; j < d->getNumUnits(); ++j) {
      Unit* u = d->getUnit(j);
      const char* kind = UnitKind_toString(u->getKind());
      UnitRec base = baseUnits.count(kind) ? baseUnits.at(kind) : UnitRec{kind, {{kind, 1}}, 1};
      double e = u->getExponent(), k = u->getMultiplier() * pow(10.0, u->getScale());
      r.factor *= pow(k * base.factor, e);
      for (auto& x : base.dims) r.dims[x.first] += x.second * e;
      std::string sym = (k == 1 ? "" : str(Val(k)) + "*") + base.expr;
      r.expr += (r.expr.empty() ? "" : "*") + (e == 1 ? sym : "(" + sym + ")^" + str(Val(e)));
    }
    table[d->getId()] = r;
  }
}

static std::string substance(Model* sm) {
  return sm->isSetSubstanceUnits() ? sm->getSubstanceUnits() : sm->getUnitDefinition("substance") ? "substance" : "mole";
}

static Obj* importModel(Model* sm, Obj* dm) {
  Obj* m = make("CModel", sm->isSetName() ? sm->getName() : sm->getId());
  m->parent = dm;
  m->vals["sBMLId"] = sm->getId();
  importUnits(sm, m);
  const UnitRec* q = findUnit(m, substance(sm));
  m->vals["quantityFactor"] = (q ? q->factor : 1) * AVOGADRO;
  m->vals["quantityUnit"] = substance(sm);
  m->vals["timeUnit"] = sm->isSetTimeUnits() ? sm->getTimeUnits() : "second";
  m->vals["volumeUnit"] = sm->isSetVolumeUnits() ? sm->getVolumeUnits() : "litre";
  notes(m, sm);
  std::map<std::string, Obj*> ids;
  for (unsigned i = 0; i < sm->getNumCompartments(); ++i) {
    Compartment* c = sm->getCompartment(i);
    Obj* o = ids[c->getId()] = entity(m, "Compartment", "CCompartment", c, c->getName());
    o->vals["initialValue"] = o->vals["value"] = c->isSetSize() ? c->getSize() : 1.0;
  }
  for (unsigned i = 0; i < sm->getNumSpecies(); ++i) {
    Species* s = sm->getSpecies(i);
    Obj* o = ids[s->getId()] = entity(m, "Metabolite", "CMetab", s, s->getName());
    Obj* c = ids.count(s->getCompartment()) ? ids[s->getCompartment()] : nullptr;
    o->vals["compartment"] = c;
    double v = s->isSetInitialConcentration() ? s->getInitialConcentration()
             : s->isSetInitialAmount() ? s->getInitialAmount() / (c ? getNum(c, "value", 1) : 1) : 0;
    o->vals["initialValue"] = o->vals["value"] = v;
    o->vals["status"] = (s->getBoundaryCondition() || s->getConstant()) ? 0LL : 2LL;
  }
  for (unsigned i = 0; i < sm->getNumParameters(); ++i) {
    Parameter* p = sm->getParameter(i);
    Obj* o = ids[p->getId()] = entity(m, "ModelValue", "CModelValue", p, p->getName());
    o->vals["initialValue"] = o->vals["value"] = p->isSetValue() ? p->getValue() : 0.0;
  }
  for (unsigned i = 0; i < sm->getNumReactions(); ++i) {
    Reaction* r = sm->getReaction(i);
    Obj* o = entity(m, "Reaction", "CReaction", r, r->getName());
    o->vals.erase("status");
    o->vals["reversible"] = r->getReversible();
    auto refs = [&](const char* side, ListOf* l) {
      for (unsigned j = 0; j < l->size(); ++j) {
        SimpleSpeciesReference* sr = static_cast<SimpleSpeciesReference*>(l->get(j));
        Obj* e = make("CChemEqElement", std::string(side) + " " + sr->getSpecies());
        e->parent = o;
        o->lists[side].push_back(e);
        e->vals["metab"] = ids.count(sr->getSpecies()) ? ids[sr->getSpecies()] : nullptr;
        auto* ssr = dynamic_cast<SpeciesReference*>(sr);
        e->vals["stoichiometry"] = ssr && ssr->isSetStoichiometry() ? ssr->getStoichiometry() : 1.0;
      }
    };
    refs("Substrate", r->getListOfReactants());
    refs("Product", r->getListOfProducts());
    refs("Modifier", r->getListOfModifiers());
    if (KineticLaw* k = r->getKineticLaw()) {
      // a level 3 kinetic law lists its local parameters, earlier levels its parameters
      ListOf* ps = k->getLevel() > 2 ? (ListOf*)k->getListOfLocalParameters() : (ListOf*)k->getListOfParameters();
      for (unsigned j = 0; j < ps->size(); ++j) {
        Parameter* p = static_cast<Parameter*>(ps->get(j));
        Obj* lp = make("CWeltavexParameter", p->getId());
        lp->parent = o;
        lp->vals["value"] = p->getValue();
        o->lists["Parameter"].push_back(lp);
      }
      o->vals["function"] = formula(k->getMath());
    }
  }
  for (unsigned i = 0; i < sm->getNumRules(); ++i) {
    Rule* r = sm->getRule(i);
    if (!ids.count(r->getVariable())) continue;
    Obj* o = ids[r->getVariable()];
    o->vals["status"] = r->isAssignment() ? 1LL : 3LL;
    o->vals["expression"] = formula(r->getMath());
  }
  for (unsigned i = 0; i < sm->getNumInitialAssignments(); ++i) {
    InitialAssignment* a = sm->getInitialAssignment(i);
    if (ids.count(a->getSymbol())) ids[a->getSymbol()]->vals["initialExpression"] = formula(a->getMath());
  }
  for (unsigned i = 0; i < sm->getNumEvents(); ++i) {
    Event* ev = sm->getEvent(i);
    Obj* o = entity(m, "Event", "CEvent", ev, ev->getName());
    o->vals.erase("status");
    if (ev->isSetTrigger()) o->vals["trigger"] = formula(ev->getTrigger()->getMath());
    if (ev->isSetTrigger() && ev->getTrigger()->isSetInitialValue()) o->vals["triggerInitialValue"] = ev->getTrigger()->getInitialValue();
    if (ev->isSetDelay()) o->vals["delay"] = formula(ev->getDelay()->getMath());
    for (unsigned j = 0; j < ev->getNumEventAssignments(); ++j) {
      EventAssignment* a = ev->getEventAssignment(j);
      Obj* e = make("CEventAssignment", a->getVariable());
      e->parent = o;
      o->lists["Assignment"].push_back(e);
      e->vals["target"] = ids.count(a->getVariable()) ? ids[a->getVariable()] : nullptr;
      e->vals["expression"] = formula(a->getMath());
    }
  }
  applyInitialState(m);
  return m;
}

bool readSBML(Obj* dm, const std::string& text, std::string& error) {
  SBMLDocument* doc = readSBMLFromString(text.c_str());
  bool ok = doc && doc->getModel() && doc->getNumErrors(LIBSBML_SEV_FATAL) == 0 && doc->getNumErrors(LIBSBML_SEV_ERROR) == 0;
  if (!ok) {
    error = doc && doc->getNumErrors() ? doc->getError(0)->getMessage() : "not an SBML document";
    delete doc;
    return false;
  }
  ConversionProperties props;  // calls of function definitions become their bodies
  props.addOption("expandFunctionDefinitions", true);
  doc->convert(props);
  Obj* m = importModel(doc->getModel(), dm);
  if (Obj* old = ptr(dm->vals["model"])) destroy(old);
  dm->vals["model"] = m;
  dm->vals["contentType"] = 2LL;
  importLayouts(dm, doc->getModel(), m);
  delete doc;
  return true;
}

static std::string unique(std::set<std::string>& used, Obj* o) {
  std::string id = getStr(o, "sBMLId");
  if (id.empty()) {
    id = o->name;
    for (char& ch : id) if (!isalnum((unsigned char)ch) && ch != '_') ch = '_';
    if (id.empty() || isdigit((unsigned char)id[0])) id = "_" + id;
    std::string base = id;
    for (int n = 1; used.count(id); ++n) id = base + "_" + std::to_string(n);
    o->vals["sBMLId"] = id;
  }
  used.insert(id);
  return id;
}

static void annotate(SBase* s, Obj* o) {
  if (!getStr(o, "notes").empty()) s->setNotes(getStr(o, "notes"));
  std::string a = getStr(o, "miriamAnnotation");
  size_t at = a.find("rdf:about=\"#");  // libSBML keeps the RDF only on the element with that metaid
  if (at != std::string::npos) s->setMetaId(a.substr(at + 12, a.find('"', at + 12) - at - 12));
  if (!a.empty()) s->setAnnotation(a);
  if (!o->name.empty()) s->setName(o->name);
}

std::string writeSBML(Obj* dm, int level, int version, bool incomplete) {
  Obj* m = modelOf(dm);
  static const int versions[] = {0, 2, 5, 2};  // the versions of each SBML level
  if (!m || level < 1 || level > 3 || version < 1 || version > versions[level]) return "";
  SBMLDocument doc(level, version);
  Model* sm = doc.createModel();
  std::set<std::string> used;
  sm->setId(unique(used, m));
  annotate(sm, m);
  auto define = [&](const std::string& id, UnitKind_t kind, double multiplier) {  // a unit of one base unit
    UnitDefinition* d = sm->createUnitDefinition();
    d->setId(id);
    Unit* u = d->createUnit();
    u->setKind(kind);
    u->setExponent(1);
    u->setScale(0);
    u->setMultiplier(multiplier);
  };
  std::string qu = getStr(m, "quantityUnit", "mole");
  if (qu != "mole" && qu != "item" && SyntaxChecker::isValidSBMLSId(qu))
    define(level > 2 ? qu : "substance", UNIT_KIND_MOLE, quantityFactor(m) / AVOGADRO);
  if (level > 2) sm->setSubstanceUnits(qu);
  std::string tu = getStr(m, "timeUnit", "second");
  const UnitRec* t = findUnit(m, tu);
  if (level > 2) sm->setTimeUnits(t ? tu : "second");
  if (level > 2 && t && !baseUnits.count(tu)) define(tu, UNIT_KIND_SECOND, t->factor);
  for (Obj* o : entities(m)) unique(used, o);
  for (Obj* r : m->lists["Reaction"]) unique(used, r);
  for (Obj* e : m->lists["Event"]) unique(used, e);
  std::set<Obj*> assigned;
  for (Obj* e : m->lists["Event"]) for (Obj* a : e->lists["Assignment"]) assigned.insert(ptr(a->vals["target"]));
  auto constant = [&](Obj* o) { return getNum(o, "status") == 0 && !assigned.count(o); };
  for (Obj* o : m->lists["Compartment"]) {
    Compartment* c = sm->createCompartment();
    c->setId(getStr(o, "sBMLId"));
    annotate(c, o);
    c->setSize(getNum(o, "initialValue", 1));
    c->setConstant(constant(o));
    if (level > 2) c->setSpatialDimensions(3.0);
  }
  for (Obj* o : m->lists["Metabolite"]) {
    Species* s = sm->createSpecies();
    s->setId(getStr(o, "sBMLId"));
    annotate(s, o);
    if (Obj* c = ptr(o->vals["compartment"])) s->setCompartment(getStr(c, "sBMLId"));
    s->setInitialConcentration(getNum(o, "initialValue"));
    s->setHasOnlySubstanceUnits(false);
    s->setBoundaryCondition(getNum(o, "status") < 2);
    s->setConstant(false);
  }
  for (Obj* o : m->lists["ModelValue"]) {
    Parameter* p = sm->createParameter();
    p->setId(getStr(o, "sBMLId"));
    annotate(p, o);
    p->setValue(getNum(o, "initialValue"));
    p->setConstant(constant(o));
  }
  for (Obj* o : entities(m)) {
    int st = (int)getNum(o, "status");
    if (st == 1 || st == 3) {
      Rule* r = st == 1 ? (Rule*)sm->createAssignmentRule() : (Rule*)sm->createRateRule();
      r->setVariable(getStr(o, "sBMLId"));
      ASTNode* n = toMath(m, nullptr, getStr(o, "expression"));
      if (n) r->setMath(n);
      else if (!incomplete) return "";
      delete n;
    }
    if (!getStr(o, "initialExpression").empty() && st != 1) {
      InitialAssignment* a = sm->createInitialAssignment();
      a->setSymbol(getStr(o, "sBMLId"));
      ASTNode* n = toMath(m, nullptr, getStr(o, "initialExpression"));
      if (n) a->setMath(n);
      delete n;
    }
  }
  for (Obj* o : m->lists["Reaction"]) {
    Reaction* r = sm->createReaction();
    r->setId(getStr(o, "sBMLId"));
    annotate(r, o);
    r->setReversible(truth(o->vals["reversible"]));
    if (level > 2 && version < 2) r->setFast(false);
    for (const char* side : {"Substrate", "Product", "Modifier"})
      for (Obj* e : o->lists[side]) {
        Obj* x = ptr(e->vals["metab"]);
        if (!x) continue;
        if (side[0] == 'M') { r->createModifier()->setSpecies(getStr(x, "sBMLId")); continue; }
        SpeciesReference* sr = side[0] == 'S' ? r->createReactant() : r->createProduct();
        sr->setSpecies(getStr(x, "sBMLId"));
        sr->setStoichiometry(getNum(e, "stoichiometry", 1));
        if (level > 2) sr->setConstant(true);
      }
    KineticLaw* k = r->createKineticLaw();
    for (Obj* p : o->lists["Parameter"]) {
      if (level > 2) { LocalParameter* lp = k->createLocalParameter(); lp->setId(p->name); lp->setValue(getNum(p, "value")); }
      else { Parameter* lp = k->createParameter(); lp->setId(p->name); lp->setValue(getNum(p, "value")); }
    }
    ASTNode* n = toMath(m, o, kineticLaw(o));
    if (n) k->setMath(n);
    delete n;
  }
  for (Obj* o : m->lists["Event"]) {
    Event* ev = sm->createEvent();
    ev->setId(getStr(o, "sBMLId"));
    annotate(ev, o);
    if (level > 2) ev->setUseValuesFromTriggerTime(true);
    Trigger* t = ev->createTrigger();
    if (level > 2) { t->setInitialValue(getNum(o, "triggerInitialValue", 1) != 0); t->setPersistent(true); }
    if (ASTNode* n = toMath(m, nullptr, getStr(o, "trigger"))) { t->setMath(n); delete n; }
    if (!getStr(o, "delay").empty())
      if (ASTNode* n = toMath(m, nullptr, getStr(o, "delay"))) { ev->createDelay()->setMath(n); delete n; }
    for (Obj* a : o->lists["Assignment"]) {
      Obj* x = ptr(a->vals["target"]);
      if (!x) continue;
      EventAssignment* ea = ev->createEventAssignment();
      ea->setVariable(getStr(x, "sBMLId"));
      if (ASTNode* n = toMath(m, nullptr, getStr(a, "expression"))) { ea->setMath(n); delete n; }
    }
  }
  char* s = writeSBMLToString(&doc);
  std::string r = s ? s : "";
  free(s);
  return r;
}

// ---------------------------------------------------------------- CDataModel calls

// as a load does: the file's name and directory, none for a text
static bool imported(Call& c, const std::string& text, const std::string& name) {
  std::string err;
  if (!readSBML(c.self(), text, err)) return false;
  c.self()->vals["sBMLFileName"] = name;
  c.self()->vals["fileName"] = std::string();
  c.self()->vals["referenceDirectory"] = name.empty() ? "" : dirOf(name);
  if (const Arg* a = c.arg("importMiriam"))
    if (!a->i) for (Obj* o : allObjects(modelOf(c.self()))) o->vals.erase("miriamAnnotation");
  return true;
}
static Val importFile(Call& c) {
  std::string text, name = c.rest()[0]->s;
  return readFile(name, text) && imported(c, text, name);
}
static Reg importSBML("CDataModel_importSBML", importFile);

static Reg importString("CDataModel_importSBMLFromString", [](Call& c) -> Val { return imported(c, c.rest()[0]->s, ""); });

static Reg exportString("CDataModel_exportSBMLToString", [](Call& c) -> Val {
  auto r = c.rest();
  size_t k = !r.empty() && r[0]->k == 'p';  // the report comes first when it is given
  int level = r.size() > k ? (int)r[k]->i : 3, version = r.size() > k + 1 ? (int)r[k + 1]->i : 1;
  return writeSBML(c.self(), level, version);
});

static Reg exportFile("CDataModel_exportSBML", [](Call& c) -> Val {
  auto r = c.rest();
  std::string name = r[0]->s;
  bool overwrite = r.size() > 1 && r[1]->i;
  int level = r.size() > 2 ? (int)r[2]->i : 2, version = r.size() > 3 ? (int)r[3]->i : 4;
  if (!overwrite && std::ifstream(name)) return false;
  std::string s = writeSBML(c.self(), level, version, r.size() < 5 || r[4]->i);
  if (s.empty()) return false;
  std::ofstream f(name, std::ios::binary);
  if (!(f << s)) return false;
  c.self()->vals["sBMLFileName"] = name;
  return true;
});

// ---------------------------------------------------------------- SBMLImporter, SBMLUnitSupport
static Val importerRead(Call& c, bool file) {
  Obj* imp = c.self();
  auto a = c.rest();
  Obj* dm = c.objArg(4);
  if (!dm) dm = ptr(imp->vals["dataModel"]);
  if (!dm) { dm = make("CDataModel"); dm->parent = imp; }
  imp->vals["dataModel"] = dm;
  std::string text = a[0]->s, err;
  if (file && !readFile(a[0]->s, text)) return Val();
  if (!readSBML(dm, text, err)) return Val();
  imp->vals["importedModel"] = ptr(dm->vals["model"]);
  return ptr(dm->vals["model"]);
}
static Reg impRead("SBMLImporter_readSBML", [](Call& c) -> Val { return importerRead(c, true); });
static Reg impParse("SBMLImporter_parseSBML", [](Call& c) -> Val { return importerRead(c, false); });
static Reg impDelete("SBMLImporter_deleteWeltavexModel", [](Call& c) -> Val {
  if (Obj* m = ptr(c.self()->vals["importedModel"])) destroy(m);
  return Val();
});
static Reg impEmpty("SBMLImporter_isEmptyOrWhiteSpace", [](Call& c) -> Val {
  return c.rest()[0]->s.find_first_not_of(" \t\r\n") == std::string::npos;
});
static Reg impApprox("SBMLImporter_areApproximatelyEqual", [](Call& c) -> Val {
  auto a = c.rest();
  double x = a[0]->d, y = a[1]->d, t = a.size() > 2 ? a[2]->d : 32 * DBL_EPSILON;
  return fabs(x - y) <= t * std::max(fabs(x), fabs(y)) || x == y;
});
static Reg impHandler("SBMLImporter_setImportHandler", [](Call& c) -> Val {
  c.self()->vals["processReport"] = c.objArg(0);
  return Val();
});

static Obj* unitsModel(Call& c) { return modelOf(ptr(c.self()->vals["dataModel"])); }

static void describe(Obj* u, const UnitRec* r) {
  u->vals["valid"] = r != nullptr;
  u->vals["expression"] = r ? r->expr : std::string();
  u->vals["factor"] = r ? r->factor : 0.0;
  std::string dims;
  if (r) for (auto& d : r->dims) if (d.second != 0) dims += d.first + "^" + str(Val(d.second)) + " ";
  u->vals["dims"] = dims;
}
static Reg unitImport("SBMLUnitSupport_importUnit", [](Call& c) -> Val {
  auto a = c.rest();
  std::string id = a[0]->k == 's' ? a[0]->s : "";
  Obj* u = make("SBMLUnitSupport_SUnitInfo", id);
  u->vals["id"] = id;
  u->vals["allocated"] = false;
  describe(u, findUnit(unitsModel(c), id));
  return u;
});
static Reg unitExpr("SBMLUnitSupport_createUnitExpressionFor", [](Call& c) -> Val {
  Obj* u = c.objArg(0);
  if (!u) { raise(ArgumentNull, "null unit", "unitInfo"); return false; }
  const UnitRec* r = findUnit(unitsModel(c), getStr(u, "id"));
  describe(u, r);
  return r != nullptr;
});
// Two units agree in kind when their dimensions do; a constraint is a unit id or one of
// substance, volume, time, area, length.
static Reg unitValidate("SBMLUnitSupport_validateUnit", [](Call& c) -> Val {
  Obj* u = c.objArg(0);
  Obj* want = make("SBMLUnitSupport_SUnitInfo");
  describe(want, findUnit(unitsModel(c), c.rest()[1]->s));
  bool ok = u && truth(u->vals["valid"]) && truth(want->vals["valid"]) && getStr(u, "dims") == getStr(want, "dims");
  destroy(want);
  return ok;
});
static Reg unitSame("SBMLUnitSupport_areSBMLUnitDefinitionsIdentical", [](Call& c) -> Val {
  Obj *a = c.objArg(0), *b = c.objArg(1);
  if (!a || !b || !truth(a->vals["valid"]) || !truth(b->vals["valid"])) return false;
  double x = getNum(a, "factor"), y = getNum(b, "factor");
  return getStr(a, "dims") == getStr(b, "dims") && fabs(x - y) <= 1e-12 * std::max(fabs(x), fabs(y));
});

}  // namespace wx
