// Stand-in of the native WELTAVEX engine (not the engine itself): the generic rules. An entry point
// that no handler claims gets the behaviour of its name: constructors, delete, upcasts, named
// values (get/set/is/has), member variables (_get/_set), container verbs and named lists.
#include "store.h"

#include <cctype>
#include <climits>
#include <cstring>
#include <algorithm>

namespace wx {

static std::string lcfirst(std::string s) {
  if (!s.empty()) s[0] = (char)tolower((unsigned char)s[0]);
  return s;
}

static bool starts(const std::string& s, const std::string& p) { return s.rfind(p, 0) == 0; }

static Val none(const Call& c) {
  switch (c.ret) {
    case 's': return std::string();
    case 'b': return false;
    case 'd': return 0.0;
    case 'i': case 'u': return 0LL;
    default: return Val();
  }
}

static Val invalidIndex(const Call& c) {
  return c.ret == 'u' ? Val((long long)UINT_MAX) : Val(-1LL);
}

// What a stored value or element gives back in the call's return kind.
static Val give(const Call& c, Obj* o) {
  if (!o) return none(c);
  if (c.ret == 'p') return o;
  auto it = o->vals.find("value");
  return it != o->vals.end() ? it->second : Val(o->name);
}

static std::string cnText(const Arg* a) {
  if (a->k == 's') return a->s;
  Obj* o = live(a->p);
  return o ? getStr(o, "cn", o->name) : "";
}

static Obj* element(Call& c, const Arg* a) {
  if (a->k == 'p') return live(a->p);
  Obj* e = make(c.hint.empty() ? "value" : c.hint);
  e->vals["value"] = a->val();
  if (a->k == 's') e->name = a->s;
  return e;
}

static bool indexArg(const Arg* a) { return a->k == 'i' || a->k == 'u'; }

static Val atIndex(Call& c, std::vector<Obj*>& v, long long i, bool vectorStyle) {
  if (i < 0 || i >= (long long)v.size()) {
    if (vectorStyle) raise(ArgumentOutOfRange, "index out of range", "index");
    return none(c);
  }
  return give(c, v[i]);
}

static Obj* byName(std::vector<Obj*>& v, const std::string& n) {
  for (Obj* o : v) if (o->name == n || getStr(o, "value") == n) return o;
  return nullptr;
}

static long long indexOf(std::vector<Obj*>& v, Obj* o) {
  for (size_t i = 0; i < v.size(); ++i) if (v[i] == o) return (long long)i;
  return -1;
}

static Val makeNew(Call& c) {
  Obj* src = nullptr;
  Obj* parent = nullptr;
  auto r = c.rest();
  for (auto* a : r) {
    if (a->k != 'p') continue;
    Obj* o = live(a->p);
    if (!o) continue;
    if (!src && a == r[0] && isA(o, c.cls) && a->name.find("arent") == std::string::npos) src = o;
    else if (!parent && (a->name.find("arent") != std::string::npos)) parent = o;
  }
  Obj* o = src ? copyObj(src, nullptr) : make(c.cls);
  o->type = c.cls;
  bool named = false;
  for (auto* a : r) {
    if (a->k == 'p' && (live(a->p) == src || live(a->p) == parent) && !a->null) continue;
    if (a->k == 's' && !named && (a->name == "name" || a->name.find("ame") != std::string::npos || !src)) {
      o->name = a->s;
      named = true;
    }
    if (!a->name.empty()) o->vals[a->name] = a->val();
  }
  if (parent) adopt(parent, o);
  return o;
}

static std::string listName(std::string x) {
  for (const char* suffix : {"Size", "Count"})
    if (x.size() > strlen(suffix) && x.compare(x.size() - strlen(suffix), std::string::npos, suffix) == 0)
      x = x.substr(0, x.size() - strlen(suffix));
  if (x.size() > 3 && x.compare(x.size() - 3, 3, "ies") == 0) x = x.substr(0, x.size() - 3) + "y";
  else if (x.size() > 1 && x.back() == 's' && x[x.size() - 2] != 's') x.pop_back();
  return x;
}

static Val containerVerb(Call& c, Obj* s, bool& done) {
  const std::string& m = c.method;
  auto r = c.rest();
  auto& v = s->children;
  done = true;
  if (m == "size") return (long long)v.size();
  if (m == "empty") return v.empty();
  if (m == "clear" || m == "cleanup") {
    while (!v.empty()) { Obj* o = v.back(); if (o->parent == s) destroy(o); else v.pop_back(); }
    return true;
  }
  if ((m == "add" || m == "addAndOwn" || m == "push_back" || m == "Add" || m == "addCopy" || m == "append") && r.size() >= 1) {
    Obj* e = element(c, r[0]);
    if (!e) { raise(ArgumentNull, "null reference", r[0]->name); return none(c); }
    if (m == "addCopy") e = copyObj(e, nullptr);
    if (e->parent && e->parent != s && m == "add") { v.push_back(e); }
    else adopt(s, e);
    return c.ret == 'p' ? Val(e) : Val(true);
  }
  if ((m == "insert" || m == "Insert") && r.size() == 2) {
    const Arg* ia = indexArg(r[0]) ? r[0] : r[1];
    const Arg* ea = indexArg(r[0]) ? r[1] : r[0];
    if (ia->i < 0 || ia->i > (long long)v.size()) { raise(ArgumentOutOfRange, "index out of range", "index"); return none(c); }
    Obj* e = element(c, ea);
    if (!e) { raise(ArgumentNull, "null reference", ea->name); return none(c); }
    adopt(s, e, ia->i);
    return true;
  }
  if ((m == "remove" || m == "removeObject" || m == "removeByName" || m == "RemoveAt" || m == "Remove") && r.size() == 1) {
    Obj* e = nullptr;
    if (indexArg(r[0])) {
      if (r[0]->i < 0 || r[0]->i >= (long long)v.size()) { raise(ArgumentOutOfRange, "index out of range", "index"); return none(c); }
      e = v[r[0]->i];
    } else if (r[0]->k == 's') e = byName(v, r[0]->s);
    else e = live(r[0]->p);
    if (!e || indexOf(v, e) < 0) return false;
    if (e->parent == s) destroy(e);
    else v.erase(v.begin() + indexOf(v, e));
    return true;
  }
  if (m == "swap" && r.size() == 2 && indexArg(r[0])) {
    long long i = r[0]->i, j = r[1]->i;
    if (i < 0 || j < 0 || i >= (long long)v.size() || j >= (long long)v.size()) { raise(ArgumentOutOfRange, "index out of range", "index"); return false; }
    std::swap(v[i], v[j]);
    return true;
  }
  if ((m == "get" || m == "getitem" || m == "getitemcopy" || m == "at") && r.size() == 1) {
    if (indexArg(r[0])) return atIndex(c, v, r[0]->i, true);
    if (r[0]->k == 's') return give(c, byName(v, r[0]->s));
  }
  if ((m == "set" || m == "setitem") && r.size() == 2 && indexArg(r[0])) {
    if (r[0]->i < 0 || r[0]->i >= (long long)v.size()) { raise(ArgumentOutOfRange, "index out of range", "index"); return none(c); }
    Obj* e = element(c, r[1]);
    if (!e) return none(c);
    Obj* old = v[r[0]->i];
    adopt(s, e, r[0]->i);
    if (old->parent == s) destroy(old);
    else v.erase(std::find(v.begin(), v.end(), old));
    return true;
  }
  if (m == "getByName" && r.size() == 1) return give(c, byName(v, r[0]->s));
  if ((m == "getIndex" || m == "getIndexByName" || m == "IndexOf") && r.size() == 1) {
    long long i = (r[0]->k == 's') ? indexOf(v, byName(v, r[0]->s)) : indexOf(v, live(r[0]->p));
    return i < 0 ? invalidIndex(c) : Val(i);
  }
  if ((m == "getObject" || m == "getNodeObject") && r.size() == 1) {
    std::string t = cnText(r[0]);
    Obj* o = resolveCN(s, t);
    if (!o) o = byName(v, t);
    return o ? Val(o) : Val();
  }
  if (m == "createUniqueName" && r.size() == 1) {
    std::string base = r[0]->s, n = base;
    for (int i = 1; byName(v, n); ++i) n = base + "_" + std::to_string(i);
    return n;
  }
  done = false;
  return Val();
}

static Val listVerb(Call& c, Obj* s, bool& done) {
  const std::string& m = c.method;
  auto r = c.rest();
  done = true;
  for (const char* p : {"getNumberOf", "getNum"})
    if (starts(m, p) && m.size() > strlen(p) && isupper((unsigned char)m[strlen(p)]) && r.empty())
      return (long long)s->lists[listName(m.substr(strlen(p)))].size();
  if (starts(m, "get") && r.empty() && (m.size() > 7) &&
      (m.compare(m.size() - 4, 4, "Size") == 0 || m.compare(m.size() - 5, 5, "Count") == 0) && c.ret != 'p' &&
      s->lists.count(listName(m.substr(3))))
    return (long long)s->lists[listName(m.substr(3))].size();
  for (const char* p : {"add", "create"}) {
    if (!starts(m, p) || m.size() <= strlen(p) || !isupper((unsigned char)m[strlen(p)])) continue;
    std::string x = listName(m.substr(strlen(p)));
    auto& l = s->lists[x];
    Obj* e = (!r.empty() && r[0]->k == 'p') ? live(r[0]->p) : nullptr;
    if (!e) {
      e = make(c.hint.empty() ? "C" + x : c.hint);
      bool named = false;
      for (auto* a : r) {
        if (a->k == 's' && !named) { e->name = a->s; named = true; }
        if (!a->name.empty()) e->vals[a->name] = a->val();
      }
      e->parent = s;
    } else if (!e->parent) e->parent = s;
    l.push_back(e);
    return c.ret == 'p' ? Val(e) : Val(true);
  }
  if (starts(m, "remove") && m.size() > 6 && isupper((unsigned char)m[6]) && r.size() == 1) {
    std::string x = listName(m.substr(6));
    auto& l = s->lists[x];
    Obj* e = indexArg(r[0]) ? (r[0]->i >= 0 && r[0]->i < (long long)l.size() ? l[r[0]->i] : nullptr)
           : r[0]->k == 's' ? byName(l, r[0]->s) : live(r[0]->p);
    if (!e || indexOf(l, e) < 0) return false;
    l.erase(l.begin() + indexOf(l, e));
    if (e->parent == s) { e->parent = nullptr; destroy(e); }
    return true;
  }
  if (starts(m, "swap") && m.size() > 4 && r.size() == 2 && indexArg(r[0])) {
    auto& l = s->lists[listName(m.substr(4))];
    long long i = r[0]->i, j = r[1]->i;
    if (i < 0 || j < 0 || i >= (long long)l.size() || j >= (long long)l.size()) return false;
    std::swap(l[i], l[j]);
    return true;
  }
  if (starts(m, "get") && m.size() > 3 && r.size() == 1 && (indexArg(r[0]) || r[0]->k == 's')) {
    std::string x = listName(m.substr(3));
    auto it = s->lists.find(x);
    if (it != s->lists.end() || indexArg(r[0])) {
      auto& l = s->lists[x];
      if (indexArg(r[0])) return atIndex(c, l, r[0]->i, false);
      return give(c, byName(l, r[0]->s));
    }
  }
  done = false;
  return Val();
}

static Val getter(Call& c, Obj* s, const std::string& x) {
  if (x == "ObjectName") return s->name;
  if (x == "ObjectType") return s->type;
  if (x == "Key") return key(s);
  if (x == "CN") return c.ret == 'p' ? Val(sub(s, "CN", c.hint.empty() ? "CCommonName" : c.hint)) : Val(cn(s));
  if (x == "ObjectParent") return s->parent ? Val(s->parent) : Val();
  if (x == "ObjectDisplayName" || x == "ObjectUniqueName") return s->name;
  std::string k = lcfirst(x);
  auto it = s->vals.find(k);
  if (it != s->vals.end() && !std::holds_alternative<std::monostate>(it->second)) {
    if (c.ret == 'p') {
      if (Obj* o = ptr(it->second)) return o;
      if (!std::holds_alternative<Obj*>(it->second)) return none(c);  // a stored value is not replaced
    } else if (!std::holds_alternative<Obj*>(it->second)) {
      return it->second;
    }
  }
  if (c.ret == 'p' && !c.hint.empty()) return sub(s, k, c.hint);
  return none(c);
}

// X.fromData(data, parent): a new X carrying the data's name and values
static Reg fromData("*_fromData", [](Call& c) -> Val {
  Obj* data = c.objArg(0);
  if (!data) { raise(ArgumentNull, "null reference", "data"); return Val(); }
  Obj* o = make(c.cls, getStr(data, "name", data->name));
  for (auto& v : data->vals) if (v.first != "name" && v.first != "type") o->vals[v.first] = v.second;
  if (Obj* parent = c.objArg(1)) adopt(parent, o);
  return o;
});

Val generic(Call& c) {
  const std::string& m = c.method;
  if (m == "new") return makeNew(c);
  if (m == "SWIGUpcast") return c.a.empty() ? Val() : Val((Obj*)c.a[0].p);
  if (m == "delete") {
    if (Obj* s = live(c.a.empty() ? nullptr : c.a[0].p)) destroy(s);
    return Val();
  }
  Obj* s = c.self();
  if (!s) return none(c);
  auto r = c.rest();
  // member variables of the wrapped structs: x_set(value) and x_get()
  if (m.size() > 4 && (m.compare(m.size() - 4, 4, "_set") == 0 || m.compare(m.size() - 4, 4, "_get") == 0)) {
    std::string f = m.substr(0, m.size() - 4);
    if (m.back() == 't' && m[m.size() - 3] == 's') {
      if (!r.empty()) s->vals[lcfirst(f)] = r[0]->val();
      return Val();
    }
    return getter(c, s, f);
  }
  bool done;
  Val v = containerVerb(c, s, done);
  if (done) return v;
  v = listVerb(c, s, done);
  if (done) return v;
  for (const char* p : {"get", "is", "has"}) {
    size_t n = strlen(p);
    if (!starts(m, p) || m.size() <= n || !isupper((unsigned char)m[n]) || !r.empty()) continue;
    Val g = getter(c, s, m.substr(n));
    if (std::string(p) == "has" && c.ret == 'b') return truth(g) || !s->lists[listName(m.substr(n))].empty();
    return g;
  }
  if (starts(m, "set") && m.size() > 3 && isupper((unsigned char)m[3]) && !r.empty()) {
    std::string k = lcfirst(m.substr(3));
    s->vals[k] = r[0]->val();
    if (r.size() > 1)
      for (auto* a : r) if (!a->name.empty()) s->vals[a->name] = a->val();
    if (Obj* o = (r[0]->k == 'p') ? live(r[0]->p) : nullptr)
      if (!o->parent && o != s) o->parent = s;
    return c.ret == 'b' ? Val(true) : none(c);
  }
  // other verbs: a method that reports success succeeds, a getter of an object gives its named sub-object
  if (c.ret == 'b') return true;
  if (c.ret == 'p' && !c.hint.empty()) return sub(s, m, c.hint);
  return none(c);
}

}  // namespace wx
