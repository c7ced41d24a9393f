// Stand-in of the native WELTAVEX engine (not the engine itself): layout and render information.
// Point arithmetic, owned copies of coordinates, transformation strings, style matching, render
// lists, glyph references by key and the data model's list of layouts.
#include "store.h"

#include <cmath>
#include <cstdio>
#include <sstream>

namespace wx {

// ---------------------------------------------------------------- helpers
static Obj* own(Obj* self, const std::string& k, Obj* src, const std::string& type) {
  Obj* old = ptr(self->vals[k]);
  Obj* o = src ? copyObj(src, nullptr) : make(type, k);
  if (old && old->parent == self) destroy(old);
  o->parent = self;
  self->vals[k] = o;
  return o;
}

static Obj* point(double x, double y, double z) {
  Obj* p = make("CLPoint");
  p->vals["x"] = x, p->vals["y"] = y, p->vals["z"] = z;
  return p;
}

static void eachPoint(Obj* o, const std::function<void(Obj*)>& f) {
  if (isA(o, "CLPoint")) f(o);
  for (Obj* c : o->children) eachPoint(c, f);
  for (auto& v : o->vals) if (Obj* s = ptr(v.second)) if (s->parent == o) eachPoint(s, f);
}

static Obj* needArg(Call& c, size_t i) {
  Obj* o = c.objArg(i);
  if (!o) raise(NullReference, "null reference", c.rest()[i]->name);
  return o;
}

// Graphical objects are found by their key or name, as glyph references and text glyphs name them.
static std::vector<Obj*>& glyphs() {
  static std::vector<Obj*> g;
  return g;
}
static Obj* track(Obj* o) {
  if (isA(o, "CLGraphicalObject")) glyphs().push_back(o);
  return o;
}
static Obj* glyphByKey(const std::string& k, const std::string& type) {
  if (k.empty()) return nullptr;
  for (Obj* g : glyphs())
    if (live(g) && isA(g, type) && (key(g) == k || g->name == k)) return g;
  return nullptr;
}

// ---------------------------------------------------------------- construction, copies, points
static Reg newBase("CLBase_new", [](Call& c) -> Val {
  Obj* o = ptr(generic(c));
  if (!o) return Val();
  static const std::map<std::string, std::string> names = {
      {"s", "start"}, {"e", "end"}, {"b1", "base1"}, {"b2", "base2"}, {"end_x", "x"}, {"end_y", "y"}, {"end_z", "z"},
      {"bp1_x", "basePoint1_X"}, {"bp1_y", "basePoint1_Y"}, {"bp1_z", "basePoint1_Z"},
      {"bp2_x", "basePoint2_X"}, {"bp2_y", "basePoint2_Y"}, {"bp2_z", "basePoint2_Z"}};
  for (auto* a : c.rest()) {
    Obj* v = a->k == 'p' ? ptr(o->vals[a->name]) : nullptr;
    if (!v || v->parent == o) continue;
    auto n = names.find(a->name);
    std::string k = n == names.end() ? a->name : n->second;
    if (k != a->name) o->vals.erase(a->name);
    own(o, k, v, v->type);
  }
  if (o->vals.count("base1")) o->vals["isBezier"] = true;
  return track(o);
});

static Obj* cloneOf(Call& c) { return track(copyObj(c.self(), nullptr)); }
static Reg cloneGO("CLGraphicalObject_clone", [](Call& c) -> Val { return cloneOf(c); });

static Val fromData(Call& c) {
  Obj* data = c.objArg(0);
  if (!data) return Val();
  Obj* o = copyObj(data, nullptr);
  o->type = c.cls;
  if (Obj* p = c.objArg(1)) o->parent = p;
  return track(o);
}
static Reg fd1("CLLocalRenderInformation_fromData", fromData), fd2("CLLocalStyle_fromData", fromData),
    fd3("CLMetabGlyph_fromData", fromData), fd4("CLMetabReferenceGlyph_fromData", fromData),
    fd5("CLTextGlyph_fromData", fromData);

static Val pointOp(Call& c, char op) {
  Obj* a = c.self();
  Obj* b = needArg(c, 0);
  if (!b) return Val();
  double s = op == '+' ? 1 : -1;
  return point(getNum(a, "x") + s * getNum(b, "x"), getNum(a, "y") + s * getNum(b, "y"), getNum(a, "z") + s * getNum(b, "z"));
}
static Reg pAdd("CLPoint_add", [](Call& c) { return pointOp(c, '+'); });
static Reg pSub("CLPoint_sub", [](Call& c) { return pointOp(c, '-'); });
static Reg pMul("CLPoint_mul", [](Call& c) -> Val {
  Obj* a = c.self();
  double f = c.rest()[0]->d;
  return point(getNum(a, "x") * f, getNum(a, "y") * f, getNum(a, "z") * f);
});
static Reg pDot("CLPoint_dot", [](Call& c) -> Val {
  Obj* a = c.self();
  Obj* b = needArg(c, 0);
  if (!b) return 0.0;
  return getNum(a, "x") * getNum(b, "x") + getNum(a, "y") * getNum(b, "y") + getNum(a, "z") * getNum(b, "z");
});
static Reg pEmpty("CLPoint_isEmpty", [](Call& c) -> Val {
  Obj* a = c.self();
  return getNum(a, "x") == 0 && getNum(a, "y") == 0 && getNum(a, "z") == 0;
});
static void scalePoints(Obj* o, double f) {
  eachPoint(o, [f](Obj* p) { for (const char* k : {"x", "y", "z"}) p->vals[k] = getNum(p, k) * f; });
}
static Reg pScale("CLPoint_scale", [](Call& c) -> Val { scalePoints(c.self(), c.rest()[0]->d); return Val(); });
static Reg segScale("CLLineSegment_scale", [](Call& c) -> Val { scalePoints(c.self(), c.rest()[0]->d); return Val(); });
static Reg moveBy("CLBase_moveBy", [](Call& c) -> Val {
  Obj* d = needArg(c, 0);
  if (d) eachPoint(c.self(), [d](Obj* p) { for (const char* k : {"x", "y", "z"}) p->vals[k] = getNum(p, k) + getNum(d, k); });
  return Val();
});
static Reg bezier("CLLineSegment_isBezier", [](Call& c) -> Val { return truth(c.self()->vals["isBezier"]); });

// Setters of points and relative/absolute coordinates keep their own copy of the value passed.
static const std::map<std::string, std::vector<std::string>> setters = {
    {"CLLineSegment_setStart", {"start"}}, {"CLLineSegment_setEnd", {"end"}},
    {"CLLineSegment_setBase1", {"base1"}}, {"CLLineSegment_setBase2", {"base2"}},
    {"CLRenderPoint_setX", {"x"}}, {"CLRenderPoint_setY", {"y"}}, {"CLRenderPoint_setZ", {"z"}},
    {"CLRenderPoint_setXOffset", {"x"}}, {"CLRenderPoint_setYOffset", {"y"}}, {"CLRenderPoint_setZOffset", {"z"}},
    {"CLRenderPoint_setOffsets__SWIG_0", {"x", "y", "z"}}, {"CLRenderPoint_setOffsets__SWIG_1", {"x", "y"}},
    {"CLRenderCubicBezier_setBasePoint1_X", {"basePoint1_X"}}, {"CLRenderCubicBezier_setBasePoint1_Y", {"basePoint1_Y"}},
    {"CLRenderCubicBezier_setBasePoint1_Z", {"basePoint1_Z"}}, {"CLRenderCubicBezier_setBasePoint2_X", {"basePoint2_X"}},
    {"CLRenderCubicBezier_setBasePoint2_Y", {"basePoint2_Y"}}, {"CLRenderCubicBezier_setBasePoint2_Z", {"basePoint2_Z"}},
    {"CLRenderCubicBezier_setBasePoint1__SWIG_0", {"basePoint1_X", "basePoint1_Y", "basePoint1_Z"}},
    {"CLRenderCubicBezier_setBasePoint1__SWIG_1", {"basePoint1_X", "basePoint1_Y"}},
    {"CLRenderCubicBezier_setBasePoint2__SWIG_0", {"basePoint2_X", "basePoint2_Y", "basePoint2_Z"}},
    {"CLRenderCubicBezier_setBasePoint2__SWIG_1", {"basePoint2_X", "basePoint2_Y"}},
    {"CLText_setX", {"x"}}, {"CLText_setY", {"y"}}, {"CLText_setZ", {"z"}}, {"CLText_setFontSize", {"fontSize"}},
    {"CLText_setCoordinates__SWIG_0", {"x", "y", "z"}}, {"CLText_setCoordinates__SWIG_1", {"x", "y"}},
    {"CLLinearGradient_setCoordinates__SWIG_0", {"xPoint1", "yPoint1", "zPoint1", "xPoint2", "yPoint2", "zPoint2"}},
    {"CLLinearGradient_setCoordinates__SWIG_1", {"xPoint1", "yPoint1", "xPoint2", "yPoint2"}},
    {"CLLinearGradient_setPoint1__SWIG_0", {"xPoint1", "yPoint1", "zPoint1"}}, {"CLLinearGradient_setPoint1__SWIG_1", {"xPoint1", "yPoint1"}},
    {"CLLinearGradient_setPoint2__SWIG_0", {"xPoint2", "yPoint2", "zPoint2"}}, {"CLLinearGradient_setPoint2__SWIG_1", {"xPoint2", "yPoint2"}},
    {"CLRadialGradient_setCoordinates__SWIG_0", {"centerX", "centerY", "centerZ", "radius", "focalPointX", "focalPointY", "focalPointZ"}},
    {"CLRadialGradient_setCoordinates__SWIG_1", {"centerX", "centerY", "radius", "focalPointX", "focalPointY"}},
    {"CLRadialGradient_setCenter__SWIG_0", {"centerX", "centerY", "centerZ"}}, {"CLRadialGradient_setCenter__SWIG_1", {"centerX", "centerY"}},
    {"CLRadialGradient_setFocalPoint__SWIG_0", {"focalPointX", "focalPointY", "focalPointZ"}},
    {"CLRadialGradient_setFocalPoint__SWIG_1", {"focalPointX", "focalPointY"}}, {"CLRadialGradient_setRadius", {"radius"}}};
static bool settersDone = [] {
  for (auto& s : setters) {
    auto keys = s.second;
    Reg(s.first.c_str(), [keys](Call& c) -> Val {
      for (size_t i = 0; i < keys.size(); ++i)
        if (Obj* v = needArg(c, i)) own(c.self(), keys[i], v, v->type);
      return Val();
    });
  }
  for (const char* a : {"X", "Y", "Z"}) {
    std::string k(1, (char)tolower(a[0]));
    Reg(("CLRenderPoint_get" + std::string(a) + "Offset").c_str(), [k](Call& c) -> Val { return sub(c.self(), k, "CLRelAbsVector"); });
  }
  return true;
}();
static Reg setGroup("CLStyle_setGroup", [](Call& c) -> Val {
  if (Obj* g = c.objArg(0)) own(c.self(), "group", g, g->type);
  else if (Obj* old = ptr(c.self()->vals["group"])) destroy(old);
  return Val();
});
static Reg initDefaults("CLRenderPoint_initDefaults", [](Call& c) -> Val {
  for (const char* k : {"x", "y", "z"}) own(c.self(), k, nullptr, "CLRelAbsVector");
  return Val();
});

// ---------------------------------------------------------------- transformations
// The matrix is the 3x4 affine matrix of the render extension, stored column by column (12 values);
// the 2D form a,b,c,d,e,f is the matrix with columns (a,b,0) (c,d,0) (0,0,1) (e,f,0).
static std::vector<double> matrix(Obj* o) {
  std::vector<double> m = {1, 0, 0, 0, 1, 0, 0, 0, 1, 0, 0, 0};
  std::istringstream in(getStr(o, "matrix"));
  std::string t;
  for (size_t i = 0; i < 12 && std::getline(in, t, ','); ++i) m[i] = atof(t.c_str());
  return m;
}
static std::string joinNums(const std::vector<double>& v) {
  std::string r;
  char b[40];
  for (double x : v) { snprintf(b, sizeof b, "%.15g", x); r += (r.empty() ? "" : ",") + std::string(b); }
  return r;
}
static Val parseTransformation(Call& c, size_t want) {
  std::string s = c.rest()[0]->s;
  std::vector<double> v;
  std::istringstream in(s);
  std::string t;
  while (std::getline(in, t, ',')) {
    char* end;
    double x = strtod(t.c_str(), &end);
    while (*end == ' ') ++end;
    if (end == t.c_str() || *end) { v.clear(); break; }
    v.push_back(x);
  }
  if (v.size() != want) {
    raise(Argument, "not a transformation of " + std::to_string(want) + " numbers: '" + s + "'", "transformationString");
    return Val();
  }
  if (want == 6) v = {v[0], v[1], 0, v[2], v[3], 0, 0, 0, 1, v[4], v[5], 0};
  c.self()->vals["matrix"] = joinNums(v);
  return Val();
}
static Reg parse3D("CLTransformation_parseTransformation", [](Call& c) { return parseTransformation(c, 12); });
static Reg parse2D("CLTransformation2D_parseTransformation", [](Call& c) { return parseTransformation(c, 6); });
static Reg isSetMatrix("CLTransformation_isSetMatrix", [](Call& c) -> Val { return !getStr(c.self(), "matrix").empty(); });
static Reg identity("CLTransformation_isIdentityMatrix", [](Call& c) -> Val {
  auto m = matrix(c.self());
  for (int i = 0; i < 12; ++i) if (m[i] != (i % 4 == 0 && i < 9 ? 1 : 0)) return false;
  return true;
});
static Reg is2D("CLTransformation_is2DTransformation", [](Call& c) -> Val {
  auto m = matrix(c.self());
  return m[2] == 0 && m[5] == 0 && m[6] == 0 && m[7] == 0 && m[8] == 1 && m[11] == 0;
});
static Reg str3D("CLTransformation_get3DTransformationString", [](Call& c) -> Val { return joinNums(matrix(c.self())); });
static Reg str2D("CLTransformation2D_get2DTransformationString", [](Call& c) -> Val {
  auto m = matrix(c.self());
  return joinNums({m[0], m[1], m[3], m[4], m[9], m[10]});
});

// ---------------------------------------------------------------- styles
static std::vector<std::string> words(const std::string& s) {
  std::vector<std::string> r;
  std::istringstream in(s);
  for (std::string w; in >> w;) r.push_back(w);
  return r;
}
static std::string join(const std::vector<std::string>& v) {
  std::string r;
  for (auto& w : v) r += (r.empty() ? "" : " ") + w;
  return r;
}
static bool inList(Obj* o, const std::string& k, const std::string& w) {
  for (auto& x : words(getStr(o, k))) if (x == w) return true;
  return false;
}
static bool listDone = [] {
  for (auto p : {std::make_pair("CLStyle_", "Role"), std::make_pair("CLStyle_", "Type"), std::make_pair("CLLocalStyle_", "Key")}) {
    std::string cls = p.first, n = p.second, k = "list" + n;
    bool keys = n == "Key";
    Reg((cls + "add" + n).c_str(), [k](Call& c) -> Val {
      auto v = words(getStr(c.self(), k));
      std::string w = c.rest()[0]->s;
      if (!w.empty() && !inList(c.self(), k, w)) v.push_back(w), c.self()->vals[k] = join(v);
      return Val();
    });
    Reg((cls + "remove" + n).c_str(), [k](Call& c) -> Val {
      std::vector<std::string> v;
      for (auto& w : words(getStr(c.self(), k))) if (w != c.rest()[0]->s) v.push_back(w);
      c.self()->vals[k] = join(v);
      return Val();
    });
    Reg((cls + "getNum" + n + "s").c_str(), [k](Call& c) -> Val { return (long long)words(getStr(c.self(), k)).size(); });
    Reg((cls + (keys ? "isKeyInSet" : "isIn" + n + "List")).c_str(), [k](Call& c) -> Val { return inList(c.self(), k, c.rest()[0]->s); });
    if (!keys) Reg((cls + "get" + n + "ListString").c_str(), [k](Call& c) -> Val { return getStr(c.self(), k); });
  }
  return true;
}();

static const char* roleNames[] = {"undefined", "substrate", "product", "sidesubstrate", "sideproduct", "modifier", "activator", "inhibitor"};
static long long roleOf(Obj* g) {
  long long f = (long long)getNum(g, "functionalRole");
  return f ? f : (long long)getNum(g, "role");
}
// The render type of a glyph from its class: CLMetabReferenceGlyph -> SPECIESREFERENCEGLYPH.
static std::string renderType(Obj* g) {
  std::string t = g->type.substr(2), r;
  auto m = t.find("Metab");
  if (m != std::string::npos) t.replace(m, 5, "Species");
  for (char ch : t) r += (char)toupper((unsigned char)ch);
  return r;
}
// How well a style matches: 3 by key (local styles), 2 by role, 1 by type, 0 not at all.
static long long applies(Obj* s, Obj* g) {
  if (!g) return 0;
  if (isA(s, "CLLocalStyle") && (inList(s, "listKey", key(g)) || inList(s, "listKey", g->name))) return 3;
  long long r = isA(g, "CLMetabReferenceGlyph") ? roleOf(g) : 0;
  if (r > 0 && r < 8 && inList(s, "listRole", roleNames[r])) return 2;
  if (inList(s, "listType", renderType(g)) || inList(s, "listType", "ANY")) return 1;
  return 0;
}
static Reg appliesTo("CLStyle_appliesTo", [](Call& c) -> Val { return applies(c.self(), c.objArg(0)); });

// ---------------------------------------------------------------- render information lists
static Obj* listOf(Obj* o, const std::string& what) {
  static const std::map<std::string, std::string> vec = {{"ColorDefinitions", "ColorDefinitionVector"},
      {"GradientDefinitions", "GradientBaseVector"}, {"LineEndings", "LineEndingVector"}, {"Styles", "LocalStyleVector"},
      {"Elements", "RenderPointStdVector"}, {"CurveElements", "RenderPointStdVector"}};
  return sub(o, "listOf" + (what == "CurveElements" ? std::string("Elements") : what), vec.at(what));
}
static Obj* at(Obj* l, long long i) { return i >= 0 && i < (long long)l->children.size() ? l->children[i] : nullptr; }
static void regList(const std::string& cls, const std::string& one, const std::string& many, const std::string& type) {
  Reg((cls + "_getNum" + (one == "CurveElement" ? "Elements" : many)).c_str(), [many](Call& c) -> Val {
    return (long long)listOf(c.self(), many)->children.size();
  });
  Reg((cls + "_getListOf" + many).c_str(), [many](Call& c) -> Val { return listOf(c.self(), many); });
  Reg((cls + "_get" + one).c_str(), [many](Call& c) -> Val { return at(listOf(c.self(), many), c.rest()[0]->i); });
  Reg((cls + "_get" + one + "__SWIG_0").c_str(), [many](Call& c) -> Val { return at(listOf(c.self(), many), c.rest()[0]->i); });
  Reg((cls + "_remove" + one).c_str(), [many](Call& c) -> Val {
    if (Obj* e = at(listOf(c.self(), many), c.rest()[0]->i)) destroy(e);
    else raise(ArgumentOutOfRange, "index out of range", "index");
    return Val();
  });
  Reg((cls + "_add" + one).c_str(), [many](Call& c) -> Val {
    if (Obj* e = needArg(c, 0)) adopt(listOf(c.self(), many), copyObj(e, nullptr));
    return Val();
  });
  if (!type.empty())
    Reg((cls + "_create" + one).c_str(), [many, type](Call& c) -> Val { return make(type, "", listOf(c.self(), many)); });
}
static bool listsDone = [] {
  regList("CLRenderInformationBase", "ColorDefinition", "ColorDefinitions", "CLColorDefinition");
  regList("CLRenderInformationBase", "GradientDefinition", "GradientDefinitions", "");
  regList("CLRenderInformationBase", "LineEnding", "LineEndings", "CLLineEnding");
  regList("CLRenderInformationBase", "Style", "Styles", "CLStyle");
  regList("CLLocalRenderInformation", "Style", "Styles", "CLLocalStyle");
  regList("CLPolygon", "Element", "Elements", "");
  regList("CLRenderCurve", "CurveElement", "CurveElements", "");
  for (const char* cls : {"CLPolygon", "CLRenderCurve"})
    for (const char* t : {"Point", "CubicBezier"}) {
      std::string type = std::string("CLRender") + t;
      Reg((std::string(cls) + "_create" + t).c_str(), [type](Call& c) -> Val { return make(type, "", listOf(c.self(), "Elements")); });
    }
  for (const char* t : {"Linear", "Radial"}) {
    std::string type = std::string("CL") + t + "Gradient";
    Reg((std::string("CLRenderInformationBase_create") + t + "GradientDefinition").c_str(),
        [type](Call& c) -> Val { return make(type, "", listOf(c.self(), "GradientDefinitions")); });
  }
  return true;
}();
static Reg styleFor("CLRenderInformationBase_getStyleForGraphicalObject", [](Call& c) -> Val {
  Obj* best = nullptr;
  long long level = 0;
  for (Obj* s : listOf(c.self(), "Styles")->children)
    if (long long l = applies(s, c.objArg(0)); l > level) best = s, level = l;
  return best ? Val(best) : Val();
});

// ---------------------------------------------------------------- text, curves and glyphs
static bool isSet(Obj* o, const std::string& k) {
  auto it = o->vals.find(k);
  if (it == o->vals.end()) return false;
  if (auto s = std::get_if<std::string>(&it->second)) return !s->empty();
  if (std::holds_alternative<Obj*>(it->second)) return ptr(it->second) != nullptr;
  return num(it->second) != 0;
}
static bool isSetDone = [] {
  for (auto p : std::vector<std::pair<const char*, const char*>>{{"CLText_isSetFontFamily", "fontFamily"}, {"CLText_isSetFontSize", "fontSize"},
                 {"CLText_isSetFontWeight", "fontWeight"}, {"CLText_isSetFontStyle", "fontStyle"},
                 {"CLText_isSetTextAnchor", "textAnchor"}, {"CLText_isSetVTextAnchor", "vTextAnchor"},
                 {"CLText_isSetText", "text"}, {"CLRenderCurve_isSetStartHead", "startHead"},
                 {"CLRenderCurve_isSetEndHead", "endHead"}, {"CLTextGlyph_isTextSet", "text"}}) {
    std::string k = p.second;
    Reg(p.first, [k](Call& c) -> Val { return isSet(c.self(), k); });
  }
  return true;
}();
static Reg clearText("CLTextGlyph_clearText", [](Call& c) -> Val { c.self()->vals.erase("text"); return Val(); });
static Reg glyphOf("CLTextGlyph_getGraphicalObject", [](Call& c) -> Val {
  Obj* g = glyphByKey(getStr(c.self(), "graphicalObjectKey"), "CLGraphicalObject");
  return g ? Val(g) : Val();
});
// A text glyph shows its own text, else the name of the graphical object it labels.
static Reg glyphText("CLTextGlyph_getText", [](Call& c) -> Val {
  if (isSet(c.self(), "text")) return getStr(c.self(), "text");
  Obj* g = glyphByKey(getStr(c.self(), "graphicalObjectKey"), "CLGraphicalObject");
  return g ? g->name : std::string();
});
static Reg metabGlyph("CLMetabReferenceGlyph_getMetabGlyph", [](Call& c) -> Val {
  Obj* g = glyphByKey(getStr(c.self(), "metabGlyphKey"), "CLMetabGlyph");
  return g ? Val(g) : Val();
});
static Reg fRole("CLMetabReferenceGlyph_getFunctionalRole", [](Call& c) -> Val { return roleOf(c.self()); });
static Reg roleName("CLMetabReferenceGlyph_getRoleDisplayName", [](Call& c) -> Val {
  long long r = (long long)getNum(c.self(), "role");
  return std::string(r >= 0 && r < 8 ? roleNames[r] : roleNames[0]);
});

// ---------------------------------------------------------------- the data model's layouts
static Reg layouts("CDataModel_getListOfLayouts", [](Call& c) -> Val { return sub(c.self(), "listOfLayouts", "CListOfLayouts"); });
static Reg removeLayout("CDataModel_removeLayout", [](Call& c) -> Val {
  Obj* l = sub(c.self(), "listOfLayouts", "CListOfLayouts");
  for (Obj* o : l->children)
    if (key(o) == c.rest()[0]->s) { destroy(o); return true; }
  return false;
});

}  // namespace wx
