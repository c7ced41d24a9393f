// Stand-in of the native WELTAVEX engine (not the engine itself): progress reporting. A
// CProcessReportLevel holds named items, each counted as it progresses; the running tasks add theirs.
#include <climits>
#include <cmath>

#include "tasks.h"

namespace wx {

static Obj* item(Obj* l, long long h) {
  auto& v = l->lists["Item"];
  return (h >= 0 && h < (long long)v.size() && !truth(v[h]->vals["finished"])) ? v[h] : nullptr;
}

static bool proceed(Obj* l) { return !truth(l->vals["finished"]) || truth(l->vals["ignoreStop"]); }

long long progressAdd(Obj* l, const std::string& name, double value, double end) {
  Obj* i = make("CProcessReportItem", name);
  i->parent = l;
  i->vals["value"] = i->vals["start"] = value;
  i->vals["end"] = end;
  i->vals["count"] = 0LL;
  l->lists["Item"].push_back(i);
  return (long long)l->lists["Item"].size() - 1;
}

bool progressSet(Obj* l, long long h, double value) {
  Obj* i = item(l, h);
  if (!i) return false;
  i->vals["value"] = value;
  i->vals["count"] = integer(i->vals["count"]) + 1;
  return proceed(l);
}

bool progressFinish(Obj* l, long long h) {
  Obj* i = item(l, h);
  if (i) i->vals["finished"] = true;
  return i != nullptr;
}

static Reg newLevel("CProcessReportLevel_new", [](Call& c) -> Val {
  Obj* l = make("CProcessReportLevel");
  if (Obj* i = c.objArg(0)) l->vals["interface"] = i;
  return l;
});
static Reg increment("CProcessReportLevel_increment", [](Call& c) -> Val {
  Obj* l = make("CProcessReportLevel", c.self()->name);
  l->vals["interface"] = c.self()->vals["interface"];
  l->vals["level"] = integer(c.self()->vals["level"]) + 1;
  return l;
});
static Reg toReport("CProcessReportLevel_toProcessReportPtr", [](Call& c) -> Val { return ptr(c.self()->vals["interface"]); });
static Reg addItem("CProcessReportLevel_addItem", [](Call& c) -> Val {
  const Arg* v = c.rest()[1];
  long long h = progressAdd(c.self(), c.rest()[0]->s, num(v->val()), NAN);
  if (v->k == 's') c.self()->lists["Item"][h]->vals["value"] = v->s;
  return h;
});
static Reg progressItem("CProcessReportLevel_progressItem", [](Call& c) -> Val {
  Obj* i = item(c.self(), c.rest()[0]->i);
  if (!i) return false;
  i->vals["count"] = integer(i->vals["count"]) + 1;
  return proceed(c.self());
});
static Reg resetItem("CProcessReportLevel_resetItem", [](Call& c) -> Val {
  Obj* i = item(c.self(), c.rest()[0]->i);
  if (!i) return false;
  i->vals["count"] = 0LL;
  i->vals["value"] = i->vals["start"];
  return true;
});
static Reg finishItem("CProcessReportLevel_finishItem", [](Call& c) -> Val {
  return progressFinish(c.self(), c.rest()[0]->i);
});
static Reg progress("CProcessReportLevel_progress", [](Call& c) -> Val {
  for (Obj* i : c.self()->lists["Item"])
    if (!truth(i->vals["finished"])) i->vals["count"] = integer(i->vals["count"]) + 1;
  return proceed(c.self());
});
static Reg proceedR("CProcessReportLevel_proceed", [](Call& c) -> Val { return proceed(c.self()); });
static Reg finish("CProcessReportLevel_finish", [](Call& c) -> Val {
  for (Obj* i : c.self()->lists["Item"]) i->vals["finished"] = true;
  c.self()->vals["finished"] = true;
  return true;
});
static Reg setName("CProcessReportLevel_setName", [](Call& c) -> Val {
  c.self()->name = c.rest()[0]->s;
  return true;
});
static Reg ignoreStop("CProcessReportLevel_setIgnoreStop", [](Call& c) -> Val {
  c.self()->vals["ignoreStop"] = c.rest().empty() || c.rest()[0]->i;
  return Val();
});

}  // namespace wx
