// Stand-in of the native WELTAVEX engine (not the engine itself): annotations. Notes, MIRIAM
// annotations (RDF/XML) and unsupported annotations of annotated objects, RDF graphs and triplets,
// the MIRIAM resource list read from a file, resource objects (URI, id, display name, URL) and
// biological descriptions and references kept as triplets of their object's MIRIAM annotation.
#include "annotation_rdf.h"
#include "store.h"

#include <algorithm>
#include <climits>
#include <ctime>
#include <fstream>
#include <functional>
#include <regex>
#include <set>
#include <sstream>

namespace wx {

static const std::string BQBIOL = "http://biomodels.net/biology-qualifiers/", BQMODEL = "http://biomodels.net/model-qualifiers/",
                         DCTERMS = "http://purl.org/dc/terms/";
static const long long NOINDEX = UINT_MAX;

// ---------------------------------------------------------------- graphs in the store
static Graph load(Obj* o) {
  Graph g;
  for (auto& v : o->vals)
    if (v.first.rfind("ns:", 0) == 0) g.ns[v.first.substr(3)] = str(v.second);
  for (Obj* k : o->children)
    if (isA(k, "CRDFTriplet")) g.t.push_back({getStr(k, "subject"), getStr(k, "predicate"), getStr(k, "object"), truth(k->vals["literal"])});
  g.root = getStr(o, "root");
  return g;
}
static void save(Obj* o, const Graph& g) {
  while (!o->children.empty()) destroy(o->children.back());
  for (auto it = o->vals.begin(); it != o->vals.end();) it = it->first.rfind("ns:", 0) == 0 ? o->vals.erase(it) : ++it;
  for (auto& n : g.ns) o->vals["ns:" + n.first] = n.second;
  for (auto& x : g.t) {
    Obj* k = make("CRDFTriplet", "", o);
    k->vals["subject"] = x.s, k->vals["predicate"] = x.p, k->vals["object"] = x.o, k->vals["literal"] = x.literal;
  }
  o->vals["root"] = g.root;
}
static void standardNs(Graph& g) {
  g.ns.emplace("dcterms", DCTERMS), g.ns.emplace("bqbiol", BQBIOL), g.ns.emplace("bqmodel", BQMODEL);
}

static Reg fromString("CRDFGraph_fromString", [](Call& c) -> Val {
  Graph g;
  if (!parseRdf(c.rest()[0]->s, g)) return Val();
  Obj* o = make("CRDFGraph");
  save(o, g);
  return o;
});
static Reg toXml("CRDFGraph_toXmlString", [](Call& c) -> Val { Graph g = load(c.self()); return g.toXml(g.root); });
static Reg toNode("CRDFGraph_toXmlNode", [](Call& c) -> Val {
  Graph g = load(c.self());
  Obj* n = make("SWIGTYPE_p_XMLNode");
  n->vals["xml"] = g.toXml(g.root);
  return n;
});
static Reg emptyG("CRDFGraph_empty", [](Call& c) -> Val { return load(c.self()).t.empty(); });
static Reg guessRoot("CRDFGraph_guessGraphRoot", [](Call& c) -> Val {
  Graph g = load(c.self());
  auto r = c.rest();
  std::string about = r.empty() ? "" : r[0]->s;
  g.root = "";
  if (about.empty()) g.root = g.guessRoot();
  else
    for (auto& x : g.t)
      if (x.s == about || x.s == "#" + about) { g.root = x.s; break; }
  c.self()->vals["root"] = g.root;
  return !g.root.empty();
});
static Reg addNs("CRDFGraph_addNameSpace", [](Call& c) -> Val {
  auto& v = c.self()->vals["ns:" + c.rest()[0]->s];
  if (!str(v).empty() && str(v) != c.rest()[1]->s) return false;
  v = c.rest()[1]->s;
  return true;
});
static Reg nodeId("CRDFGraph_generatedNodeId", [](Call& c) -> Val {
  Graph g = load(c.self());
  auto r = c.rest();
  return g.newBlank(r.empty() ? "" : r[0]->s);
});
// Drops the namespaces that no triplet uses.
static Reg updateNs("CRDFGraph_updateNamespaces", [](Call& c) -> Val {
  Graph g = load(c.self());
  for (auto it = g.ns.begin(); it != g.ns.end();) {
    bool used = false;
    for (auto& x : g.t) used = used || x.p.rfind(it->second, 0) == 0 || (!x.literal && x.o.rfind(it->second, 0) == 0);
    it = used ? ++it : g.ns.erase(it);
  }
  save(c.self(), g);
  return Val();
});
// Keeps what is reachable from the root and drops containers left without elements.
static void cleanGraph(Graph& g) {
  for (bool again = true; again;) {
    again = false;
    for (size_t i = 0; i < g.t.size(); ++i) {
      const Triple& x = g.t[i];
      if (x.literal || !g.blank(x.o)) continue;
      bool items = false;
      for (auto& y : g.t) items = items || (y.s == x.o && y.p != RDF_NS + "type");
      if (!items) {
        std::string b = x.o;
        g.t.erase(g.t.begin() + i);
        for (size_t j = g.t.size(); j-- > 0;) if (g.t[j].s == b) g.t.erase(g.t.begin() + j);
        again = true;
        break;
      }
    }
  }
  if (g.root.empty()) return;
  std::set<std::string> seen{g.root};
  for (bool grew = true; grew;) {
    grew = false;
    for (auto& x : g.t) if (seen.count(x.s) && !x.literal && seen.insert(x.o).second) grew = true;
  }
  std::vector<Triple> kept;
  for (auto& x : g.t) if (seen.count(x.s)) kept.push_back(x);
  g.t = kept;
}
static Reg clean("CRDFGraph_clean", [](Call& c) -> Val {
  Graph g = load(c.self());
  cleanGraph(g);
  save(c.self(), g);
  return Val();
});

// ---------------------------------------------------------------- annotations of objects
static bool annotatable(Obj* o) {
  for (const char* t : {"CAnnotation", "CModelEntity", "CReaction", "CEvent", "CFunction", "CUnitDefinition", "CDataModel"})
    if (isA(o, t)) return true;
  return false;
}
static Reg cast("CAnnotation_castObject", [](Call& c) -> Val {
  Obj* o = c.objArg(0);
  return annotatable(o) ? Val(o) : Val();
});
static std::string aboutOf(Obj* o) { return "#" + key(o); }
static bool annotationGraph(Obj* o, Graph& g) {
  std::string text = getStr(o, "miriamAnnotation");
  if (text.empty() || !parseRdf(text, g)) {
    g = Graph();
    g.root = aboutOf(o);
  }
  if (g.root.empty()) g.root = aboutOf(o);
  standardNs(g);
  return true;
}
static Reg initMiriam("*_initMiriamAnnotation", [](Call& c) -> Val {
  Graph g;
  standardNs(g);
  g.root = "#" + c.rest()[0]->s;
  c.self()->vals["miriamAnnotation"] = g.toXml(g.root);
  return Val();
});
static Reg setMiriam("*_setMiriamAnnotation", [](Call& c) -> Val {
  auto r = c.rest();
  Graph g;
  if (r[0]->s.empty()) { c.self()->vals["miriamAnnotation"] = std::string(); return Val(); }
  if (!parseRdf(r[0]->s, g)) { raise(Argument, "the MIRIAM annotation is not RDF/XML", "miriamAnnotation"); return Val(); }
  std::string from = "#" + r[2]->s, to = "#" + r[1]->s;
  for (auto& x : g.t) {
    if (x.s == from) x.s = to;
    if (!x.literal && x.o == from) x.o = to;
  }
  if (g.root == from) g.root = to;
  c.self()->vals["miriamAnnotation"] = g.toXml(g.root);
  return Val();
});

// Unsupported annotations: named, well-formed XML each, kept in order.
static std::vector<Obj*>& unsupported(Obj* o) { return o->lists["UnsupportedAnnotation"]; }
static Obj* unsupportedByName(Obj* o, const std::string& n) {
  for (Obj* a : unsupported(o)) if (a->name == n) return a;
  return nullptr;
}
static bool wellFormed(const std::string& xml) { return parseXml(xml) != nullptr; }
static Reg addU("*_addUnsupportedAnnotation", [](Call& c) -> Val {
  auto r = c.rest();
  if (r[0]->s.empty() || unsupportedByName(c.self(), r[0]->s) || !wellFormed(r[1]->s)) return false;
  Obj* a = make("value", r[0]->s);
  a->parent = c.self();
  a->vals["value"] = r[1]->s;
  unsupported(c.self()).push_back(a);
  return true;
});
static Reg replaceU("*_replaceUnsupportedAnnotation", [](Call& c) -> Val {
  auto r = c.rest();
  Obj* a = unsupportedByName(c.self(), r[0]->s);
  if (!a || !wellFormed(r[1]->s)) return false;
  a->vals["value"] = r[1]->s;
  return true;
});
static Reg removeU("*_removeUnsupportedAnnotation", [](Call& c) -> Val {
  Obj* a = unsupportedByName(c.self(), c.rest()[0]->s);
  if (!a) return false;
  auto& l = unsupported(c.self());
  l.erase(std::find(l.begin(), l.end(), a));
  destroy(a);
  return true;
});
static Reg hasU("*_hasUnsupportedAnnotation", [](Call& c) -> Val { return unsupportedByName(c.self(), c.rest()[0]->s) != nullptr; });
static Reg numU("*_getNumUnsupportedAnnotations", [](Call& c) -> Val { return (long long)unsupported(c.self()).size(); });
static Obj* unsupportedAt(Call& c) {
  const Arg* a = c.rest()[0];
  if (a->k == 's') return unsupportedByName(c.self(), a->s);
  auto& l = unsupported(c.self());
  return a->i >= 0 && a->i < (long long)l.size() ? l[a->i] : nullptr;
}
static Reg getU("*_getUnsupportedAnnotation", [](Call& c) -> Val { Obj* a = unsupportedAt(c); return a ? getStr(a, "value") : ""; });
static Reg nameU("*_getUnsupportedAnnotationName", [](Call& c) -> Val { Obj* a = unsupportedAt(c); return a ? a->name : ""; });

// ---------------------------------------------------------------- MIRIAM resources
static Obj*& globalResources() {
  static Obj* r = nullptr;
  return r;
}
static Obj* resourceList(Obj* res) { return sub(res, "resourceList", "CWeltavexParameterGroup"); }
static Obj* resources() {
  Obj*& r = globalResources();
  if (!live(r)) r = make("CMIRIAMResources", "MIRIAM Resources");
  return r;
}
static std::vector<std::string> uris(Obj* e) {
  std::vector<std::string> u{getStr(e, "uri"), getStr(e, "url")};
  std::istringstream in(getStr(e, "deprecated"));
  for (std::string w; in >> w;) u.push_back(w);
  return u;
}
// The resource whose URI starts the given URI, and the identifier that follows it.
static long long resourceOf(Obj* res, const std::string& uri, std::string* id = nullptr) {
  auto& l = resourceList(res)->children;
  for (size_t i = 0; i < l.size(); ++i)
    for (auto& u : uris(l[i])) {
      if (u.empty() || uri.rfind(u, 0) != 0) continue;
      std::string rest = uri.substr(u.size());
      if (!rest.empty() && (rest[0] == ':' || rest[0] == '/')) rest = rest.substr(1);
      else if (u.back() != '/' && u.back() != ':' && !rest.empty()) continue;
      if (id) *id = std::regex_replace(rest, std::regex("%3A"), ":");
      return (long long)i;
    }
  return NOINDEX;
}
static long long resourceNamed(Obj* res, const std::string& name) {
  auto& l = resourceList(res)->children;
  for (size_t i = 0; i < l.size(); ++i) if (getStr(l[i], "displayName") == name) return (long long)i;
  return NOINDEX;
}
static Obj* resourceAt(Obj* res, long long i) {
  auto& l = resourceList(res)->children;
  return i >= 0 && i < (long long)l.size() ? l[i] : nullptr;
}

// Reads the MIRIAM resource list: <datatype pattern="..."> elements with <name>, <namespace> and
// <uri type="URN|URL" deprecated="true|false"> children.
static Reg update("CMIRIAMResources_updateMIRIAMResourcesFromFile", [](Call& c) -> Val {
  std::ifstream f(c.arg("filename")->s);
  std::stringstream text;
  text << f.rdbuf();
  auto doc = f ? parseXml(text.str()) : nullptr;
  if (!doc) return false;
  Obj* list = resourceList(c.self());
  while (!list->children.empty()) destroy(list->children.back());
  std::function<void(const XmlNode&)> walk = [&](const XmlNode& n) {
    if (n.name != "datatype") { for (auto& k : n.kids) walk(*k); return; }
    Obj* e = make("CMIRIAMResource", "", list);
    std::string deprecated;
    std::function<void(const XmlNode&)> field = [&](const XmlNode& k) {
      if (k.name == "name" && getStr(e, "displayName").empty()) e->vals["displayName"] = k.text;
      else if (k.name == "namespace") e->vals["namespace"] = k.text;
      else if (k.name == "uri" && k.attr("deprecated") == "true") deprecated += " " + k.text;
      else if (k.name == "uri") e->vals[k.attr("type") == "URL" ? "url" : "uri"] = k.text;
      for (auto& kk : k.kids) field(*kk);
    };
    for (auto& k : n.kids) field(*k);
    std::string ns = getStr(e, "namespace");
    e->name = getStr(e, "displayName");
    if (getStr(e, "uri").empty()) e->vals["uri"] = "urn:miriam:" + ns;
    if (getStr(e, "url").empty()) e->vals["url"] = "http://identifiers.org/" + ns + "/";
    e->vals["pattern"] = n.attr("pattern");
    e->vals["deprecated"] = deprecated;
    e->vals["citation"] = ns == "pubmed" || ns == "doi" || ns == "arxiv" || ns == "isbn";
  };
  walk(*doc);
  c.self()->vals["lastUpdate"] = (long long)time(nullptr);
  return true;
});
static Reg lastUpdate("CMIRIAMResources_getMIRIAMLastUpdateDate", [](Call& c) -> Val { return (long long)getNum(c.self(), "lastUpdate"); });
static Reg frequency("CMIRIAMResources_getMIRIAMUpdateFrequency", [](Call& c) -> Val { return (long long)getNum(c.self(), "frequency", 30); });
static Reg setFrequency("CMIRIAMResources_setMIRIAMUpdateFrequencyInDays", [](Call& c) -> Val {
  c.self()->vals["frequency"] = c.rest()[0]->i;
  return Val();
});
static Reg initParam("CMIRIAMResources_initializeParameter", [](Call& c) -> Val {
  c.self()->vals.emplace("frequency", 30LL);
  resourceList(c.self());
  return Val();
});
static Reg getList("CMIRIAMResources_getResourceList", [](Call& c) -> Val { return resourceList(c.self()); });
static Reg getSelf("CMIRIAMResources_getMIRIAMResources", [](Call& c) -> Val { return c.self(); });
static Reg getRes("CMIRIAMResources_getMIRIAMResource", [](Call& c) -> Val {
  Obj* e = resourceAt(c.self(), c.rest()[0]->i);
  if (!e) raise(ArgumentOutOfRange, "index out of range", "index");
  return e ? Val(e) : Val();
});
static Reg addRes("CMIRIAMResources_addMIRIAMResource", [](Call& c) -> Val {
  if (Obj* e = c.objArg(0)) adopt(resourceList(c.self()), copyObj(e, nullptr));
  return Val();
});
static Reg indexOfUri("CMIRIAMResources_getMIRIAMResourceIndex", [](Call& c) -> Val { return resourceOf(c.self(), c.rest()[0]->s); });
static Reg indexOfName("CMIRIAMResources_getResourceIndexFromDisplayName", [](Call& c) -> Val { return resourceNamed(c.self(), c.rest()[0]->s); });
static Reg citation("CMIRIAMResources_isCitation__SWIG_1", [](Call& c) -> Val {
  Obj* e = resourceAt(resources(), resourceOf(resources(), c.rest()[0]->s));
  return e && truth(e->vals["citation"]);
});

// ---------------------------------------------------------------- resource objects
static Reg setResources("CMIRIAMResourceObject_setMIRIAMResources", [](Call& c) -> Val {
  globalResources() = c.objArg(0);
  return Val();
});
static Reg staticList("CMIRIAMResourceObject_getResourceList", [](Call&) -> Val { return resources(); });
static Obj* resourceOfObject(Obj* o) { return resourceAt(resources(), resourceNamed(resources(), getStr(o, "displayName"))); }
static bool validId(Obj* e, const std::string& id) {
  std::string p = getStr(e, "pattern");
  try {
    return !id.empty() && (p.empty() || std::regex_match(id, std::regex(p)));
  } catch (const std::regex_error&) {
    return true;
  }
}
static Reg newRO("CMIRIAMResourceObject_new", [](Call& c) -> Val {
  if (Obj* src = c.objArg(0)) return copyObj(src, nullptr);
  Obj* o = make("CMIRIAMResourceObject");
  Obj* e = resourceAt(resources(), resourceNamed(resources(), c.arg("displayName")->s));
  o->vals["displayName"] = e ? getStr(e, "displayName") : std::string();
  o->vals["id"] = c.arg("id")->s;
  return o;
});
static Reg roDisplay("CMIRIAMResourceObject_setDisplayName", [](Call& c) -> Val {
  Obj* e = resourceAt(resources(), resourceNamed(resources(), c.rest()[0]->s));
  c.self()->vals["displayName"] = e ? c.rest()[0]->s : std::string();
  return e != nullptr;
});
static Reg roId("CMIRIAMResourceObject_setId", [](Call& c) -> Val {
  c.self()->vals["id"] = c.rest()[0]->s;
  Obj* e = resourceOfObject(c.self());
  return e && validId(e, c.rest()[0]->s);
});
static Reg roSetUri("CMIRIAMResourceObject_setURI", [](Call& c) -> Val {
  std::string id;
  Obj* e = resourceAt(resources(), resourceOf(resources(), c.rest()[0]->s, &id));
  c.self()->vals["displayName"] = e ? getStr(e, "displayName") : std::string();
  c.self()->vals["id"] = e ? id : std::string();
  return e != nullptr;
});
static std::string uriOf(Obj* o) {
  Obj* e = resourceOfObject(o);
  return e && !getStr(o, "id").empty() ? getStr(e, "uri") + ":" + std::regex_replace(getStr(o, "id"), std::regex(":"), "%3A") : "";
}
static Reg roUri("CMIRIAMResourceObject_getURI", [](Call& c) -> Val { return uriOf(c.self()); });
static Reg roUrl("CMIRIAMResourceObject_getIdentifiersOrgURL", [](Call& c) -> Val {
  Obj* e = resourceOfObject(c.self());
  return e ? getStr(e, "url") + getStr(c.self(), "id") : "";
});
static Reg roIndex("CMIRIAMResourceObject_getResource", [](Call& c) -> Val { return resourceOf(resources(), c.rest()[0]->s); });
static Reg roValid("CMIRIAMResourceObject_isValid", [](Call& c) -> Val {
  auto r = c.rest();
  std::string id = getStr(c.self(), "id");
  Obj* e = r.empty() ? resourceOfObject(c.self()) : resourceAt(resources(), resourceOf(resources(), r[0]->s, &id));
  return e && validId(e, id);
});

// ---------------------------------------------------------------- descriptions and references
// A description is the triplet (object, predicate, resource URI) of the MIRIAM annotation of the
// object it belongs to; every change rewrites that triplet in the annotation.
static Obj* annotated(Obj* d) {
  Obj* p = d->parent;
  if (p && isA(p, "CMIRIAMInfo")) p = p->parent;
  return annotatable(p) ? p : nullptr;
}
static Obj* ro(Obj* d) { return sub(d, "resourceObject", "CMIRIAMResourceObject"); }
static std::string predicateUri(Obj* d) {
  if (isA(d, "CReference")) return DCTERMS + "bibliographicCitation";
  std::string words = getStr(d, "predicate"), r;
  bool up = false;
  for (char ch : words) {
    if (ch == ' ') { up = !r.empty(); continue; }
    r += up ? (char)toupper((unsigned char)ch) : ch;
    up = false;
  }
  if (r.empty()) return "";
  Obj* a = annotated(d);
  return (a && isA(a, "CModel") ? BQMODEL : BQBIOL) + r;
}
static std::string predicateWords(const std::string& uri) {
  std::string local = uri.substr(uri.find_last_of("/#") + 1), r;
  for (char ch : local) r += isupper((unsigned char)ch) ? std::string(" ") + (char)tolower((unsigned char)ch) : std::string(1, ch);
  return r;
}
static void removeItem(Graph& g, const std::string& p, const std::string& o) {
  for (size_t i = 0; i < g.t.size(); ++i) {
    Triple x = g.t[i];
    if (x.s != g.root || x.p != p || x.literal) continue;
    for (size_t j = 0; j < g.t.size(); ++j)
      if (g.t[j].s == x.o && g.t[j].o == o && g.t[j].p == RDF_NS + "li") { g.t.erase(g.t.begin() + j); break; }
  }
  for (size_t j = g.t.size(); j-- > 0;) if (g.t[j].s == o && g.t[j].p == DCTERMS + "description") g.t.erase(g.t.begin() + j);
  std::string root = g.root;
  g.root = "";
  cleanGraph(g);
  g.root = root;
}
static void addItem(Graph& g, const std::string& p, const std::string& o) {
  std::string bag;
  for (auto& x : g.t) if (x.s == g.root && x.p == p && g.blank(x.o)) bag = x.o;
  if (bag.empty()) {
    bag = g.newBlank();
    g.t.push_back({g.root, p, bag});
    g.t.push_back({bag, RDF_NS + "type", RDF_NS + "Bag"});
  }
  g.t.push_back({bag, RDF_NS + "li", o});
}
static void sync(Obj* d) {
  Obj* a = annotated(d);
  if (!a) return;
  Graph g;
  annotationGraph(a, g);
  std::string was = getStr(d, "written"), p = predicateUri(d), o = uriOf(ro(d));
  if (!was.empty()) removeItem(g, was.substr(0, was.find('\n')), was.substr(was.find('\n') + 1));
  d->vals["written"] = std::string();
  if (!p.empty() && !o.empty()) {
    addItem(g, p, o);
    if (!getStr(d, "description").empty()) g.t.push_back({o, DCTERMS + "description", getStr(d, "description"), true});
    d->vals["written"] = p + "\n" + o;
  }
  a->vals["miriamAnnotation"] = g.toXml(g.root);
}
static Val newDescription(Call& c) {
  Obj* d = ptr(generic(c));
  if (!d) return Val();
  Obj* t = ptr(d->vals["triplet"]);
  d->vals.erase("triplet");
  if (t && t != d) {
    d->vals["predicate"] = predicateWords(getStr(t, "predicate"));
    std::string id, uri = getStr(t, "object");
    Obj* e = resourceAt(resources(), resourceOf(resources(), uri, &id));
    ro(d)->vals["displayName"] = e ? getStr(e, "displayName") : std::string();
    ro(d)->vals["id"] = id;
    Graph g;
    if (Obj* owner = ptr(t->vals["owner"]); owner && annotationGraph(owner, g))
      for (auto& x : g.t) if (x.s == uri && x.p == DCTERMS + "description") d->vals["description"] = x.o;
  }
  d->vals.erase("written");
  sync(d);
  return d;
}
static Reg newBD("CBiologicalDescription_new", newDescription), newRef("CReference_new", newDescription);
static Val descriptionFromData(Call& c) {
  Obj* data = c.objArg(0);
  if (!data) return Val();
  Obj* d = copyObj(data, nullptr);
  d->type = c.cls;
  d->vals.erase("written");
  if (Obj* p = c.objArg(1)) adopt(p, d);
  sync(d);
  return d;
}
static Reg bdData("CBiologicalDescription_fromData", descriptionFromData), refData("CReference_fromData", descriptionFromData);
static bool descDone = [] {
  for (const char* cls : {"CBiologicalDescription", "CReference"}) {
    std::string k = cls;
    Reg((k + "_getMIRIAMResourceObject").c_str(), [](Call& c) -> Val { return ro(c.self()); });
    Reg((k + "_getResource").c_str(), [](Call& c) -> Val { return getStr(ro(c.self()), "displayName"); });
    Reg((k + "_getId").c_str(), [](Call& c) -> Val { return getStr(ro(c.self()), "id"); });
    Reg((k + "_getURI").c_str(), [](Call& c) -> Val { return uriOf(ro(c.self())); });
    Reg((k + "_setResource").c_str(), [](Call& c) -> Val {
      Obj* e = resourceAt(resources(), resourceNamed(resources(), c.rest()[0]->s));
      ro(c.self())->vals["displayName"] = e ? c.rest()[0]->s : std::string();
      sync(c.self());
      return Val();
    });
    Reg((k + "_setId").c_str(), [](Call& c) -> Val { ro(c.self())->vals["id"] = c.rest()[0]->s; sync(c.self()); return Val(); });
    Reg((k + "_setPredicate").c_str(), [](Call& c) -> Val { c.self()->vals["predicate"] = c.rest()[0]->s; sync(c.self()); return Val(); });
    Reg((k + "_setDescription").c_str(), [](Call& c) -> Val { c.self()->vals["description"] = c.rest()[0]->s; sync(c.self()); return Val(); });
    Reg((k + "_getTriplet").c_str(), [](Call& c) -> Val {
      Obj* d = c.self();
      Obj* t = sub(d, "triplet", "CRDFTriplet");
      Obj* a = annotated(d);
      Graph g;
      if (a) annotationGraph(a, g);
      t->vals["subject"] = a ? g.root : std::string();
      t->vals["predicate"] = predicateUri(d);
      t->vals["object"] = uriOf(ro(d));
      t->vals["owner"] = a ? Val(a) : Val();
      return t;
    });
    Reg((k + "_clearInvalidEntries").c_str(), [](Call& c) -> Val {
      Obj* r = ro(c.self());
      Obj* e = resourceOfObject(r);
      if (!e || !validId(e, getStr(r, "id"))) r->vals["displayName"] = std::string(), r->vals["id"] = std::string();
      sync(c.self());
      return Val();
    });
  }
  return true;
}();

// The MIRIAM information of an object: one description or reference for each item of its annotation.
static Reg allocInfo("CAnnotation_allocateMiriamInfo", [](Call& c) -> Val {
  Obj* a = c.objArg(0);
  if (!annotatable(a)) return Val();
  if (Obj* old = ptr(a->vals["miriamInfo"])) destroy(old);
  Obj* info = sub(a, "miriamInfo", "CMIRIAMInfo");
  Graph g;
  annotationGraph(a, g);
  for (auto& x : g.t) {
    if (x.s != g.root || x.literal || !g.blank(x.o)) continue;
    bool ref = x.p == DCTERMS + "bibliographicCitation";
    if (!ref && x.p.rfind(BQBIOL, 0) != 0 && x.p.rfind(BQMODEL, 0) != 0) continue;
    for (auto& y : g.t) {
      if (y.s != x.o || y.p != RDF_NS + "li") continue;
      Obj* d = make(ref ? "CReference" : "CBiologicalDescription", "", info);
      d->vals["predicate"] = predicateWords(x.p);
      std::string id;
      Obj* e = resourceAt(resources(), resourceOf(resources(), y.o, &id));
      ro(d)->vals["displayName"] = e ? getStr(e, "displayName") : std::string();
      ro(d)->vals["id"] = id;
      for (auto& z : g.t) if (z.s == y.o && z.p == DCTERMS + "description") d->vals["description"] = z.o;
      d->vals["written"] = x.p + "\n" + y.o;
    }
  }
  return info;
});
static Reg freeInfo("CAnnotation_freeMiriamInfo", [](Call& c) -> Val {
  if (Obj* a = c.objArg(0)) if (Obj* info = ptr(a->vals["miriamInfo"])) destroy(info);
  return Val();
});

}  // namespace wx
