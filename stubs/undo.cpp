// Stand-in of the native WELTAVEX engine (not the engine itself): undo data. A CData is a snapshot
// of an object's name and scalar values (references to other objects kept as "ref:" common names);
// a CUndoData holds the object's common name, its old and new data, the changed properties, meta
// data, time stamps and author; apply and undo write the new or the old data back to the object.
#include "model.h"

#include <algorithm>
#include <ctime>
#include <random>

namespace wx {

void notifyRename(const std::string& oldCN, const std::string& newCN);  // names.cpp

// The property numbers of addProperty and friends.
static const std::vector<std::string> properties = {
    "name", "initialValue", "value", "status", "expression", "initialExpression", "sBMLId", "notes",
    "miriamAnnotation", "reversible", "function", "compartment", "uuid"};

static std::string property(Call& c, size_t i) {
  long long p = c.rest()[i]->i;
  if (p < 0 || p >= (long long)properties.size()) { raise(ArgumentOutOfRange, "unknown property", "property"); return ""; }
  return properties[p];
}

static Obj* data(Obj* u, const char* which) { return sub(u, which, "CData"); }

static void snapshot(Obj* o, Obj* d) {
  d->vals.clear();
  d->vals["name"] = o->name;
  d->vals["type"] = o->type;
  d->vals["cn"] = cn(o);
  if (o->parent)
    for (auto& l : o->parent->lists)
      if (std::find(l.second.begin(), l.second.end(), o) != l.second.end()) d->vals["list"] = l.first;
  for (auto& v : o->vals) {
    if (std::holds_alternative<std::monostate>(v.second)) continue;
    if (Obj* r = ptr(v.second)) {
      if (r->parent != o) d->vals["ref:" + v.first] = cn(r);
    } else if (!std::holds_alternative<Obj*>(v.second)) {
      d->vals[v.first] = v.second;
    }
  }
}

static bool meta(const std::string& k) { return k == "type" || k == "cn" || k == "list"; }

// Writes the data's values to the object; a new name goes to the rename handlers.
static void restore(Obj* o, Obj* d) {
  std::string before = cn(o);
  for (auto& v : d->vals) {
    if (meta(v.first)) continue;
    if (v.first == "name") o->name = str(v.second);
    else if (v.first.rfind("ref:", 0) == 0) o->vals[v.first.substr(4)] = resolveCN(o, str(v.second));
    else o->vals[v.first] = v.second;
  }
  if (isA(o, "CMetab")) syncParticles(o);
  if (cn(o) != before) notifyRename(before, cn(o));
}

static void changed(Obj* u) {
  Obj* set = sub(u, "changedProperties", "StringSet");
  while (!set->children.empty()) destroy(set->children.back());
  Obj* a = data(u, "oldData");
  Obj* b = data(u, "newData");
  std::vector<std::string> keys;
  for (auto& v : a->vals) keys.push_back(v.first);
  for (auto& v : b->vals) if (!a->vals.count(v.first)) keys.push_back(v.first);
  for (auto& k : keys) {
    if (meta(k)) continue;
    auto x = a->vals.find(k), y = b->vals.find(k);
    if (x != a->vals.end() && y != b->vals.end() && str(x->second) == str(y->second)) continue;
    Obj* e = make("value", k, set);
    e->vals["value"] = k;
  }
}

static void stamp(Obj* u, Obj* o, long long type, long long author) {
  u->vals["type"] = type;
  u->vals["authorID"] = author;
  std::time_t now = std::time(nullptr);
  sub(u, "time", "SWIGTYPE_p_std__time_t")->vals["value"] = (long long)now;
  for (auto which : {"localTime", "uTCTime"}) {
    std::tm t = which[0] == 'l' ? *std::localtime(&now) : *std::gmtime(&now);
    Obj* s = sub(u, which, "SWIGTYPE_p_std__tm");
    s->vals = {{"year", (long long)t.tm_year + 1900}, {"month", (long long)t.tm_mon + 1}, {"day", (long long)t.tm_mday},
               {"hour", (long long)t.tm_hour}, {"minute", (long long)t.tm_min}, {"second", (long long)t.tm_sec}};
  }
  if (o) {
    u->vals["objectCN"] = cn(o);
    u->vals["objectDisplayName"] = displayName(o);
    u->vals["objectType"] = o->type;
    if (type != 0) snapshot(o, data(u, "oldData"));
    if (type != 2) snapshot(o, data(u, "newData"));
  }
}

// Undo data of an object (the pointer constructors and createUndoData) or of a data snapshot.
static Obj* fromObject(Obj* u, Call& c) {
  auto r = c.rest();
  Obj* o = c.objArg(1);
  long long author = r.size() > 2 ? r[2]->i : 0;
  if (o && isA(o, "CData")) {
    stamp(u, nullptr, r[0]->i, author);
    u->vals["objectCN"] = getStr(o, "cn");
    u->vals["objectDisplayName"] = getStr(o, "name");
    u->vals["objectType"] = getStr(o, "type");
    if (r[0]->i != 0) data(u, "oldData")->vals = o->vals;
    if (r[0]->i != 2) data(u, "newData")->vals = o->vals;
  } else {
    stamp(u, o, r[0]->i, author);
  }
  return u;
}

static Reg undoNew("CUndoData_new", [](Call& c) -> Val {
  auto r = c.rest();
  if (c.cls != "CUndoData") return generic(c);
  if (r.empty()) return make("CUndoData");
  if (r[0]->k == 'p') {
    Obj* src = c.objArg(0);
    if (!src) { raise(ArgumentNull, "null undo data", "src"); return Val(); }
    return copyObj(src, nullptr);
  }
  if (!c.objArg(1)) { raise(ArgumentNull, "null object", r[1]->name); return Val(); }
  return fromObject(make("CUndoData"), c);
});

static Reg createUndo("*_createUndoData", [](Call& c) -> Val {
  Obj* u = c.objArg(0);
  if (!u) { raise(ArgumentNull, "null undo data", "undoData"); return Val(); }
  auto r = c.rest();
  stamp(u, c.self(), r[1]->i, 0);
  if (Obj* old = c.objArg(2)) data(u, "oldData")->vals = old->vals;
  changed(u);
  return Val();
});

static Reg addProperty("CUndoData_addProperty", [](Call& c) -> Val {
  std::string p = property(c, 0);
  auto r = c.rest();
  if (p.empty()) return false;
  Obj* a = c.objArg(1);
  Obj* b = r.size() > 2 ? c.objArg(2) : a;
  if (!a || !b) { raise(ArgumentNull, "null value", "value"); return false; }
  if (r.size() > 2) data(c.self(), "oldData")->vals[p] = a->vals["value"];
  data(c.self(), "newData")->vals[p] = b->vals["value"];
  changed(c.self());
  return true;
});
static Reg removeProperty("CUndoData_removeProperty", [](Call& c) -> Val {
  std::string p = property(c, 0);
  bool had = data(c.self(), "oldData")->vals.erase(p) + data(c.self(), "newData")->vals.erase(p) > 0;
  changed(c.self());
  return had;
});
static Reg isSetProperty("CUndoData_isSetProperty", [](Call& c) -> Val {
  std::string p = property(c, 0);
  return data(c.self(), "oldData")->vals.count(p) + data(c.self(), "newData")->vals.count(p) > 0;
});
static Reg isChanged("CUndoData_isChangedProperty", [](Call& c) -> Val {
  std::string p = property(c, 0);
  return findChild(sub(c.self(), "changedProperties", "StringSet"), p) != nullptr;
});
static Reg appendData("CUndoData_appendData", [](Call& c) -> Val {
  Obj* a = c.objArg(0);
  Obj* b = c.rest().size() > 1 ? c.objArg(1) : nullptr;
  if (!a) { raise(ArgumentNull, "null data", "data"); return false; }
  if (b) for (auto& v : a->vals) data(c.self(), "oldData")->vals[v.first] = v.second;
  for (auto& v : (b ? b : a)->vals) data(c.self(), "newData")->vals[v.first] = v.second;
  changed(c.self());
  return true;
});

static Val addDependent(Call& c, const char* list) {
  Obj* d = c.objArg(0);
  if (!d) { raise(ArgumentNull, "null undo data", "dependentData"); return false; }
  Obj* v = sub(c.self(), list, "SWIGTYPE_p_std__vectorT_CUndoData_t");
  if (isA(d, "CUndoData")) copyObj(d, v);
  else for (Obj* e : d->children) copyObj(e, v);
  return true;
}
static Reg addPre("CUndoData_addPreProcessData", [](Call& c) -> Val { return addDependent(c, "preProcessData"); });
static Reg addPost("CUndoData_addPostProcessData", [](Call& c) -> Val { return addDependent(c, "postProcessData"); });

static Reg addMeta("CUndoData_addMetaDataProperty", [](Call& c) -> Val {
  Obj* v = c.objArg(1);
  if (!v) { raise(ArgumentNull, "null value", "value"); return false; }
  data(c.self(), "metaData")->vals[c.rest()[0]->s] = v->vals["value"];
  return true;
});
static Reg appendMeta("CUndoData_appendMetaData", [](Call& c) -> Val {
  Obj* d = c.objArg(0);
  if (!d) { raise(ArgumentNull, "null data", "data"); return false; }
  for (auto& v : d->vals) data(c.self(), "metaData")->vals[v.first] = v.second;
  return true;
});
static Reg removeMeta("CUndoData_removeMetaDataProperty", [](Call& c) -> Val {
  return data(c.self(), "metaData")->vals.erase(c.rest()[0]->s) > 0;
});
static Reg isMeta("CUndoData_isSetMetaDataProperty", [](Call& c) -> Val {
  return data(c.self(), "metaData")->vals.count(c.rest()[0]->s) > 0;
});
static Reg getMeta("CUndoData_getMetaDataProperty", [](Call& c) -> Val {
  Obj* v = make("CDataValue");
  auto& m = data(c.self(), "metaData")->vals;
  if (m.count(c.rest()[0]->s)) v->vals["value"] = m[c.rest()[0]->s];
  return v;
});

static Reg objectName("CUndoData_getObjectDisplayName", [](Call& c) -> Val { return getStr(c.self(), "objectDisplayName"); });
static Reg objectCN("CUndoData_getObjectCN", [](Call& c) -> Val { return getStr(c.self(), "objectCN"); });
static Reg objectType("CUndoData_getObjectType", [](Call& c) -> Val { return getStr(c.self(), "objectType"); });
static Reg empty("CUndoData_empty", [](Call& c) -> Val {
  return data(c.self(), "oldData")->vals.empty() && data(c.self(), "newData")->vals.empty() &&
         getStr(c.self(), "objectCN").empty();
});
static Reg clear("CUndoData_clear", [](Call& c) -> Val {
  for (const char* k : {"oldData", "newData", "metaData", "changedProperties", "preProcessData", "postProcessData"})
    if (Obj* s = ptr(c.self()->vals[k])) destroy(s);
  for (const char* k : {"objectCN", "objectDisplayName", "objectType"}) c.self()->vals.erase(k);
  return Val();
});

// ---------------------------------------------------------------- apply and undo
static Obj* objectOf(Obj* dm, Obj* u) { return resolveCN(dm, getStr(u, "objectCN")); }

static void info(Obj* changes, Obj* u, long long type, const std::string& before, const std::string& after) {
  if (!changes) return;
  Obj* i = make("CUndoData_ChangeInfo", "", changes);
  i->vals = {{"type", type}, {"objectType", getStr(u, "objectType")}, {"objectBefore", before}, {"objectAfter", after}};
}

// Brings the object to the new (forward) or the old data: inserts, removes or changes it.
static bool run(Obj* u, Obj* dm, Obj* changes, bool execute, bool forward) {
  if (!dm) { raise(ArgumentNull, "null data model", "dataModel"); return false; }
  long long type = integer(u->vals["type"]);
  long long effect = forward ? type : 2 - type;  // undoing an insert removes, undoing a remove inserts
  Obj* target = data(u, forward ? "newData" : "oldData");
  std::vector<Obj*> deps;
  if (Obj* v = ptr(u->vals[forward ? "preProcessData" : "postProcessData"])) deps = v->children;
  for (Obj* d : deps) if (!run(d, dm, changes, execute, forward)) return false;
  Obj* o = objectOf(dm, u);
  std::string before = getStr(u, "objectCN");
  if (effect == 0) {
    if (o) return false;
    std::string pcn = getStr(target, "cn");
    auto comma = pcn.rfind(',');
    Obj* parent = comma == std::string::npos ? nullptr : resolveCN(dm, pcn.substr(0, comma));
    if (!parent) return false;
    if (execute) {
      o = make(getStr(target, "type"), getStr(target, "name"));
      std::string l = getStr(target, "list");
      if (l.empty()) adopt(parent, o);
      else { o->parent = parent; parent->lists[l].push_back(o); }
      restore(o, target);
      u->vals["objectCN"] = cn(o);
    }
  } else {
    if (!o) return false;
    if (execute && effect == 2) destroy(o);
    else if (execute) restore(o, target);
    if (execute && effect != 2) u->vals["objectCN"] = cn(o);
  }
  info(changes, u, effect, before, getStr(u, "objectCN"));
  if (Obj* v = ptr(u->vals[forward ? "postProcessData" : "preProcessData"]))
    for (Obj* d : v->children) if (!run(d, dm, changes, execute, forward)) return false;
  if (execute)
    if (Obj* m = modelOf(dm)) updateValues(m);
  return true;
}

static Reg apply("CUndoData_apply", [](Call& c) -> Val { return run(c.self(), c.objArg(0), c.objArg(1), c.rest()[2]->i != 0, true); });
static Reg undo("CUndoData_undo", [](Call& c) -> Val { return run(c.self(), c.objArg(0), c.objArg(1), c.rest()[2]->i != 0, false); });

static Reg getObject("CUndoData_getObject", [](Call& c) -> Val {
  Obj* dm = c.objArg(0);
  Obj* d = c.objArg(1);
  if (!dm || !d) { raise(ArgumentNull, "null argument", dm ? "data" : "dataModel"); return Val(); }
  Obj* o = resolveCN(dm, getStr(d, "cn"));
  return o ? Val(o) : Val();
});

// The data model records what a change made: the object's data now is the new data.
static Reg recordData("CDataModel_recordData", [](Call& c) -> Val {
  Obj* u = c.objArg(0);
  Obj* changes = make("CUndoData_CChangeSet");
  if (!u) { raise(ArgumentNull, "null undo data", "data"); return changes; }
  Obj* o = objectOf(c.self(), u);
  long long type = integer(u->vals["type"]);
  if (o && type != 2) snapshot(o, data(u, "newData"));
  changed(u);
  if (type != 1 || !sub(u, "changedProperties", "StringSet")->children.empty())
    info(changes, u, type, getStr(u, "objectCN"), o ? cn(o) : "");
  copyObj(u, sub(c.self(), "undoStack", "SWIGTYPE_p_CUndoStack"));
  return changes;
});

static Reg changeSetAdd("CUndoData_CChangeSet_add", [](Call& c) -> Val {
  Obj* i = c.objArg(0);
  if (!i) { raise(ArgumentNull, "null change", "info"); return Val(); }
  copyObj(i, c.self());
  return Val();
});

// ---------------------------------------------------------------- undo objects
static Reg insert("*_insert", [](Call& c) -> Val {
  Obj* d = c.rest().size() == 1 ? c.objArg(0) : nullptr;
  if (!isA(d, "CData")) return generic(c);
  Obj* o = make(getStr(d, "type", "CDataObject"), getStr(d, "name"), c.self());
  restore(o, d);
  return o;
});
static Reg undoIndex("CUndoObjectInterface_updateIndex", [](Call& c) -> Val {
  Obj* o = c.objArg(1);
  if (o && o->parent == c.self()) adopt(c.self(), o, c.rest()[0]->i);
  return Val();
});
static Reg destruct("CUndoObjectInterface_destruct", [](Call& c) -> Val { destroy(c.self()); return Val(); });

static bool validUuid(const std::string& s) {
  if (s.size() != 36) return false;
  for (size_t i = 0; i < 36; ++i)
    if ((i == 8 || i == 13 || i == 18 || i == 23) ? s[i] != '-' : !isxdigit((unsigned char)s[i])) return false;
  return true;
}
static Reg getUuid("CUndoObjectInterface_getUuid", [](Call& c) -> Val {
  Obj* g = sub(c.self(), "uuidObject", "SWIGTYPE_p_xg__Guid");
  g->name = getStr(c.self(), "uuid");
  return g;
});
static Reg setUuid("CUndoObjectInterface_setUuid", [](Call& c) -> Val {
  const Arg* a = c.rest()[0];
  Obj* g = a->k == 'p' ? c.objArg(0) : nullptr;
  std::string s = a->k == 's' ? a->s : g ? g->name : "";
  if (!validUuid(s)) return false;
  c.self()->vals["uuid"] = s;
  return true;
});
static Reg newUuid("CUndoObjectInterface_generateUuid", [](Call& c) -> Val {
  static std::mt19937_64 rng(std::random_device{}());
  std::string s;
  for (int i = 0; i < 32; ++i) {
    if (i == 8 || i == 12 || i == 16 || i == 20) s += '-';
    s += "0123456789abcdef"[rng() % 16];
  }
  c.self()->vals["uuid"] = s;
  return true;
});

}  // namespace wx
