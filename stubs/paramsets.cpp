// Stand-in of the native WELTAVEX engine (not the engine itself): model parameter sets. A set holds
// groups of parameters, each naming a model object by common name (vals "cn") with a value
// ("value"; species in concentration). Types: 0 model, 1 compartment, 2 species, 3 global quantity,
// 4 reaction parameter, 5 reaction, 6 group, 7 set. Frameworks: 0 concentration, 1 particle number.
#include "model.h"

#include <cmath>
#include <fstream>
#include <sstream>

namespace wx {

static const char* paramClass(long long t) {
  switch (t) {
    case 1: return "CModelParameterCompartment";
    case 2: return "CModelParameterSpecies";
    case 4: return "CModelParameterReactionParameter";
    case 5: case 6: return "CModelParameterGroup";
    default: return "CModelParameter";
  }
}

static long long ptype(Obj* p) {
  auto it = p->vals.find("type");
  if (it != p->vals.end()) return integer(it->second);
  if (isA(p, "CModelParameterSet")) return 7;
  if (isA(p, "CModelParameterGroup")) return 6;
  if (isA(p, "CModelParameterCompartment")) return 1;
  if (isA(p, "CModelParameterSpecies")) return 2;
  if (isA(p, "CModelParameterReactionParameter")) return 4;
  return 3;
}

static bool isGroup(Obj* p) { return ptype(p) >= 5; }

static Obj* setOf(Obj* p) {
  while (p && !isA(p, "CModelParameterSet")) p = p->parent;
  return p;
}

static Obj* modelOfSet(Obj* s) {
  if (!s) return nullptr;
  if (Obj* m = ptr(s->vals["model"])) return m;
  return modelOf(s->parent);
}

static bool fits(Obj* o, long long type) {
  switch (type) {
    case 1: return isA(o, "CCompartment");
    case 2: return isA(o, "CMetab");
    case 3: return isA(o, "CModelValue");
    case 4: return o->parent && isA(o->parent, "CReaction");
    default: return false;
  }
}

// The model object a parameter names; common names carry the store's ids, so a set read from a file
// or another session finds its object again by name and type.
static Obj* objectOf(Obj* p) {
  Obj* m = modelOfSet(setOf(p));
  if (Obj* o = resolveCN(m, getStr(p, "cn"))) return o;
  Obj* o = findEntity(m, p->name);
  if (!o || !fits(o, ptype(p))) return nullptr;
  p->vals["cn"] = cn(o);
  return o;
}

static void leaves(Obj* g, std::vector<Obj*>& out) {
  for (Obj* c : g->children) {
    if (isGroup(c)) leaves(c, out);
    else out.push_back(c);
  }
}

static Obj* byCN(Obj* g, const std::string& cnText) {
  std::vector<Obj*> all;
  leaves(g, all);
  for (Obj* p : all) if (getStr(p, "cn") == cnText) return p;
  return nullptr;
}

// The model's initial value of an object (a species' initial concentration, a local parameter's value).
static double modelValue(Obj* o) { return getNum(o, isA(o, "CModelEntity") ? "initialValue" : "value"); }

static void writeModel(Obj* o, double v) {
  if (isA(o, "CModelEntity")) o->vals["initialValue"] = v;
  o->vals["value"] = v;
  if (isA(o, "CMetab")) syncParticles(o);
  if (isA(o, "CCompartment"))
    for (Obj* s : modelOf(o)->lists["Metabolite"]) if (ptr(s->vals["compartment"]) == o) syncParticles(s);
}

// The value a parameter stands for: a reaction parameter bound to a global quantity takes the
// value the set gives that quantity.
static double paramValue(Obj* p) {
  std::string g = getStr(p, "globalQuantityCN");
  if (!g.empty())
    if (Obj* q = byCN(setOf(p), g)) return getNum(q, "value");
  return getNum(p, "value");
}

static Obj* newParam(Obj* group, long long type, Obj* o) {
  Obj* p = make(paramClass(type), o ? displayName(o) : "", group);
  p->vals["type"] = type;
  if (o) {
    p->vals["cn"] = cn(o);
    p->vals["value"] = modelValue(o);
  }
  return p;
}

static Obj* newGroup(Obj* parent, const std::string& name, long long type = 6) {
  Obj* g = make("CModelParameterGroup", name, parent);
  g->vals["type"] = type;
  return g;
}

// Species follow their compartment's size: each species parameter knows its compartment parameter.
static void compileSet(Obj* s) {
  std::vector<Obj*> all;
  leaves(s, all);
  for (Obj* p : all) {
    if (ptype(p) == 1) p->lists["Species"].clear();
  }
  for (Obj* p : all) {
    Obj* o = objectOf(p);
    if (ptype(p) != 2 || !o) continue;
    Obj* c = ptr(o->vals["compartment"]);
    Obj* cp = c ? byCN(s, cn(c)) : nullptr;
    p->vals["compartment"] = cp ? Val(cp) : Val();
    if (cp) cp->lists["Species"].push_back(p);
  }
}

static void createFromModel(Obj* s) {
  Obj* m = modelOfSet(s);
  while (!s->children.empty()) destroy(s->children.back());
  if (!m) return;
  s->vals["model"] = m;
  struct { const char* list; const char* group; long long type; } parts[] = {
      {"Compartment", "Initial Compartment Sizes", 1},
      {"Metabolite", "Initial Species Values", 2},
      {"ModelValue", "Initial Global Quantities", 3}};
  for (auto& part : parts) {
    Obj* g = newGroup(s, part.group);
    for (Obj* o : m->lists[part.list]) if (live(o)) newParam(g, part.type, o);
  }
  Obj* k = newGroup(s, "Kinetic Parameters");
  for (Obj* r : m->lists["Reaction"]) {
    if (!live(r)) continue;
    Obj* rg = newGroup(k, displayName(r), 5);
    rg->vals["cn"] = cn(r);
    for (Obj* lp : r->lists["Parameter"]) if (live(lp)) newParam(rg, 4, lp);
  }
  compileSet(s);
}

static bool updateParam(Obj* p) {
  if (isGroup(p)) {
    bool ok = true;
    for (Obj* c : p->children) ok = updateParam(c) && ok;
    return ok;
  }
  Obj* o = objectOf(p);
  if (!o) return false;
  writeModel(o, paramValue(p));
  return true;
}

static bool refresh(Obj* g, bool modifyExistence) {
  if (!isGroup(g)) {
    Obj* o = objectOf(g);
    if (o) g->vals["value"] = modelValue(o);
    return o != nullptr;
  }
  if (modifyExistence && isA(g, "CModelParameterSet")) {
    Obj* fresh = make("CModelParameterSet", g->name);
    fresh->vals["model"] = modelOfSet(g);
    createFromModel(fresh);
    std::vector<Obj*> old;
    leaves(g, old);
    for (Obj* p : old)
      if (Obj* q = byCN(fresh, getStr(p, "cn"))) q->vals["globalQuantityCN"] = p->vals["globalQuantityCN"];
    while (!g->children.empty()) destroy(g->children.back());
    while (!fresh->children.empty()) adopt(g, fresh->children.front());
    destroy(fresh);
    compileSet(g);
    return true;
  }
  bool ok = true;
  for (Obj* c : g->children) ok = refresh(c, modifyExistence) && ok;
  return ok;
}

static bool same(double a, double b) { return a == b || std::fabs(a - b) <= 1e-12 * std::max(std::fabs(a), std::fabs(b)); }

static double frameworkValue(Obj* p, double v, long long framework);

// 0 identical, 1 a value differs, 3 a parameter of this set is missing in the other.
static long long diff(Obj* a, Obj* b, long long framework, bool createMissing) {
  std::vector<Obj*> all;
  leaves(a, all);
  long long r = 0;
  for (Obj* p : all) {
    Obj* q = byCN(b, getStr(p, "cn"));
    if (!q) {
      r = std::max(r, 3LL);
      if (createMissing && p->parent) {
        Obj* g = findChild(b, p->parent->name);
        if (!g) g = newGroup(b, p->parent->name, ptype(p->parent));
        copyObj(p, g);
      }
    } else if (!same(frameworkValue(p, paramValue(p), framework), frameworkValue(q, paramValue(q), framework))) {
      r = std::max(r, 1LL);
    }
  }
  return r;
}

static void assignContent(Obj* dst, Obj* src, bool createMissing) {
  std::vector<Obj*> all;
  leaves(src, all);
  for (Obj* p : all) {
    if (Obj* q = byCN(dst, getStr(p, "cn"))) {
      q->vals["value"] = p->vals["value"];
      q->vals["globalQuantityCN"] = p->vals["globalQuantityCN"];
    } else if (createMissing && p->parent) {
      Obj* g = (p->parent == src) ? dst : findChild(dst, p->parent->name);
      if (!g) g = newGroup(dst, p->parent->name, ptype(p->parent));
      copyObj(p, g);
    }
  }
  compileSet(setOf(dst) ? setOf(dst) : dst);
}

static bool isActive(Obj* s) {
  Obj* m = modelOfSet(s);
  return m && ptr(m->vals["activeSet"]) == s;
}

// ---------------------------------------------------------------- species and compartments
static double perConcentration(Obj* species) {
  Obj* cp = ptr(species->vals["compartment"]);
  Obj* o = cp ? nullptr : objectOf(species);
  Obj* c = o ? ptr(o->vals["compartment"]) : nullptr;
  double v = cp ? getNum(cp, "value", 1) : c ? getNum(c, "initialValue", 1) : 1;
  return v * quantityFactor(modelOfSet(setOf(species)));
}

static double frameworkValue(Obj* p, double v, long long framework) {
  return (ptype(p) == 2 && framework == 1) ? v * perConcentration(p) : v;
}

static void setValue(Call& c, bool species) {
  Obj* p = c.self();
  auto r = c.rest();
  double v = r[0]->d;
  long long framework = r[1]->i;
  bool update = r.size() < 3 || r[2]->i != 0;
  if (species) {
    p->vals["value"] = framework == 1 ? v / perConcentration(p) : v;
  } else {
    double old = getNum(p, "value", 1);
    p->vals["value"] = v;
    // in the particle number framework the species keep their amounts, so their concentrations follow
    if (framework == 1 && v != 0)
      for (Obj* s : p->lists["Species"]) if (live(s)) s->vals["value"] = getNum(s, "value") * old / v;
  }
  if (update && isActive(setOf(p))) {
    updateParam(p);
    if (!species) for (Obj* s : p->lists["Species"]) if (live(s)) updateParam(s);
  }
}

static Reg speciesSet0("CModelParameterSpecies_setValue", [](Call& c) -> Val { setValue(c, true); return Val(); });
static Reg compSet0("CModelParameterCompartment_setValue", [](Call& c) -> Val { setValue(c, false); return Val(); });
static Reg speciesGet("CModelParameterSpecies_getValue", [](Call& c) -> Val {
  return frameworkValue(c.self(), getNum(c.self(), "value"), c.rest()[0]->i);
});
static Reg compAdd("CModelParameterCompartment_addSpecies", [](Call& c) -> Val {
  Obj* s = c.objArg(0);
  if (!s) return Val();
  auto& l = c.self()->lists["Species"];
  if (std::find(l.begin(), l.end(), s) == l.end()) l.push_back(s);
  s->vals["compartment"] = c.self();
  return Val();
});
static Reg compRemove("CModelParameterCompartment_removeSpecies", [](Call& c) -> Val {
  Obj* s = c.objArg(0);
  auto& l = c.self()->lists["Species"];
  l.erase(std::remove(l.begin(), l.end(), s), l.end());
  if (s && ptr(s->vals["compartment"]) == c.self()) s->vals["compartment"] = Val();
  return Val();
});

// ---------------------------------------------------------------- reaction parameters
static Reg rpReaction("CModelParameterReactionParameter_getReaction", [](Call& c) -> Val {
  Obj* o = objectOf(c.self());
  return o && o->parent && isA(o->parent, "CReaction") ? Val(o->parent) : Val();
});
static Reg rpReactionCN("CModelParameterReactionParameter_getReactionCN", [](Call& c) -> Val {
  Obj* n = c.objArg(0);
  if (!n) { raise(ArgumentNull, "null common name", "reactionParameterCN"); return Val(); }
  std::string s = getStr(n, "cn", n->name);
  auto comma = s.rfind(',');
  Obj* r = make("CCommonName", comma == std::string::npos ? "" : s.substr(0, comma));
  r->vals["cn"] = r->name;
  return r;
});
static Reg rpGlobalGet("CModelParameterReactionParameter_getGlobalQuantityCN", [](Call& c) -> Val {
  Obj* r = sub(c.self(), "globalQuantityName", "CRegisteredCommonName");
  r->name = getStr(c.self(), "globalQuantityCN");
  r->vals["cn"] = r->name;
  return r;
});

// ---------------------------------------------------------------- every parameter
static Reg unit("CModelParameterGroup_getObjectUnit", [](Call& c) -> Val {
  Obj* p = c.objArg(0);
  Obj* o = p ? objectOf(p) : nullptr;
  Obj* m = modelOf(o);
  std::string u;
  if (isA(o, "CCompartment")) u = getStr(m, "volumeUnit");
  else if (isA(o, "CMetab")) u = getStr(m, "quantityUnit") + "/" + getStr(m, "volumeUnit");
  Obj* r = sub(c.self(), "unit", "CValidatedUnit");
  r->name = u;
  r->vals["expression"] = u;
  return r;
});

static Reg pName("CModelParameter_getName", [](Call& c) -> Val { return c.self()->name; });
static Reg pCompile("CModelParameter_compile", [](Call& c) -> Val {
  if (Obj* s = setOf(c.self())) compileSet(s);
  return Val();
});
static Reg pSetCN("CModelParameter_setCN", [](Call& c) -> Val {
  Obj* n = c.objArg(0);
  if (!n) { raise(ArgumentNull, "null common name", "cn"); return Val(); }
  std::string t = getStr(n, "cn", n->name);
  c.self()->vals["cn"] = t;
  Obj* o = resolveCN(modelOfSet(setOf(c.self())), t);
  // unresolved, the parameter takes the last name in the common name
  std::string last = t.substr(t.rfind(',') == std::string::npos ? 0 : t.rfind(',') + 1);
  last = last.substr(last.find('=') + 1);
  c.self()->name = o ? displayName(o) : last.substr(0, last.rfind('#'));
  return Val();
});
static Reg pUpdate("CModelParameter_updateModel", [](Call& c) -> Val { return updateParam(c.self()); });
static Reg pRefresh("CModelParameter_refreshFromModel", [](Call& c) -> Val { return refresh(c.self(), c.rest()[0]->i != 0); });
static Reg pNum("CModelParameter_getNumChildren", [](Call& c) -> Val { return (long long)c.self()->children.size(); });
static Reg pChild("CModelParameter_getChild", [](Call& c) -> Val {
  long long i = c.rest()[0]->i;
  auto& v = c.self()->children;
  return i >= 0 && i < (long long)v.size() ? Val(v[i]) : Val();
});
static Reg pIndex("CModelParameter_updateIndex", [](Call& c) -> Val {
  Obj* o = c.objArg(1);
  if (o && o->parent == c.self()) adopt(c.self(), o, c.rest()[0]->i);
  return Val();
});

// ---------------------------------------------------------------- groups and sets alike
static void both(const char* method, Handler h) {
  new Reg((std::string("CModelParameterGroup_") + method).c_str(), h);
  new Reg((std::string("CModelParameterSet_") + method).c_str(), h);
}

static Val addType(Call& c) { return newParam(c.self(), c.rest()[0]->i, nullptr); }
static Val byCNCall(Call& c) {
  if (c.rest()[0]->k == 'i') {
    long long i = c.rest()[0]->i;
    auto& v = c.self()->children;
    return i >= 0 && i < (long long)v.size() ? Val(v[i]) : Val();
  }
  Obj* p = byCN(c.self(), c.rest()[0]->s);
  return p ? Val(p) : Val();
}
static Val byName(Call& c) {
  std::vector<Obj*> all;
  leaves(c.self(), all);
  for (Obj* p : all) if (p->name == c.rest()[0]->s && ptype(p) == c.rest()[1]->i) return p;
  return Val();
}
static Val assign(Call& c) {
  Obj* src = c.objArg(0);
  if (!src) { raise(ArgumentNull, "null source", "src"); return Val(); }
  assignContent(c.self(), src, c.rest()[1]->i != 0);
  return Val();
}

static bool registered = [] {
  both("add__SWIG_0", addType);
  both("getModelParameter__SWIG_0", byCNCall);
  both("getModelParameter__SWIG_1", byName);
  both("getModelParameter__SWIG_2", byCNCall);
  both("updateModel", [](Call& c) -> Val { return updateParam(c.self()); });
  both("refreshFromModel", [](Call& c) -> Val { return refresh(c.self(), c.rest()[0]->i != 0); });
  both("compile", [](Call& c) -> Val { compileSet(setOf(c.self()) ? setOf(c.self()) : c.self()); return Val(); });
  both("getName", [](Call& c) -> Val { return c.self()->name; });
  new Reg("CModelParameterGroup_assignGroupContent", assign);
  new Reg("CModelParameterSet_assignSetContent", assign);
  return true;
}();

static Reg setFromModel("CModelParameterSet_createFromModel", [](Call& c) -> Val { createFromModel(c.self()); return Val(); });
static Reg setNewForModel("new_CModelParameterSet__SWIG_4", [](Call& c) -> Val {
  Obj* m = c.objArg(0);
  Obj* s = make("CModelParameterSet", "Current State", c.objArg(1));
  s->vals["model"] = m ? Val(m) : Val();
  createFromModel(s);
  if (m) m->vals["activeSet"] = s;
  return s;
});
// A copy's species and compartments know each other, not the source's.
static Val copySet(Call& c) {
  Val v = generic(c);
  if (Obj* s = ptr(v)) compileSet(s);
  return v;
}
static Reg setCopy("new_CModelParameterSet__SWIG_2", copySet);
static Reg setCopy2("new_CModelParameterSet__SWIG_3", copySet);
static Val addCopy(Call& c) {
  Val v = generic(c);
  if (truth(v)) compileSet(c.self()->children.back());
  return v;
}
static Reg vectorCopy("ModelParameterSetVector_addCopy", addCopy);
static Reg vectorCopyN("ModelParameterSetVectorN_addCopy", addCopy);
static Reg setModel("CModelParameterSet_getModel", [](Call& c) -> Val { Obj* m = modelOfSet(c.self()); return m ? Val(m) : Val(); });
static Reg setActive("CModelParameterSet_isActive", [](Call& c) -> Val { return isActive(c.self()); });
static Reg setToGroup("CModelParameterSet_toGroup", [](Call& c) -> Val { return c.self(); });
static Reg setToSet("CModelParameterSet_toSet", [](Call& c) -> Val { return c.self(); });
static Reg setCompare("CModelParameterSet_compareWithModel", [](Call& c) -> Val {
  Obj* fresh = make("CModelParameterSet", "model");
  fresh->vals["model"] = modelOfSet(c.self());
  createFromModel(fresh);
  bool r = diff(c.self(), fresh, c.rest()[0]->i, false) == 0 && diff(fresh, c.self(), c.rest()[0]->i, false) == 0;
  destroy(fresh);
  return r;
});
static Reg setDiff("CModelParameterSet_diff", [](Call& c) -> Val {
  Obj* other = c.objArg(0);
  if (!other) { raise(ArgumentNull, "null parameter set", "other"); return 0LL; }
  auto r = c.rest();
  return diff(c.self(), other, r[1]->i, r.size() > 2 && r[2]->i != 0);
});
static Reg setParent("CModelParameterSet_setObjectParent", [](Call& c) -> Val {
  Obj* p = c.objArg(0);
  if (p) adopt(p, c.self());
  else detach(c.self());
  return true;
});
static Reg setIndex("CModelParameterSet_getIndex", [](Call& c) -> Val {
  Obj* p = c.self()->parent;
  if (!p) return (long long)UINT32_MAX;
  auto it = std::find(p->children.begin(), p->children.end(), c.self());
  return (long long)(it - p->children.begin());
});

// ---------------------------------------------------------------- files and the data model
static void saveParam(std::ostream& out, Obj* p, int depth) {
  out << depth << '\t' << ptype(p) << '\t' << p->name << '\t' << getStr(p, "cn") << '\t'
      << str(Val(getNum(p, "value"))) << '\t' << getStr(p, "globalQuantityCN") << '\n';
  for (Obj* c : p->children) saveParam(out, c, depth + 1);
}

static std::vector<Obj*> setsOf(Obj* m) {
  std::vector<Obj*> r;
  for (Obj* c : m->children)
    for (Obj* s : isA(c, "ModelParameterSetVector") ? c->children : std::vector<Obj*>{c})
      if (isA(s, "CModelParameterSet")) r.push_back(s);
  return r;
}

static Reg saveSets("CDataModel_saveModelParameterSets", [](Call& c) -> Val {
  Obj* m = modelOf(c.self());
  std::ofstream out(c.rest()[0]->s);
  if (!m || !out) return false;
  for (Obj* s : setsOf(m)) saveParam(out, s, 0);
  return (bool)out;
});

static Reg loadSets("CDataModel_loadModelParameterSets", [](Call& c) -> Val {
  Obj* m = modelOf(c.self());
  std::ifstream in(c.rest()[0]->s);
  if (!m || !in) return false;
  std::vector<Obj*> stack;
  std::map<std::string, Obj*> read;  // the file's common names carry the ids of the session that wrote it
  std::vector<Obj*> loaded;
  std::string line;
  while (std::getline(in, line)) {
    std::vector<std::string> f;
    std::stringstream ls(line);
    for (std::string x; std::getline(ls, x, '\t');) f.push_back(x);
    if (f.size() < 5) continue;
    size_t depth = std::stoul(f[0]);
    long long type = std::stoll(f[1]);
    if (depth > stack.size() || (depth == 0) != (type == 7)) return false;
    stack.resize(depth);
    Obj* p;
    if (depth == 0) {
      if (Obj* old = findChild(m, f[2], "CModelParameterSet")) destroy(old);
      p = make("CModelParameterSet", f[2], m);
      p->vals["model"] = m;
    } else {
      p = make(paramClass(type), f[2], stack.back());
      p->vals["type"] = type;
      p->vals["value"] = strtod(f[4].c_str(), nullptr);
    }
    if (!f[3].empty()) { p->vals["cn"] = f[3]; read[f[3]] = p; loaded.push_back(p); }
    if (f.size() > 5 && !f[5].empty()) p->vals["globalQuantityCN"] = f[5];
    stack.push_back(p);
  }
  for (Obj* s : setsOf(m)) compileSet(s);
  // a binding to a global quantity follows the quantity's common name in this model
  for (Obj* p : loaded) {
    auto q = read.find(getStr(p, "globalQuantityCN"));
    if (q != read.end()) p->vals["globalQuantityCN"] = getStr(q->second, "cn");
  }
  return true;
});

static Reg changeParam("CDataModel_changeModelParameter", [](Call& c) -> Val {
  Obj* o = c.objArg(0);
  if (!o || !modelOf(o)) return false;
  if (isA(o, "CModelEntity") || (o->parent && isA(o->parent, "CReaction"))) writeModel(o, c.rest()[1]->d);
  else return setValueOf(o, c.rest()[1]->d);
  return true;
});

static Reg reparameterize("CDataModel_reparameterizeFromIniFile", [](Call& c) -> Val {
  Obj* m = modelOf(c.self());
  std::ifstream in(c.rest()[0]->s);
  if (!m || !in) { raise(IO, "cannot read " + c.rest()[0]->s); return Val(); }
  std::string line, unknown;
  auto trim = [](std::string s) {
    s.erase(0, s.find_first_not_of(" \t\r"));
    s.erase(s.find_last_not_of(" \t\r") + 1);
    return s;
  };
  while (std::getline(in, line)) {
    line = trim(line);
    auto eq = line.find('=');
    if (line.empty() || line[0] == '#' || line[0] == ';' || line[0] == '[' || eq == std::string::npos) continue;
    std::string name = trim(line.substr(0, eq)), value = trim(line.substr(eq + 1));
    Obj* o = findEntity(m, name);
    char* end;
    double v = strtod(value.c_str(), &end);
    if (!o || end == value.c_str()) { unknown += (unknown.empty() ? "" : ", ") + name; continue; }
    if (isA(o, "CModelEntity") || (o->parent && isA(o->parent, "CReaction"))) writeModel(o, v);
    else setValueOf(o, v);
  }
  if (!unknown.empty()) raise(Argument, "no model object or value for: " + unknown, "fileName");
  return Val();
});

}  // namespace wx
