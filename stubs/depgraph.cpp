// Stand-in of the native WELTAVEX engine (not the engine itself): the dependency graph of math
// objects. An object's prerequisites are the objects its expression and initial expression name
// (by <CN=...>, object name or SBML id in the same object tree). Object sets and update sequences
// are opaque handles: the ones filled here are kept by address, another set handle is read as a
// null-terminated array of object pointers. A stream handle is a C FILE*.
#include "store.h"

#include <cctype>
#include <algorithm>
#include <cstdio>
#include <set>

namespace wx {

using Graph = std::map<Obj*, std::set<Obj*>>;  // node -> its prerequisites
static std::map<long long, Graph> graphs;
static std::map<void*, std::vector<Obj*>> sets;

static Graph& graph(Call& c) { return graphs[c.self()->id]; }
static const std::set<Obj*>& pre(Graph& g, Obj* o) {
  static const std::set<Obj*> none;
  auto it = g.find(o);
  return it == g.end() ? none : it->second;
}

static std::set<Obj*> prerequisites(Obj* o) {
  std::set<Obj*> r;
  std::vector<Obj*> all;
  for (const char* k : {"expression", "initialExpression"}) {
    auto it = o->vals.find(k);
    if (it == o->vals.end()) continue;
    std::string s = ptr(it->second) ? getStr(ptr(it->second), "infix") : str(it->second);
    if (all.empty()) all = allObjects(root(o));
    for (size_t i = 0; i < s.size();) {
      if (s.compare(i, 4, "<CN=") == 0) {
        size_t e = s.find('>', i);
        if (Obj* p = resolveCN(o, s.substr(i + 1, e - i - 1))) r.insert(p);
        i = e == std::string::npos ? s.size() : e + 1;
      } else if (isalpha((unsigned char)s[i]) || s[i] == '_') {
        size_t e = i;
        while (e < s.size() && (isalnum((unsigned char)s[e]) || s[e] == '_')) ++e;
        std::string w = s.substr(i, e - i);
        for (Obj* p : all) if (p != o && (p->name == w || getStr(p, "sBMLId") == w)) { r.insert(p); break; }
        i = e;
      } else ++i;
    }
  }
  return r;
}

static void add(Graph& g, Obj* o) {
  if (g.count(o)) return;
  g[o] = prerequisites(o);
  for (Obj* p : std::set<Obj*>(g[o])) add(g, p);
}

static std::vector<Obj*> setOf(const Arg* a) {
  std::vector<Obj*> r;
  if (!a || a->null) return r;
  auto it = sets.find(a->p);
  if (it == sets.end()) {
    for (void** p = (void**)a->p; *p; ++p) if (Obj* o = live(*p)) r.push_back(o);
  } else {
    for (Obj* o : it->second) if (live(o)) r.push_back(o);
  }
  return r;
}

// does o reach one of the targets through its prerequisites (o itself counts)?
static bool reaches(Graph& g, Obj* o, const std::set<Obj*>& targets, std::set<Obj*>& seen) {
  if (targets.count(o)) return true;
  if (!seen.insert(o).second) return false;
  for (Obj* p : pre(g, o)) if (reaches(g, p, targets, seen)) return true;
  return false;
}
static bool dependsOn(Graph& g, Obj* o, const std::set<Obj*>& targets) {
  std::set<Obj*> seen;
  return o && reaches(g, o, targets, seen);
}

// the objects o needs, prerequisites first, restricted to keep; false when they form a cycle
static bool order(Graph& g, Obj* o, const std::set<Obj*>& keep, std::map<Obj*, int>& state, std::vector<Obj*>& out) {
  if (state[o] == 2) return true;
  if (state[o] == 1) return false;
  state[o] = 1;
  for (Obj* p : pre(g, o)) if (keep.count(p) && !order(g, p, keep, state, out)) return false;
  state[o] = 2;
  out.push_back(o);
  return true;
}

static Reg copyGraph("CMathDependencyGraph_new", [](Call& c) -> Val {
  Obj* src = c.objArg(0);
  if (const Arg* a = c.arg("src")) if (a->null) { raise(ArgumentNull, "src is null", "src"); return Val(); }
  Obj* o = make("CMathDependencyGraph");
  if (isA(src, "CMathDependencyGraph")) graphs[o->id] = graphs[src->id];
  return o;
});
static Reg del("delete_CMathDependencyGraph", [](Call& c) -> Val {
  if (Obj* o = live(c.a[0].p)) { graphs.erase(o->id); destroy(o); }
  return Val();
});
static Reg clear("CMathDependencyGraph_clear", [](Call& c) -> Val { graph(c).clear(); return Val(); });
static Reg addObject("CMathDependencyGraph_addObject", [](Call& c) -> Val {
  Obj* o = c.objArg(0);
  if (o) add(graph(c), o);
  return o;
});
static Reg removeObject("CMathDependencyGraph_removeObject", [](Call& c) -> Val {
  Graph& g = graph(c);
  g.erase(c.objArg(0));
  for (auto& n : g) n.second.erase(c.objArg(0));
  return Val();
});
static Reg contains("CMathDependencyGraph_contains", [](Call& c) -> Val { return graph(c).count(c.objArg(0)) > 0; });
static Reg removePrerequisite("CMathDependencyGraph_removePrerequisite", [](Call& c) -> Val {
  auto it = graph(c).find(c.objArg(0));
  if (it != graph(c).end()) it->second.erase(c.objArg(1));
  return Val();
});

static Reg depends("CMathDependencyGraph_dependsOn", [](Call& c) -> Val {
  const Arg* one = c.arg("pChangedObject");
  auto changed = one ? std::vector<Obj*>{live(one->p)} : setOf(c.arg("changedObjects"));
  return dependsOn(graph(c), c.objArg(0), std::set<Obj*>(changed.begin(), changed.end()));
});

// a cycle among the objects that pObject needs and that need the changed object (any, when it is null)
static Reg circular("CMathDependencyGraph_hasCircularDependencies", [](Call& c) -> Val {
  Graph& g = graph(c);
  Obj* o = c.objArg(0);
  Obj* changed = c.objArg(2);
  if (!o) return false;
  std::set<Obj*> keep, seen;
  reaches(g, o, {}, seen);
  for (Obj* x : seen) if (!changed || dependsOn(g, x, {changed})) keep.insert(x);
  std::map<Obj*, int> state;
  std::vector<Obj*> out;
  return keep.count(o) && !order(g, o, keep, state, out);
});

static Val appendDependents(Call& c, bool all) {
  Graph& g = graph(c);
  auto changed = setOf(c.arg("changedObjects"));
  auto ignoredList = setOf(c.arg("ignoredObjects"));
  std::set<Obj*> reached(changed.begin(), changed.end()), ignored(ignoredList.begin(), ignoredList.end());
  const Arg* d = c.arg("dependentObjects");
  if (d->null) { raise(ArgumentNull, "dependentObjects is null", "dependentObjects"); return false; }
  if (!sets.count(d->p)) sets[d->p] = setOf(d);
  auto& out = sets[d->p];
  bool appended = false, grew = true;
  while (grew) {
    grew = false;
    for (auto& n : g) {
      if (reached.count(n.first) || ignored.count(n.first)) continue;
      bool hit = false;
      for (Obj* p : n.second) hit = hit || (all ? reached.count(p) : std::count(changed.begin(), changed.end(), p));
      if (!hit) continue;
      reached.insert(n.first);
      grew = all;
      if (std::find(out.begin(), out.end(), n.first) == out.end()) { out.push_back(n.first); appended = true; }
    }
  }
  return appended;
}
static Reg direct("CMathDependencyGraph_appendDirectDependents", [](Call& c) -> Val { return appendDependents(c, false); });
static Reg allDeps("CMathDependencyGraph_appendAllDependents", [](Call& c) -> Val { return appendDependents(c, true); });

// the objects between the changed and the requested ones, each after its prerequisites; the
// calculated ones are up to date already
static Reg sequence("CMathDependencyGraph_getUpdateSequence", [](Call& c) -> Val {
  Graph& g = graph(c);
  auto changedList = setOf(c.arg("changedObjects")), calculated = setOf(c.arg("calculatedObjects"));
  std::set<Obj*> changed(changedList.begin(), changedList.end()), keep;
  for (auto& n : g)
    if (dependsOn(g, n.first, changed) && std::find(calculated.begin(), calculated.end(), n.first) == calculated.end())
      keep.insert(n.first);
  std::map<Obj*, int> state;
  std::vector<Obj*> out;
  for (Obj* r : setOf(c.arg("requestedObjects")))
    if (keep.count(r) && !order(g, r, keep, state, out)) return false;
  out.erase(std::remove_if(out.begin(), out.end(), [&](Obj* o) { return changed.count(o) > 0; }), out.end());
  if (!c.arg("updateSequence")->null) sets[c.arg("updateSequence")->p] = out;
  return true;
});

static std::string label(Obj* o) {
  std::string r;
  for (char ch : o->name.empty() ? cn(o) : o->name) r += (ch == '"' || ch == '\\') ? std::string("\\") + ch : std::string(1, ch);
  return r;
}

static Reg dot("CMathDependencyGraph_exportDOTFormat", [](Call& c) -> Val {
  const Arg* os = c.arg("os");
  if (os->null) { raise(ArgumentNull, "os is null", "os"); return Val(); }
  std::string s = "digraph \"" + c.arg("name")->s + "\" {\n";
  for (auto& n : graph(c)) {
    s += "  \"" + label(n.first) + "\";\n";
    for (Obj* p : n.second) s += "  \"" + label(p) + "\" -> \"" + label(n.first) + "\";\n";
  }
  fputs((s + "}\n").c_str(), (FILE*)os->p);
  return Val();
});

}  // namespace wx
