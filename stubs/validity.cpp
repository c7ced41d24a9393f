// Stand-in of the native WELTAVEX engine (not the engine itself): validity. A CValidity holds issues
// (children of type CIssue with vals "severity", "kind", "message"); built for an object it collects
// that object's problems. Severities: 0 success, 1 information, 2 warning, 3 error. Kinds (bits):
// 1 expression invalid, 2 kinetics undefined. Flag filters are objects with vals "bits".
#include "model.h"

namespace wx {

static long long severity(Obj* i) {
  auto it = i->vals.find("severity");
  if (it != i->vals.end()) return integer(it->second);
  return i->vals.count("success") && !truth(i->vals["success"]) ? 3 : 0;
}
static long long kind(Obj* i) {
  auto it = i->vals.find("kind");
  return it != i->vals.end() ? integer(it->second) : severity(i) ? 1 : 0;
}
static std::string message(Obj* i) {
  std::string m = getStr(i, "message");
  if (!m.empty() || !severity(i)) return m;
  return kind(i) & 2 ? "kinetics undefined" : "expression invalid";
}

static void issue(Obj* v, long long sev, long long k, const std::string& msg) {
  Obj* i = make("CIssue", sev == 3 ? "Error" : "Warning", v);
  i->vals = {{"severity", sev}, {"kind", k}, {"message", msg}, {"success", sev < 3}};
}

// The problems of an object: expressions that do not compile, a reaction without kinetics.
static void collect(Obj* v, Obj* o) {
  Obj* m = modelOf(o);
  if (!m && ptr(o->vals["dataModel"])) m = modelOf(ptr(o->vals["dataModel"]));
  std::string dn = o->name;
  for (const char* k : {"expression", "initialExpression", "infix"}) {
    std::string e = getStr(o, k);
    if (!e.empty() && !parses(m, e)) issue(v, 3, 1, "the " + std::string(k) + " of '" + dn + "' does not compile: " + e);
  }
  if (isA(o, "CReaction")) {
    double x;
    if (getStr(o, "function").empty() && o->lists["Parameter"].empty())
      issue(v, 3, 2, "reaction '" + dn + "' has no kinetics");
    else if (!evaluateIn(m, o, kineticLaw(o), x))
      issue(v, 3, 1, "the kinetic law of reaction '" + dn + "' does not compile: " + kineticLaw(o));
  }
}

static long long bits(Call& c, size_t i, long long all) {
  Obj* f = c.objArg(i);
  return f ? integer(f->vals["bits"]) : all;
}
static bool matches(Obj* i, long long sevBits, long long kindBits) {
  return ((1LL << severity(i)) & sevBits) && (kind(i) == 0 || (kind(i) & kindBits));
}

static Reg newValidity("CValidity_new", [](Call& c) -> Val {
  auto r = c.rest();
  Obj* v = make("CValidity");
  Obj* src = r.size() && isA(c.objArg(0), "CValidity") ? c.objArg(0) : nullptr;
  Obj* o = src ? (r.size() > 1 ? c.objArg(1) : nullptr) : c.objArg(0);
  if (src) for (Obj* i : src->children) copyObj(i, v);
  if (o) {
    v->vals["object"] = o;
    if (!src) collect(v, o);
  }
  return v;
});

static Reg add("CValidity_add", [](Call& c) -> Val {
  Obj* i = c.objArg(0);
  if (!i) { raise(ArgumentNull, "null issue", "issue"); return Val(); }
  if (severity(i) > 0) copyObj(i, c.self());
  return Val();
});

static Reg remove("CValidity_remove", [](Call& c) -> Val {
  auto& v = c.self()->children;
  if (c.rest().size() == 1) {
    Obj* i = c.objArg(0);
    if (!i) return Val();
    for (Obj* x : v)
      if (severity(x) == severity(i) && kind(x) == kind(i)) { destroy(x); break; }
    return Val();
  }
  long long s = bits(c, 0, -1), k = bits(c, 1, -1);
  for (Obj* x : std::vector<Obj*>(v)) if (matches(x, s, k)) destroy(x);
  return Val();
});

static Reg highest("CValidity_getHighestSeverity", [](Call& c) -> Val {
  long long s = bits(c, 0, -1), k = bits(c, 1, -1), r = 0;
  for (Obj* x : c.self()->children) if (matches(x, s, k)) r = std::max(r, severity(x));
  return r;
});

static Reg kinds("CValidity_get", [](Call& c) -> Val {
  long long sev = c.rest()[0]->i, b = 0;
  for (Obj* x : c.self()->children) if (severity(x) == sev) b |= kind(x);
  Obj* f = sub(c.self(), "kinds" + std::to_string(sev), "SWIGTYPE_p_CFlagsT_CIssue__eKind_t");
  f->vals["bits"] = b;
  return f;
});

static Reg messages("CValidity_getIssueMessages", [](Call& c) -> Val {
  long long s = bits(c, 0, -1), k = bits(c, 1, -1);
  std::string r;
  for (Obj* x : c.self()->children)
    if (matches(x, s, k)) r += (r.empty() ? "" : "\n") + message(x);
  return r;
});

static Reg worst("CValidity_getFirstWorstIssue", [](Call& c) -> Val {
  Obj* w = nullptr;
  for (Obj* x : c.self()->children) if (!w || severity(x) > severity(w)) w = x;
  if (w) return w;
  Obj* ok = sub(c.self(), "success", "CIssue");
  ok->vals = {{"severity", 0LL}, {"kind", 0LL}, {"success", true}};
  return ok;
});

}  // namespace wx
