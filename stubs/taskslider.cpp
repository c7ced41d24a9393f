// Stand-in of the native WELTAVEX engine (not the engine itself): sliders bound to a model value, and
// the state template that orders the model's entities (independent, dependent, fixed).
#include <algorithm>
#include <climits>
#include <cmath>

#include "model.h"
#include "tasks.h"

namespace wx {

// ---------------------------------------------------------------- sliders
static double value(Obj* s) { return getNum(s, "sliderValue"); }

static void writeTo(Obj* s) {
  Obj* o = ptr(s->vals["sliderObject"]);
  if (!o) return;
  double v = value(s);
  if (o->vals.count("initialValue")) {
    o->vals["initialValue"] = o->vals["value"] = v;
    if (isA(o, "CMetab")) syncParticles(o);
  } else setValueOf(o, v);
}

static void resetRange(Obj* s) {
  double v = value(s);
  s->vals["minValue"] = v > 0 ? v / 2 : v < 0 ? 2 * v : 0.0;
  s->vals["maxValue"] = v > 0 ? 2 * v : v < 0 ? v / 2 : 1.0;
}

static Reg setObject("CSlider_setSliderObject", [](Call& c) -> Val {
  Obj* s = c.self();
  Obj* o = c.objArg(0);
  if (o && isA(o, "CCommonName")) {
    Obj* m = modelOf(s);
    o = m ? findEntity(m, getStr(o, "cn", o->name)) : nullptr;
  }
  if (!o) return false;
  s->vals["sliderObject"] = o;
  s->vals["originalValue"] = s->vals["sliderValue"] = valueOf(o);
  if (getNum(s, "minValue") >= getNum(s, "maxValue")) resetRange(s);
  return true;
});
static Reg objectCN("CSlider_getSliderObjectCN", [](Call& c) -> Val {
  Obj* o = ptr(c.self()->vals["sliderObject"]);
  return o ? cn(o) : std::string();
});
static Reg setValue("CSlider_setSliderValue", [](Call& c) -> Val {
  Obj* s = c.self();
  double v = c.rest()[0]->d;
  if (v < getNum(s, "minValue")) s->vals["minValue"] = v;
  if (v > getNum(s, "maxValue")) s->vals["maxValue"] = v;
  s->vals["sliderValue"] = v;
  if (c.rest().size() < 2 || c.rest()[1]->i) writeTo(s);
  return true;
});
static Reg resetValue("CSlider_resetValue", [](Call& c) -> Val {
  c.self()->vals["sliderValue"] = getNum(c.self(), "originalValue");
  writeTo(c.self());
  return Val();
});
static Val bound(Call& c, bool isMin) {
  Obj* s = c.self();
  double v = c.rest()[0]->d;
  if (isMin && getNum(s, "scaling") == 1 && v <= 0) return false;
  s->vals[isMin ? "minValue" : "maxValue"] = v;
  const char* other = isMin ? "maxValue" : "minValue";
  if (isMin ? getNum(s, other) < v : getNum(s, other) > v) s->vals[other] = v;
  if (isMin ? value(s) < v : value(s) > v) { s->vals["sliderValue"] = v; writeTo(s); }
  return true;
}
static Reg setMin("CSlider_setMinValue", [](Call& c) { return bound(c, true); });
static Reg setMax("CSlider_setMaxValue", [](Call& c) { return bound(c, false); });
static Reg range("CSlider_resetRange", [](Call& c) -> Val { resetRange(c.self()); return Val(); });
static Reg setScaling("CSlider_setScaling", [](Call& c) -> Val {
  long long k = c.rest()[0]->i;
  if (k < 0 || k > 1 || (k == 1 && getNum(c.self(), "minValue") <= 0)) return false;
  c.self()->vals["scaling"] = k;
  return true;
});
static Reg sync("CSlider_sync", [](Call& c) -> Val {
  if (Obj* o = ptr(c.self()->vals["sliderObject"])) c.self()->vals["sliderValue"] = valueOf(o);
  return Val();
});
static Reg write("CSlider_writeToObject", [](Call& c) -> Val { writeTo(c.self()); return Val(); });
static Reg tickNumber("CSlider_getTickNumber", [](Call& c) -> Val { return (long long)getNum(c.self(), "tickNumber", 1000); });
static Reg tickFactor("CSlider_getTickFactor", [](Call& c) -> Val { return (long long)getNum(c.self(), "tickFactor", 100); });
static Reg scaleOf("CSlider_convertScaleNameToScale", [](Call& c) -> Val {
  const std::string& n = c.rest()[0]->s;
  return n == "linear" ? 0LL : n == "logarithmic" ? 1LL : 2LL;
});
static Reg scaleName("CSlider_convertScaleToScaleName", [](Call& c) -> Val {
  long long k = c.rest()[0]->i;
  return std::string(k == 0 ? "linear" : k == 1 ? "logarithmic" : "undefined");
});
static Reg valid("CSlider_isValid", [](Call& c) -> Val {
  Obj* s = c.self();
  double lo = getNum(s, "minValue"), hi = getNum(s, "maxValue"), v = value(s);
  return ptr(s->vals["sliderObject"]) && lo <= v && v <= hi && (getNum(s, "scaling") != 1 || lo > 0);
});

// ---------------------------------------------------------------- state template
static Reg newTemplate("CStateTemplate_new", [](Call& c) -> Val {
  Obj* t = make("CStateTemplate");
  Obj* m = modelOf(c.objArg(0));
  if (!m) return t;
  std::vector<Obj*> ind, dep;
  std::vector<std::vector<double>> link;
  splitState(m, ind, dep, link);
  auto& l = t->lists["Entity"];
  l = ind;
  l.insert(l.end(), dep.begin(), dep.end());
  for (Obj* o : entities(m)) if (std::find(l.begin(), l.end(), o) == l.end()) l.push_back(o);
  t->vals["numIndependent"] = (long long)ind.size();
  t->vals["numDependent"] = (long long)dep.size();
  t->vals["model"] = m;
  return t;
});
static std::vector<Obj*>& entityList(Call& c) { return c.self()->lists["Entity"]; }
static long long count(Call& c, const char* k) { return integer(c.self()->vals[k]); }
static long long indexIn(Call& c, Obj* o) {
  auto& l = entityList(c);
  for (size_t i = 0; i < l.size(); ++i) if (l[i] == o) return (long long)i;
  return -1;
}
static Reg stAdd("CStateTemplate_add", [](Call& c) -> Val {
  Obj* o = c.objArg(0);
  if (o && indexIn(c, o) < 0) entityList(c).push_back(o);
  return Val();
});
static Reg stRemove("CStateTemplate_remove", [](Call& c) -> Val {
  long long i = indexIn(c, c.objArg(0));
  if (i < 0) return Val();
  long long ni = count(c, "numIndependent"), nd = count(c, "numDependent");
  if (i < ni) c.self()->vals["numIndependent"] = ni - 1;
  else if (i < ni + nd) c.self()->vals["numDependent"] = nd - 1;
  entityList(c).erase(entityList(c).begin() + i);
  return Val();
});
static Reg stIndex("CStateTemplate_getIndex", [](Call& c) -> Val {
  long long i = indexIn(c, c.objArg(0));
  return i < 0 ? (long long)UINT_MAX : i;
});
static Reg stUserOrder("CStateTemplate_getUserOrder", [](Call& c) -> Val {
  Obj* v = sub(c.self(), "userOrder", "SizeTVector");
  for (Obj* e : std::vector<Obj*>(v->children)) destroy(e);
  auto all = entities(ptr(c.self()->vals["model"]));
  for (Obj* o : entityList(c))
    make("value", "", v)->vals["value"] = (long long)(std::find(all.begin(), all.end(), o) - all.begin());
  return v;
});
static Reg stInd0("CStateTemplate_getNumIndependent", [](Call& c) -> Val { return count(c, "numIndependent"); });
static Reg stDep0("CStateTemplate_getNumDependent", [](Call& c) -> Val { return count(c, "numDependent"); });
static Reg stVariable("CStateTemplate_getNumVariable", [](Call& c) -> Val {
  return count(c, "numIndependent") + count(c, "numDependent");
});
static Reg stFixed("CStateTemplate_getNumFixed", [](Call& c) -> Val {
  return (long long)entityList(c).size() - count(c, "numIndependent") - count(c, "numDependent");
});
static Reg stSize("CStateTemplate_size", [](Call& c) -> Val { return (long long)entityList(c).size(); });
static Val part(Call& c, long long from, long long n) {
  long long i = c.rest()[0]->i;
  return (i >= 0 && i < n) ? Val(entityList(c)[from + i]) : Val();
}
static Reg stEntity("CStateTemplate_getEntity", [](Call& c) { return part(c, 0, (long long)entityList(c).size()); });
static Reg stInd("CStateTemplate_getIndependent", [](Call& c) { return part(c, 0, count(c, "numIndependent")); });
static Reg stDep("CStateTemplate_getDependent", [](Call& c) {
  return part(c, count(c, "numIndependent"), count(c, "numDependent"));
});
static Reg stFix("CStateTemplate_getFixed", [](Call& c) {
  long long v = count(c, "numIndependent") + count(c, "numDependent");
  return part(c, v, (long long)entityList(c).size() - v);
});

}  // namespace wx
