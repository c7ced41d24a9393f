// Stand-in of the native WELTAVEX engine (not the engine itself): the handlers of the model entities
// (values, concentrations, particle numbers, expressions, reactions, species names), the model
// conversions and the math export of the model's ODEs.
#include "model.h"
#include "reports.h"
#include "tasks.h"

#include <algorithm>
#include <cmath>
#include <fstream>

namespace wx {

static Obj* ref(Obj* o, const std::string& f) { return sub(o, f + "Reference", "CDataObject"); }
static double num0(Call& c) { return c.rest()[0]->d; }
static void refresh(Obj* o) { updateValues(modelOf(o)); }

static Reg getV("CModelEntity_getValue", [](Call& c) -> Val { return valueOf(ref(c.self(), "value")); });
static Reg getIV("CModelEntity_getInitialValue", [](Call& c) -> Val { return valueOf(ref(c.self(), "initialValue")); });
static Reg getR("CModelEntity_getRate", [](Call& c) -> Val { refresh(c.self()); return valueOf(ref(c.self(), "rate")); });
static Reg setV("CModelEntity_setValue", [](Call& c) -> Val { setValueOf(ref(c.self(), "value"), num0(c)); refresh(c.self()); return Val(); });
static Reg setIV("CModelEntity_setInitialValue", [](Call& c) -> Val { setValueOf(ref(c.self(), "initialValue"), num0(c)); refresh(c.self()); return Val(); });
static Reg getC("CMetab_getConcentration", [](Call& c) -> Val { return getNum(c.self(), "value"); });
static Reg getIC("CMetab_getInitialConcentration", [](Call& c) -> Val { return getNum(c.self(), "initialValue"); });
static Reg getCR("CMetab_getConcentrationRate", [](Call& c) -> Val { refresh(c.self()); return getNum(c.self(), "rate"); });
static Reg setC("CMetab_setConcentration", [](Call& c) -> Val { setValueOf(ref(c.self(), "concentration"), num0(c)); refresh(c.self()); return Val(); });
static Reg setIC("CMetab_setInitialConcentration", [](Call& c) -> Val { setValueOf(ref(c.self(), "initialConcentration"), num0(c)); refresh(c.self()); return Val(); });
static Reg valueObj("CModelEntity_getValueObject", [](Call& c) -> Val { return ref(c.self(), "value"); });
static Reg isFixed("CModelEntity_isFixed", [](Call& c) -> Val { return getNum(c.self(), "status") == 0; });
static Reg entModel("CModelEntity_getModel", [](Call& c) -> Val { return modelOf(c.self()); });

static double perNumber(Obj* comp) { return comp ? getNum(comp, "value", 1) * quantityFactor(modelOf(comp)) : NAN; }
static Reg toNumber("CMetab_convertToNumber", [](Call& c) -> Val { return num0(c) * perNumber(c.objArg(1)); });
static Reg toConc("CMetab_convertToConcentration", [](Call& c) -> Val { return num0(c) / perNumber(c.objArg(1)); });
static Reg setComp("CMetab_setCompartment", [](Call& c) -> Val {
  Obj* m = modelOf(c.self());
  for (Obj* k : m ? m->lists["Compartment"] : std::vector<Obj*>())
    if (k->name == c.rest()[0]->s) { c.self()->vals["compartment"] = k; return true; }
  return false;
});

// An entity made by its constructor under a model (a species also under a compartment) is part of it.
static Val joinModel(Call& c, const char* list) {
  Val v = generic(c);
  Obj* o = ptr(v);
  Obj* p = o ? o->parent : nullptr;
  Obj* m = p && isA(p, "CModel") ? p : p && isA(o, "CMetab") && isA(p, "CCompartment") ? modelOf(p) : nullptr;
  if (!m) return v;
  detach(o);
  o->parent = m;
  m->lists[list].push_back(o);
  if (isA(o, "CMetab")) {
    o->vals["compartment"] = p != m ? p : m->lists["Compartment"].empty() ? nullptr : m->lists["Compartment"][0];
    o->vals["status"] = 2LL;
    syncParticles(o);
  } else if (!isA(o, "CReaction")) {
    o->vals["status"] = 0LL;
  }
  return v;
}
static Reg newMetab("new_CMetab__SWIG_1", [](Call& c) { return joinModel(c, "Metabolite"); });
static Reg newValue("new_CModelValue__SWIG_0", [](Call& c) { return joinModel(c, "ModelValue"); });
static Reg newReaction("new_CReaction__SWIG_0", [](Call& c) { return joinModel(c, "Reaction"); });

static Val issue(bool ok) {
  Obj* i = make("CIssue", ok ? "Success" : "Error");
  i->vals["success"] = ok;
  return i;
}
static Val setExpr(Call& c, const char* k) {
  c.self()->vals[k] = c.rest()[0]->s;
  return issue(parses(modelOf(c.self()), c.rest()[0]->s));
}
static Reg setE("CModelEntity_setExpression", [](Call& c) -> Val { return setExpr(c, "expression"); });
static Reg setIE("CModelEntity_setInitialExpression", [](Call& c) -> Val { return setExpr(c, "initialExpression"); });
static Val exprPtr(Call& c, const char* k) {
  Obj* e = sub(c.self(), std::string(k) + "Ptr", "CExpression");
  e->vals["infix"] = getStr(c.self(), k);
  return e;
}
static Reg getEP("CModelEntity_getExpressionPtr", [](Call& c) -> Val { return exprPtr(c, "expression"); });
static Reg getIEP("CModelEntity_getInitialExpressionPtr", [](Call& c) -> Val { return exprPtr(c, "initialExpression"); });
static Val setExprPtr(Call& c, const char* k) {
  if (Obj* e = c.objArg(0)) { c.self()->vals[k] = getStr(e, "infix"); destroy(e); }
  return Val();
}
static Reg setEP("CModelEntity_setExpressionPtr", [](Call& c) -> Val { return setExprPtr(c, "expression"); });
static Reg setIEP("CModelEntity_setInitialExpressionPtr", [](Call& c) -> Val { return setExprPtr(c, "initialExpression"); });

static Val compileEntity(Call& c) {
  Obj* o = c.self();
  Obj* m = modelOf(o);
  updateValues(m);
  double v;
  int st = (int)getNum(o, "status");
  if (isA(o, "CReaction")) return issue(evaluateIn(m, o, kineticLaw(o), v));
  return issue((st != 1 && st != 3) || evaluate(m, getStr(o, "expression"), v));
}
static Reg entCompile("CModelEntity_compile", compileEntity);
static Reg metabCompile("CMetab_compile", compileEntity);
static Reg reactionCompile("CReaction_compile", compileEntity);
static Reg entCalc("CModelEntity_calculate", [](Call& c) -> Val { refresh(c.self()); return Val(); });
static Reg metabCalc("CMetab_calculate", [](Call& c) -> Val { refresh(c.self()); return Val(); });
static Reg metabUnits("CMetab_getUnits", [](Call& c) -> Val {
  Obj* m = modelOf(c.self());
  return m ? getStr(m, "quantityUnit", "mol") + "/" + getStr(m, "volumeUnit", "l") : std::string();
});
static Reg dependent("CMetab_getCountOfDependentReactions", [](Call& c) -> Val {
  Obj* m = modelOf(c.self());
  long long n = 0;
  for (Obj* r : m ? m->lists["Reaction"] : std::vector<Obj*>()) {
    bool in = false;
    for (const char* l : {"Substrate", "Product"})
      for (Obj* e : r->lists[l]) in = in || ptr(e->vals["metab"]) == c.self();
    n += in;
  }
  return n;
});

static Val display(Call& c) { return c.self() ? displayName(c.self()) : std::string(); }
static Reg dnMetab("CMetab_getObjectDisplayName", display);
static Reg dnReaction("CReaction_getObjectDisplayName", display);
static Reg dnFloat("FloatReference_getObjectDisplayName", display);
static Reg dnObject("CDataObject_getObjectDisplayName", display);
static Reg valueObject("FloatReference_getValueObject", [](Call& c) -> Val { return c.self(); });

// ---------------------------------------------------------------- reactions
static Reg flux("CReaction_getFlux", [](Call& c) -> Val { refresh(c.self()); return getNum(c.self(), "flux"); });
static Reg pflux("CReaction_getParticleFlux", [](Call& c) -> Val { refresh(c.self()); return getNum(c.self(), "particleFlux"); });

static std::string side(Obj* r, const char* s) {
  std::string t;
  for (Obj* e : r->lists[s]) {
    Obj* x = ptr(e->vals["metab"]);
    if (!x) continue;
    double n = getNum(e, "stoichiometry", 1);
    t += (t.empty() ? "" : " + ") + (n == 1 ? "" : str(Val(n)) + "*") + x->name;
  }
  return t;
}
static Reg scheme("CReaction_getReactionScheme", [](Call& c) -> Val {
  Obj* r = c.self();
  std::string s = side(r, "Substrate") + (truth(r->vals["reversible"]) ? " = " : " -> ") + side(r, "Product");
  std::string m = side(r, "Modifier");
  return m.empty() ? s : s + "; " + m;
});

static Obj* metabByKey(Obj* m, const std::string& k) {
  for (Obj* x : m ? m->lists["Metabolite"] : std::vector<Obj*>())
    if (key(x) == k || x->name == k || getStr(x, "sBMLId") == k) return x;
  return nullptr;
}
static bool addTo(Obj* r, const char* list, Obj* x, double n) {
  if (!x) return false;
  Obj* e = make("CChemEqElement", std::string(list) + " " + x->name);
  e->parent = r;
  e->vals["metab"] = x;
  e->vals["stoichiometry"] = n;
  r->lists[list].push_back(e);
  return true;
}
static Val add(Call& c, const char* list) {
  auto a = c.rest();
  return addTo(c.self(), list, metabByKey(modelOf(c.self()), a[0]->s), a.size() > 1 ? a[1]->d : 1.0);
}
static Reg addS("CReaction_addSubstrate", [](Call& c) -> Val { return add(c, "Substrate"); });
static Reg addP("CReaction_addProduct", [](Call& c) -> Val { return add(c, "Product"); });
static Reg addM("CReaction_addModifier", [](Call& c) -> Val { return add(c, "Modifier"); });

// "2*A + B -> C; M": species are found by name in the reaction's model
static Reg setScheme("CReaction_setReactionScheme", [](Call& c) -> Val {
  Obj* r = c.self();
  Obj* m = modelOf(r);
  std::string s = c.rest()[0]->s, mods;
  auto semi = s.find(';');
  if (semi != std::string::npos) { mods = s.substr(semi + 1); s = s.substr(0, semi); }
  bool rev = s.find("->") == std::string::npos;
  auto arrow = rev ? s.find('=') : s.find("->");
  if (arrow == std::string::npos || !m) return false;
  std::map<std::string, std::vector<std::pair<Obj*, double>>> parsed;
  auto parse = [&](const std::string& t, const char* list, bool plus) {
    size_t b = 0;
    for (size_t i = 0; i <= t.size(); ++i) {
      if (i < t.size() && t[i] != (plus ? '+' : ' ')) continue;
      std::string p = t.substr(b, i - b);
      b = i + 1;
      p.erase(0, p.find_first_not_of(' '));
      p.erase(p.find_last_not_of(' ') + 1);
      if (p.empty()) continue;
      double n = 1;
      auto star = p.find('*');
      if (star != std::string::npos) { n = atof(p.c_str()); p = p.substr(p.find_first_not_of(' ', star + 1)); }
      Obj* x = metabByKey(m, p);
      if (!x) return false;
      parsed[list].push_back({x, n});
    }
    return true;
  };
  if (!parse(s.substr(0, arrow), "Substrate", true) || !parse(s.substr(arrow + (rev ? 1 : 2)), "Product", true) ||
      !parse(mods, "Modifier", false))
    return false;
  for (const char* l : {"Substrate", "Product", "Modifier"}) {
    for (Obj* e : r->lists[l]) destroy(e);
    r->lists[l].clear();
    for (auto& p : parsed[l]) addTo(r, l, p.first, p.second);
  }
  r->vals["reversible"] = rev;
  return true;
});

static Obj* localParam(Obj* r, const std::string& n) {
  for (Obj* p : r->lists["Parameter"]) if (p->name == n) return p;
  return nullptr;
}
static Reg setPV("CReaction_setParameterValue", [](Call& c) -> Val {
  Obj* r = c.self();
  Obj* p = localParam(r, c.rest()[0]->s);
  if (!p) {
    p = make("CWeltavexParameter", c.rest()[0]->s);
    p->parent = r;
    r->lists["Parameter"].push_back(p);
  }
  p->vals["value"] = c.rest()[1]->d;
  refresh(r);
  return Val();
});
static Reg getPV("CReaction_getParameterValue", [](Call& c) -> Val {
  Obj* p = localParam(c.self(), c.rest()[0]->s);
  return p ? getNum(p, "value") : NAN;
});
static Reg isLocal("CReaction_isLocalParameter", [](Call& c) -> Val {
  auto a = c.rest()[0];
  auto& l = c.self()->lists["Parameter"];
  if (a->k == 's') return localParam(c.self(), a->s) != nullptr;
  return a->i >= 0 && a->i < (long long)l.size();
});
static Reg fromExpr("CReaction_createFunctionFromExpression", [](Call& c) -> Val {
  Obj* r = c.self();
  std::string s = c.rest()[0]->s;
  if (!rewriteIn(modelOf(r), r, s, 0, s)) return Val();
  r->vals["function"] = c.rest()[0]->s;
  Obj* f = make("CFunction", "Function for " + r->name);
  f->vals["infix"] = c.rest()[0]->s;
  return f;
});
static Reg setFn("CReaction_setFunction", [](Call& c) -> Val {
  auto a = c.rest()[0];
  std::string n = a->k == 's' ? a->s : (c.objArg(0) ? getStr(c.objArg(0), "infix") : "");
  if (n.rfind("Mass action", 0) == 0) { c.self()->vals["function"] = std::string(); return true; }
  double v;
  if (!evaluateIn(modelOf(c.self()), c.self(), n, v)) return false;
  c.self()->vals["function"] = n;
  return true;
});
static Reg getFn("CReaction_getFunction", [](Call& c) -> Val {
  Obj* r = c.self();
  Obj* f = sub(r, "rateLaw", "CFunction");
  f->name = !getStr(r, "function").empty() ? "Function for " + r->name
          : truth(r->vals["reversible"]) ? "Mass action (reversible)" : "Mass action (irreversible)";
  f->vals["infix"] = kineticLaw(r);
  return f;
});
static Reg lawUnit("CReaction_getKineticLawUnit", [](Call& c) -> Val {
  Obj* m = modelOf(c.self());
  return m ? getStr(m, "quantityUnit", "mol") + "/" + getStr(m, "timeUnit", "s") : std::string();
});
static std::vector<Obj*> compartmentsOf(Obj* r) {
  std::vector<Obj*> cs;
  for (const char* l : {"Substrate", "Product"})
    for (Obj* e : r->lists[l])
      if (Obj* x = ptr(e->vals["metab"]))
        if (Obj* k = ptr(x->vals["compartment"]))
          if (std::find(cs.begin(), cs.end(), k) == cs.end()) cs.push_back(k);
  return cs;
}
static Reg compNum("CReaction_getCompartmentNumber", [](Call& c) -> Val { return (long long)compartmentsOf(c.self()).size(); });
static Reg largest("CReaction_getLargestCompartment", [](Call& c) -> Val {
  Obj* best = nullptr;
  for (Obj* k : compartmentsOf(c.self())) if (!best || getNum(k, "value") > getNum(best, "value")) best = k;
  return best;
});

// ---------------------------------------------------------------- species names
static std::string quote(const std::string& s) {
  bool plain = !s.empty();
  for (char ch : s) plain = plain && (isalnum((unsigned char)ch) || ch == '_');
  if (plain) return s;
  std::string r = "\"";
  for (char ch : s) { if (ch == '"' || ch == '\\') r += '\\'; r += ch; }
  return r + "\"";
}
static std::string unquote(const std::string& s) {
  if (s.size() < 2 || s[0] != '"' || s.back() != '"') return s;
  std::string r;
  for (size_t i = 1; i + 1 < s.size(); ++i) { if (s[i] == '\\' && i + 2 < s.size()) ++i; r += s[i]; }
  return r;
}
static int countNamed(Obj* m, const std::string& n) {
  int k = 0;
  for (Obj* x : m ? m->lists["Metabolite"] : std::vector<Obj*>()) k += x->name == n;
  return k;
}
static Obj* speciesIn(Obj* m, const std::string& n, const std::string& comp) {
  for (Obj* x : m ? m->lists["Metabolite"] : std::vector<Obj*>()) {
    Obj* k = ptr(x->vals["compartment"]);
    if (x->name == n && (comp.empty() || (k && k->name == comp))) return x;
  }
  return nullptr;
}
static std::string nameOf(Obj* m, const std::string& n, const std::string& comp, bool q) {
  std::string s = q ? quote(n) : n;
  return countNamed(m, n) > 1 ? s + "{" + (q ? quote(comp) : comp) + "}" : s;
}
static std::string compName(Obj* x) { Obj* k = ptr(x->vals["compartment"]); return k ? k->name : ""; }

static Reg mniDisplay("CMetabNameInterface_getDisplayName", [](Call& c) -> Val {
  auto a = c.rest();
  Obj* m = c.objArg(0);
  bool q = a.back()->i != 0;
  if (a.size() == 4) return nameOf(m, a[1]->s, a[2]->s, q);
  Obj* x = a[1]->k == 'p' ? c.objArg(1) : metabByKey(m, a[1]->s);
  return x ? nameOf(m, x->name, compName(x), q) : std::string();
});
static Reg mniUnique("CMetabNameInterface_createUniqueDisplayName", [](Call& c) -> Val {
  auto a = c.rest();
  bool q = a.back()->i != 0;
  std::string n = a[0]->k == 's' ? a[0]->s : (c.objArg(0) ? c.objArg(0)->name : "");
  std::string k = a[0]->k == 's' ? a[1]->s : (c.objArg(0) ? compName(c.objArg(0)) : "");
  return (q ? quote(n) : n) + "{" + (q ? quote(k) : k) + "}";
});
static Reg mniGet("CMetabNameInterface_getMetabolite", [](Call& c) -> Val {
  auto a = c.rest();
  return speciesIn(c.objArg(0), a[1]->s, a[2]->s);
});
static Reg mniKey("CMetabNameInterface_getMetaboliteKey", [](Call& c) -> Val {
  Obj* x = speciesIn(c.objArg(0), c.rest()[1]->s, c.rest()[2]->s);
  return x ? key(x) : std::string();
});
static Reg mniCN("CMetabNameInterface_getSpeciesCN", [](Call& c) -> Val {
  Obj* x = speciesIn(c.objArg(0), c.rest()[1]->s, c.rest()[2]->s);
  return x ? cn(x) : std::string();
});
static Reg mniIsUnique("CMetabNameInterface_isUnique", [](Call& c) -> Val { return countNamed(c.objArg(0), c.rest()[1]->s) <= 1; });
static Reg mniExists("CMetabNameInterface_doesExist", [](Call& c) -> Val {
  return speciesIn(c.objArg(0), c.rest()[1]->s, c.rest()[2]->s) != nullptr;
});
static Reg mniUnquote("CMetabNameInterface_unQuote", [](Call& c) -> Val { return unquote(c.rest()[0]->s); });
static Reg mniSplit("CMetabNameInterface_splitDisplayName", [](Call& c) -> Val {
  std::string s = c.rest()[0]->s, n = s, k;
  bool inQ = false;
  for (size_t i = 0; i < s.size(); ++i) {
    if (s[i] == '\\') { ++i; continue; }
    if (s[i] == '"') inQ = !inQ;
    if (s[i] == '{' && !inQ && s.back() == '}') { n = s.substr(0, i); k = s.substr(i + 1, s.size() - i - 2); break; }
  }
  Obj* p = make("StringPair");
  p->vals["first"] = unquote(n);
  p->vals["second"] = unquote(k);
  return p;
});

// ---------------------------------------------------------------- CModelAnalyzer
// One result per reaction: the problems of its kinetic law against its chemical equation.
static Reg analyzer("new_CModelAnalyzer", [](Call& c) -> Val {
  Obj* m = c.objArg(0);
  if (!m) { raise(ArgumentNull, "null model", "model"); return Val(); }
  Obj* a = make("CModelAnalyzer");
  Obj* results = sub(a, "reactionResults", "CReactionResultStdVector");
  for (Obj* r : m->lists["Reaction"]) {
    std::string law = kineticLaw(r), msg;
    auto refs = references(m, r, law);
    double v;
    if (!evaluateIn(m, r, law, v)) msg += "the kinetic law does not evaluate\n";
    std::vector<Obj*> inEq;
    for (const char* l : {"Substrate", "Product", "Modifier"})
      for (Obj* e : r->lists[l])
        if (Obj* x = ptr(e->vals["metab"])) {
          inEq.push_back(x);
          if (l[0] != 'P' && std::find(refs.begin(), refs.end(), x) == refs.end())
            msg += std::string(l) + " " + x->name + " is not in the kinetic law\n";
        }
    for (Obj* x : refs)
      if (isA(x, "CMetab") && std::find(inEq.begin(), inEq.end(), x) == inEq.end())
        msg += "species " + x->name + " is in the kinetic law but not in the reaction\n";
    Obj* res = make("CReactionResult", r->name, results);
    res->vals["reaction"] = r;
    res->vals["messages"] = msg;
  }
  return a;
});
static Reg analyzerReport("CModelAnalyzer_writeReport", [](Call& c) -> Val {
  Obj* os = c.objArg(0);
  if (!os) { raise(ArgumentNull, "null stream", "os"); return Val(); }
  bool verbose = c.rest()[2]->i != 0;
  std::string t;
  for (Obj* res : sub(c.self(), "reactionResults", "CReactionResultStdVector")->children) {
    std::string msg = getStr(res, "messages");
    if (msg.empty() && !verbose) continue;
    t += "Reaction " + res->name + ":\n" + (msg.empty() ? "no problems\n" : msg);
  }
  os->vals["text"] = getStr(os, "text") + t;
  return Val();
});

// ---------------------------------------------------------------- conversions
static Obj* newEntity(Obj* m, const char* list, const char* type, const std::string& name) {
  Obj* o = make(type, name);
  o->parent = m;
  m->lists[list].push_back(o);
  o->vals["status"] = 0LL;
  return o;
}
static void replaceAll(std::string& s, const std::string& from, const std::string& to) {
  for (size_t p = s.find(from); p != std::string::npos; p = s.find(from, p + to.size())) s.replace(p, from.size(), to);
}

static bool toGlobal(Obj* m) {
  if (!m) return false;
  for (Obj* r : m->lists["Reaction"]) {
    std::string law;
    if (!rewriteIn(m, r, kineticLaw(r), 1, law)) continue;
    for (Obj* p : r->lists["Parameter"]) {
      Obj* g = newEntity(m, "ModelValue", "CModelValue", r->name + "_" + p->name);
      g->vals["initialValue"] = g->vals["value"] = getNum(p, "value");
      replaceAll(law, "<" + cn(p) + ">", "<" + cn(g) + ">");
      destroy(p);
    }
    r->lists["Parameter"].clear();
    r->vals["function"] = law;
  }
  return true;
}
static Reg convGlobal("CDataModel_convertParametersToGlobal", [](Call& c) -> Val { return toGlobal(modelOf(c.self())); });

static Reg convODEs("CDataModel_convertReactionsToODEs", [](Call& c) -> Val {
  Obj* m = modelOf(c.self());
  if (!toGlobal(m)) return false;
  std::map<Obj*, std::string> ode;
  for (Obj* r : m->lists["Reaction"]) {
    std::string law = kineticLaw(r);
    rewrite(m, law, 1, law);
    for (const char* l : {"Substrate", "Product"})
      for (Obj* e : r->lists[l]) {
        Obj* x = ptr(e->vals["metab"]);
        if (!x || getNum(x, "status") != 2) continue;
        double s = getNum(e, "stoichiometry", 1);
        Obj* k = ptr(x->vals["compartment"]);
        ode[x] += std::string(l[0] == 'S' ? " - " : " + ") + (s == 1 ? "" : str(Val(s)) + " * ") + "(" + law + ")" +
                  (k ? " / <" + cn(k) + ">" : "");
      }
  }
  for (Obj* x : m->lists["Metabolite"])
    if (getNum(x, "status") == 2) {
      x->vals["status"] = 3LL;
      x->vals["expression"] = ode.count(x) ? "0" + ode[x] : "0";
    }
  for (Obj* r : std::vector<Obj*>(m->lists["Reaction"])) destroy(r);
  m->lists["Reaction"].clear();
  updateValues(m);
  return true;
});

static Reg convReactions("CDataModel_convertODEsToReactions", [](Call& c) -> Val {
  Obj* m = modelOf(c.self());
  if (!m) return false;
  for (Obj* x : m->lists["Metabolite"]) {
    if (getNum(x, "status") != 3) continue;
    Obj* r = newEntity(m, "Reaction", "CReaction", "ODE for " + x->name);
    r->vals.erase("status");
    r->vals["reversible"] = true;
    addTo(r, "Product", x, 1);
    Obj* k = ptr(x->vals["compartment"]);
    std::string e = getStr(x, "expression");
    rewrite(m, e, 1, e);
    r->vals["function"] = "(" + e + ")" + (k ? " * <" + cn(k) + ">" : "");
    x->vals["status"] = 2LL;
    x->vals.erase("expression");
  }
  updateValues(m);
  return true;
});

// ---------------------------------------------------------------- math export
static std::string number(double v) {
  char b[32];
  snprintf(b, sizeof b, "%.15g", v);
  return b;
}
// The model's ODEs in C (form 3), Berkeley Madonna (4) or XPP (5).
static std::string mathModel(Obj* m, int form) {
  auto name = [&](Obj* o) {
    std::string s;
    rewrite(m, "<" + cn(o) + ">", form, s);
    return s;
  };
  std::string out, consts, inits, eqs, odes;
  auto line = [&](std::string& to, const std::string& n, const std::string& v, const char* kind) {
    if (form == 3) to += kind[0] == 'i' ? "  x0[" + std::to_string(std::count(to.begin(), to.end(), '\n')) + "] = " + v + ";  /* " + n + " */\n" : "  double " + n + " = " + v + ";\n";
    else if (form == 4) to += (kind[0] == 'i' ? "init " : "") + n + " = " + v + "\n";
    else to += (kind[0] == 'c' ? "par " : kind[0] == 'i' ? "init " : "") + n + (kind[0] == 'e' ? " = " : "=") + v + "\n";
  };
  for (Obj* r : m->lists["Reaction"])
    for (Obj* p : r->lists["Parameter"]) line(consts, name(p), number(getNum(p, "value")), "c");
  for (Obj* o : entities(m)) {
    int st = (int)getNum(o, "status");
    if (st == 0) line(consts, name(o), number(getNum(o, "initialValue")), "c");
    else if (st == 1) { std::string e; rewrite(m, getStr(o, "expression"), form, e); line(eqs, name(o), e, "e"); }
    else line(inits, name(o), number(getNum(o, "initialValue")), "i");
  }
  for (Obj* r : m->lists["Reaction"]) { std::string e; rewriteIn(m, r, kineticLaw(r), form, e); line(eqs, name(r), e, "e"); }
  std::map<Obj*, std::string> rate;
  for (Obj* r : m->lists["Reaction"])
    for (const char* l : {"Substrate", "Product"})
      for (Obj* e : r->lists[l])
        if (Obj* x = ptr(e->vals["metab"])) {
          double s = getNum(e, "stoichiometry", 1);
          Obj* k = ptr(x->vals["compartment"]);
          rate[x] += std::string(l[0] == 'S' ? " - " : " + ") + (s == 1 ? "" : str(Val(s)) + " * ") + name(r) + (k ? " / " + name(k) : "");
        }
  auto sv = stateVariables(m);
  for (size_t i = 0; i < sv.size(); ++i) {
    Obj* o = sv[i];
    std::string e;
    if (getNum(o, "status") == 3) rewrite(m, getStr(o, "expression"), form, e);
    else e = rate.count(o) ? "0" + rate[o] : "0";
    if (form == 3) odes += "  dx[" + std::to_string(i) + "] = " + e + ";\n";
    else if (form == 4) odes += "d/dt(" + name(o) + ") = " + e + "\n";
    else odes += name(o) + "' = " + e + "\n";
  }
  if (form == 3) {
    std::string states;
    for (size_t i = 0; i < sv.size(); ++i) states += "  double " + name(sv[i]) + " = x[" + std::to_string(i) + "];\n";
    return "/* " + m->name + ", written by WELTAVEX */\n#include <math.h>\n#define N " + std::to_string(sv.size()) +
           "\nvoid initial_values(double* x0) {\n" + inits + "}\n" +
           "void derivatives(double t, const double* x, double* dx) {\n" + consts + states + eqs + odes + "}\n";
  }
  if (form == 4) {  // the span and step of the time course
    Obj* t = taskByType(m->parent, 1);
    double t0 = getNum(m, "initialTime"), stop = t ? t0 + getNum(problemOf(t), "duration") : 10, dt = t ? getNum(problemOf(t), "stepSize") : 0.01;
    return "{" + m->name + ", written by WELTAVEX}\nMETHOD RK4\nSTARTTIME = " + number(t0) + "\nSTOPTIME = " + number(stop) +
           "\nDT = " + number(dt) + "\n" + consts + inits + eqs + odes;
  }
  return "# " + m->name + ", written by WELTAVEX\n" + consts + inits + eqs + odes + "done\n";
}

static int formOf(const std::string& filter) {
  if (filter.find(".c") != std::string::npos || filter.rfind("C ", 0) == 0) return 3;
  if (filter.find("Madonna") != std::string::npos || filter.find(".mmd") != std::string::npos) return 4;
  if (filter.find("XPP") != std::string::npos || filter.find(".ode") != std::string::npos) return 5;
  return 0;
}
static Reg mathString("CDataModel_exportMathModelToString", [](Call& c) -> Val {
  Obj* m = modelOf(c.self());
  int f = formOf(c.rest()[0]->s);
  if (!m || !f) return std::string();
  return mathModel(m, f);
});
static Reg mathFile("CDataModel_exportMathModel", [](Call& c) -> Val {
  auto a = c.rest();
  Obj* m = modelOf(c.self());
  int f = formOf(a[2]->s);
  bool overwrite = a.size() > 3 && a[3]->i;
  if (!m || !f || (!overwrite && std::ifstream(a[0]->s))) return false;
  std::ofstream out(a[0]->s);
  return (bool)(out << mathModel(m, f));
});

}  // namespace wx
