// Stand-in of the native WELTAVEX engine (not the engine itself): the model's state and its rates
// (model.h), values of entities and their reference objects, reactions' fluxes.
#include "model.h"

#include <cmath>

namespace wx {

Obj* modelOf(Obj* o) {
  for (Obj* p = o; p; p = p->parent) {
    if (isA(p, "CModel")) return p;
    if (isA(p, "CDataModel")) return ptr(p->vals["model"]);
  }
  return nullptr;
}

std::vector<Obj*> entities(Obj* m) {
  std::vector<Obj*> r;
  if (!m) return r;
  for (const char* l : {"Compartment", "Metabolite", "ModelValue"})
    for (Obj* o : m->lists[l]) if (live(o)) r.push_back(o);
  return r;
}

static bool isRef(Obj* o) {
  return o->parent && o->name.size() > 9 && o->name.compare(o->name.size() - 9, 9, "Reference") == 0;
}

std::string displayName(Obj* o) {
  if (isRef(o)) {
    std::string f = o->name.substr(0, o->name.size() - 9);
    f[0] = (char)toupper((unsigned char)f[0]);
    return displayName(o->parent) + "." + f;
  }
  if (isA(o, "CReaction")) return "(" + o->name + ")";
  if (o->parent && isA(o->parent, "CReaction")) return "(" + o->parent->name + ")." + o->name;
  return o->name;
}

Obj* findEntity(Obj* m, const std::string& s) {
  if (!m) return nullptr;
  if (s.rfind("CN=", 0) == 0) return resolveCN(m, s);
  if (s.size() > 2 && s[0] == '<' && s.back() == '>') return resolveCN(m, s.substr(1, s.size() - 2));
  std::vector<Obj*> all = entities(m);
  for (Obj* r : m->lists["Reaction"]) if (live(r)) all.push_back(r);
  for (Obj* o : all) if (getStr(o, "sBMLId") == s && !s.empty()) return o;
  for (Obj* o : all) if (o->name == s || displayName(o) == s) return o;
  for (Obj* r : m->lists["Reaction"])
    for (Obj* p : r->lists["Parameter"]) if (displayName(p) == s) return p;
  auto dot = s.rfind('.');
  if (dot != std::string::npos && dot + 1 < s.size())
    if (Obj* owner = findEntity(m, s.substr(0, dot))) {
      std::string f = s.substr(dot + 1);
      f[0] = (char)tolower((unsigned char)f[0]);
      return sub(owner, f + "Reference", "CDataObject");
    }
  return nullptr;
}

double quantityFactor(Obj* m) { return m ? getNum(m, "quantityFactor", AVOGADRO) : AVOGADRO; }

double volumeOf(Obj* metab) {
  Obj* c = ptr(metab->vals["compartment"]);
  return c ? getNum(c, "value", 1) : 1;
}

void syncParticles(Obj* x) {
  Obj* c = ptr(x->vals["compartment"]);
  double f = quantityFactor(modelOf(x));
  x->vals["particleNumber"] = getNum(x, "value") * volumeOf(x) * f;
  x->vals["initialParticleNumber"] = getNum(x, "initialValue") * (c ? getNum(c, "initialValue", 1) : 1) * f;
}

// A reference's field in its owner; a species' value and rate are particle numbers, its
// concentrations are the stored value and initialValue.
static std::string field(Obj* owner, std::string f) {
  if (isA(owner, "CMetab")) {
    if (f == "concentration") return "value";
    if (f == "initialConcentration") return "initialValue";
    if (f == "concentrationRate") return "rate";
    if (f == "value") return "particleNumber";
    if (f == "initialValue") return "initialParticleNumber";
    if (f == "rate") return "particleRate";
  }
  return f;
}

double valueOf(Obj* o) {
  if (!o) return NAN;
  if (isA(o, "CReaction")) return getNum(o, "flux");
  if (isRef(o)) {
    Obj* owner = o->parent;
    std::string f = field(owner, o->name.substr(0, o->name.size() - 9));
    if (isA(owner, "CMetab") && (f == "particleNumber" || f == "initialParticleNumber")) syncParticles(owner);
    if (isA(owner, "CMetab") && f == "particleRate") return getNum(owner, "rate") * volumeOf(owner) * quantityFactor(modelOf(owner));
    return getNum(owner, f);
  }
  return getNum(o, "value");
}

bool setValueOf(Obj* o, double v) {
  if (!o) return false;
  Obj* t = o;
  std::string f = "value";
  if (isRef(o)) { t = o->parent; f = field(t, o->name.substr(0, o->name.size() - 9)); }
  if (isA(t, "CMetab") && (f == "particleNumber" || f == "initialParticleNumber")) {
    v /= volumeOf(t) * quantityFactor(modelOf(t));
    f = f == "particleNumber" ? "value" : "initialValue";
  }
  t->vals[f] = v;
  if (f == "initialValue") t->vals["value"] = v;
  if (isA(t, "CMetab")) syncParticles(t);
  return true;
}

double modelTime(Obj* m) { return m ? getNum(m, "time") : 0; }

static int status(Obj* o) { return (int)getNum(o, "status"); }

std::vector<Obj*> stateVariables(Obj* m) {
  std::vector<Obj*> r;
  for (Obj* o : entities(m)) if (status(o) == 2 || status(o) == 3) r.push_back(o);
  return r;
}

void getState(Obj* m, std::vector<double>& x) {
  x.clear();
  for (Obj* o : stateVariables(m)) x.push_back(getNum(o, "value"));
}

void setState(Obj* m, const std::vector<double>& x, double t) {
  auto s = stateVariables(m);
  for (size_t i = 0; i < s.size() && i < x.size(); ++i) s[i]->vals["value"] = x[i];
  m->vals["time"] = t;
  updateValues(m);
}

static std::string product(const std::vector<Obj*>& side) {
  std::string r;
  for (Obj* e : side) {
    Obj* x = ptr(e->vals["metab"]);
    if (!x) continue;
    double s = getNum(e, "stoichiometry", 1);
    std::string id = "<" + cn(x) + ">";
    r += " * " + (s == 1 ? id : id + "^" + str(Val(s)));
  }
  return r;
}

std::string kineticLaw(Obj* r) {
  std::string f = getStr(r, "function");
  if (!f.empty()) return f;
  auto& ps = r->lists["Parameter"];
  std::string k1 = ps.size() > 0 ? ps[0]->name : "0", law = k1 + product(r->lists["Substrate"]);
  if (truth(r->vals["reversible"])) law += " - " + (ps.size() > 1 ? ps[1]->name : "0") + product(r->lists["Product"]);
  // mass action is in concentrations; the flux is an amount, so scale by the substrates' compartment
  auto& sub = r->lists["Substrate"];
  Obj* x = sub.empty() ? nullptr : ptr(sub[0]->vals["metab"]);
  Obj* c = x ? ptr(x->vals["compartment"]) : nullptr;
  return c ? "(" + law + ") * <" + cn(c) + ">" : law;
}

double reactionRate(Obj* r) {
  double v;
  return evaluateIn(modelOf(r), r, kineticLaw(r), v) ? v : NAN;
}

void updateValues(Obj* m) {
  if (!m) return;
  double v;
  for (int pass = 0; pass < 2; ++pass)
    for (Obj* o : entities(m))
      if (status(o) == 1 && evaluate(m, getStr(o, "expression"), v)) o->vals["value"] = v;
  for (Obj* r : m->lists["Reaction"]) {
    double f = reactionRate(r);
    r->vals["flux"] = f;
    r->vals["particleFlux"] = f * quantityFactor(m);
  }
  for (Obj* o : entities(m)) {
    o->vals["rate"] = status(o) != 3 ? 0.0 : evaluate(m, getStr(o, "expression"), v) ? v : NAN;
  }
  for (Obj* r : m->lists["Reaction"]) {
    double f = getNum(r, "flux");
    for (const char* side : {"Substrate", "Product"})
      for (Obj* e : r->lists[side]) {
        Obj* x = ptr(e->vals["metab"]);
        if (!x || status(x) != 2) continue;
        double s = getNum(e, "stoichiometry", 1) * (side[0] == 'S' ? -1 : 1);
        x->vals["rate"] = getNum(x, "rate") + s * f / volumeOf(x);
      }
  }
  for (Obj* x : m->lists["Metabolite"]) syncParticles(x);
}

void derivatives(Obj* m, std::vector<double>& dx) {
  updateValues(m);
  dx.clear();
  for (Obj* o : stateVariables(m)) dx.push_back(getNum(o, "rate"));
}

void applyInitialState(Obj* m) {
  if (!m) return;
  double v;
  for (Obj* o : entities(m)) o->vals["value"] = getNum(o, "initialValue");
  m->vals["time"] = getNum(m, "initialTime");
  for (int pass = 0; pass < 2; ++pass)
    for (Obj* o : entities(m)) {
      std::string e = status(o) == 1 ? getStr(o, "expression") : getStr(o, "initialExpression");
      if (!e.empty() && evaluate(m, e, v)) o->vals["value"] = o->vals["initialValue"] = v;
    }
  updateValues(m);
}

}  // namespace wx
