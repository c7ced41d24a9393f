// Stand-in of the native WELTAVEX engine (not the engine itself): the events of a model (triggers,
// delays, assignments) as the time course meets them, and the math event classes of the binding.
#include "events.h"


namespace wx {

bool condition(Obj* m, const std::string& text, bool& out) {
  double v;
  if (!evaluate(m, text, v)) return false;
  out = v != 0;
  return true;
}

static void assign(Obj* m, Obj* ev) {
  std::vector<std::pair<Obj*, double>> values;
  for (Obj* a : ev->lists["Assignment"]) {
    double v;
    if (Obj* t = ptr(a->vals["target"]))
      if (evaluate(m, getStr(a, "expression"), v)) values.push_back({t, v});
  }
  for (auto& p : values) setValueOf(p.first, p.second);
}

void eventsStart(Obj* m) {
  for (Obj* ev : m->lists["Event"]) {
    bool t = false;
    condition(m, getStr(ev, "trigger"), t);
    // a trigger whose initial value is false (SBML) fires in the first step when it is true at the start
    ev->vals["triggered"] = t && truth(ev->vals.count("triggerInitialValue") ? ev->vals["triggerInitialValue"] : Val(true));
    ev->vals.erase("executionTime");
  }
}

bool eventsStep(Obj* m, double time) {
  bool changed = false;
  for (Obj* ev : m->lists["Event"]) {
    if (truth(ev->vals["disabled"])) continue;
    auto pending = ev->vals.find("executionTime");
    if (pending != ev->vals.end() && !std::holds_alternative<std::monostate>(pending->second) &&
        num(pending->second) <= time + 1e-12) {
      ev->vals.erase("executionTime");
      assign(m, ev);
      changed = true;
    }
    bool t = false;
    if (!condition(m, getStr(ev, "trigger"), t)) continue;
    bool was = truth(ev->vals["triggered"]);
    ev->vals["triggered"] = t;
    if (!t || was) continue;
    double delay = 0;
    if (!getStr(ev, "delay").empty()) evaluate(m, getStr(ev, "delay"), delay);
    ev->vals["calculationTime"] = time;
    if (delay > 0) {
      ev->vals["executionTime"] = time + delay;
    } else {
      assign(m, ev);
      changed = true;
    }
  }
  if (changed) updateValues(m);
  return changed;
}

// ---------------------------------------------------------------- CMathEvent and its parts
static Obj* eventModel(Call& c) {
  for (auto* a : c.rest())
    if (a->k == 'p')
      if (Obj* m = modelOf(live(a->p))) return m;
  return modelOf(ptr(c.self()->vals["container"]));
}

static Val setExpr(Call& c, const char* key) {
  Obj* s = c.self();
  s->vals[key] = c.rest()[0]->s;
  if (c.rest().size() > 1) if (Obj* k = c.objArg(1)) s->vals["container"] = k;
  return Val();
}
static Reg setTrigger("CMathEvent_setTriggerExpression", [](Call& c) { return setExpr(c, "trigger"); });
static Reg setDelay("CMathEvent_setDelayExpression", [](Call& c) { return setExpr(c, "delay"); });
static Reg setPriority("CMathEvent_setPriorityExpression", [](Call& c) { return setExpr(c, "priority"); });

static Reg getTrigger("CMathEvent_getTrigger", [](Call& c) -> Val {
  return sub(c.self(), "triggerObject", "CMathEvent_CTrigger");
});

static Reg triggerExpression("CMathEvent_CTrigger_setExpression", [](Call& c) -> Val {
  Obj* s = c.self();
  if (s->parent) s->parent->vals["trigger"] = c.rest()[0]->s;
  if (Obj* k = c.objArg(1)) (s->parent ? s->parent : s)->vals["container"] = k;
  return Val();
});

static Reg triggerTrue("CMathEvent_CTrigger_isTrue", [](Call& c) -> Val {
  Obj* ev = c.self()->parent;
  bool t = false;
  if (!ev || !condition(modelOf(ptr(ev->vals["container"])), getStr(ev, "trigger"), t)) return false;
  return t;
});

static double delayOf(Obj* ev) {
  double d = 0;
  if (!getStr(ev, "delay").empty()) evaluate(modelOf(ptr(ev->vals["container"])), getStr(ev, "delay"), d);
  return d;
}

// A math event compiled from an event of the model takes its trigger, delay and assignments, and its
// disabled flag is the one of the event that the time course reads.
static bool compileFrom(Obj* s, Obj* e, Obj* k) {
  if (!s || !e) return false;
  s->vals["trigger"] = e->vals["trigger"];
  s->vals["delay"] = e->vals["delay"];
  s->lists["Assignment"] = e->lists["Assignment"];
  s->vals["container"] = k;
  s->vals["event"] = e;
  return true;
}
static Reg compileEvent("CMathEvent_compile__SWIG_0", [](Call& c) -> Val { return compileFrom(c.self(), c.objArg(0), c.objArg(1)); });
static Reg allocateEvent("CMathEvent_allocate", [](Call& c) -> Val { compileFrom(c.objArg(0), c.objArg(1), c.objArg(2)); return Val(); });
static Reg compileTrigger("CMathEvent_CTrigger_compile", [](Call& c) -> Val {
  Obj* e = c.objArg(0);
  if (!e) return false;
  Obj* ev = c.self()->parent ? c.self()->parent : c.self();
  ev->vals["trigger"] = e->vals["trigger"];
  ev->vals["container"] = c.objArg(1);
  return true;
});
static Reg setDisabled("CMathEvent_setDisabled", [](Call& c) -> Val {
  for (Obj* o : {c.self(), ptr(c.self()->vals["event"])}) if (o) o->vals["disabled"] = c.rest()[0]->i != 0;
  return Val();
});

static Reg calculationTime("CMathEvent_getCalculationTime", [](Call& c) -> Val {
  Obj* ev = c.self();
  return ev->vals.count("calculationTime") ? num(ev->vals["calculationTime"]) : modelTime(eventModel(c));
});

static Reg executionTime("CMathEvent_getExecutionTime", [](Call& c) -> Val {
  Obj* ev = c.self();
  double t = ev->vals.count("calculationTime") ? num(ev->vals["calculationTime"]) : modelTime(eventModel(c));
  return t + delayOf(ev);
});

static Reg delayAssignment("CMathEvent_delayAssignment", [](Call& c) -> Val {
  return !getStr(c.self(), "delay").empty() && delayOf(c.self()) > 0;
});

static Reg fire("CMathEvent_fire", [](Call& c) -> Val {
  Obj* ev = c.self();
  Obj* m = eventModel(c);
  ev->vals["calculationTime"] = modelTime(m);
  ev->vals["fired"] = true;
  if (delayOf(ev) > 0) ev->vals["executionTime"] = modelTime(m) + delayOf(ev);
  else if (m) assign(m, ev);
  return Val();
});

static Reg fireAtInitialTime("CMathEvent_fireAtInitialTime", [](Call& c) -> Val {
  bool t = false;
  Obj* ev = c.self();
  return condition(modelOf(ptr(ev->vals["container"])), getStr(ev, "trigger"), t) && t &&
         !truth(ev->vals.count("triggered") ? ev->vals["triggered"] : Val(false));
});

static Reg rootToggle("CMathEvent_CTrigger_CRootProcessor_toggle", [](Call& c) -> Val {
  Obj* s = c.self();
  auto r = c.rest();
  bool equality = r.size() > 1 ? r[1]->i != 0 : truth(s->vals["mEquality"]);
  // an equality root is true at the root itself, an inequality one only past it
  if (equality == truth(s->vals["mEquality"])) s->vals["true"] = !truth(s->vals["true"]);
  s->vals["mLastToggleTime"] = r[0]->d;
  return Val();
});

static Reg rootTrue("CMathEvent_CTrigger_CRootProcessor_isTrue", [](Call& c) -> Val { return truth(c.self()->vals["true"]); });
static Reg rootEquality("CMathEvent_CTrigger_CRootProcessor_isEquality", [](Call& c) -> Val {
  return truth(c.self()->vals["mEquality"]);
});

}  // namespace wx
