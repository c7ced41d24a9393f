// Stand-in of the native WELTAVEX engine (not the engine itself): the stand-in's own model file. It
// writes the whole data model (every object it owns, with names, values, lists and links) as lines
// of text, and reads back what it wrote; the CDataModel calls that save, load and add models.
#include "model.h"

#include <fstream>
#include <set>
#include <sstream>

namespace wx {

static const char* HEADER = "WELTAVEX model file 1";

static std::string esc(const std::string& s) {
  std::string r;
  for (char ch : s) {
    if (ch == '\\') r += "\\\\";
    else if (ch == '\n') r += "\\n";
    else if (ch == '\r') r += "\\r";
    else r += ch;
  }
  return r;
}
static std::string unesc(const std::string& s) {
  std::string r;
  for (size_t i = 0; i < s.size(); ++i) {
    if (s[i] != '\\' || i + 1 == s.size()) { r += s[i]; continue; }
    char n = s[++i];
    r += n == 'n' ? '\n' : n == 'r' ? '\r' : n;
  }
  return r;
}

std::string saveDataModel(Obj* dm) {
  auto all = allObjects(dm);
  std::map<Obj*, size_t> ix;
  for (size_t i = 0; i < all.size(); ++i) ix[all[i]] = i;
  auto idx = [&](Obj* o) { return ix.count(o) ? std::to_string(ix[o]) : std::string("-1"); };
  std::ostringstream out;
  out << HEADER << "\n";
  for (size_t i = 0; i < all.size(); ++i) {
    Obj* o = all[i];
    out << "O " << i << " " << o->id << " " << o->type << " " << (i ? idx(o->parent) : "-1") << " " << esc(o->name) << "\n";
    for (auto& v : o->vals) {
      const Val& x = v.second;
      char k = std::holds_alternative<bool>(x) ? 'b' : std::holds_alternative<long long>(x) ? 'l'
             : std::holds_alternative<double>(x) ? 'd' : std::holds_alternative<std::string>(x) ? 's'
             : std::holds_alternative<Obj*>(x) ? 'p' : 'n';
      if (k == 'p' && !ix.count(ptr(x))) continue;
      out << "V " << i << " " << v.first << " " << k << " " << (k == 'p' ? idx(ptr(x)) : k == 'n' ? "" : esc(str(x))) << "\n";
    }
    for (auto& l : o->lists) {
      out << "L " << i << " " << l.first;
      for (Obj* c : l.second) if (ix.count(c)) out << " " << ix[c];
      out << "\n";
    }
    if (!o->children.empty()) {
      out << "C " << i;
      for (Obj* c : o->children) if (ix.count(c)) out << " " << ix[c];
      out << "\n";
    }
  }
  return out.str();
}

// Common names in strings carry the store's ids; the loaded objects get new ones.
static std::string remapIds(const std::string& s, const std::map<long long, long long>& ids) {
  if (s.find("CN=Root") == std::string::npos) return s;
  std::string r;
  for (size_t i = 0; i < s.size(); ++i) {
    r += s[i];
    if (s[i] != '#' || i + 1 >= s.size() || !isdigit((unsigned char)s[i + 1])) continue;
    size_t j = i + 1;
    while (j < s.size() && isdigit((unsigned char)s[j])) ++j;
    long long old = atoll(s.substr(i + 1, j - i - 1).c_str());
    auto it = ids.find(old);
    r += std::to_string(it == ids.end() ? old : it->second);
    i = j - 1;
  }
  return r;
}

static void clearContent(Obj* dm) {
  for (Obj* c : owned(dm)) destroy(c);
  dm->vals.clear();
  dm->lists.clear();
  dm->children.clear();
}

bool loadDataModel(Obj* dm, const std::string& text) {
  std::istringstream in(text);
  std::string line;
  if (!std::getline(in, line) || line != HEADER) return false;
  std::vector<std::string> lines;
  while (std::getline(in, line)) lines.push_back(line);
  std::vector<Obj*> objs;
  std::vector<long long> parents;
  std::map<long long, long long> ids;
  Obj tmp;
  for (auto& l : lines) {
    if (l.rfind("O ", 0) != 0) continue;
    std::istringstream s(l.substr(2));
    size_t i;
    long long id, parent;
    std::string type, name;
    if (!(s >> i >> id >> type >> parent) || i != objs.size()) return false;
    std::getline(s, name);
    Obj* o = i ? make(type, unesc(name.empty() ? name : name.substr(1))) : &tmp;
    ids[id] = i ? o->id : dm->id;
    objs.push_back(o);
    parents.push_back(parent);
  }
  if (objs.empty()) return false;
  auto at = [&](long long i) { return i >= 0 && i < (long long)objs.size() ? (i ? objs[i] : dm) : nullptr; };
  std::map<std::string, Val> rootVals;
  std::map<std::string, std::vector<Obj*>> rootLists;
  std::vector<Obj*> rootChildren;
  for (auto& l : lines) {
    std::istringstream s(l.substr(2));
    long long i;
    s >> i;
    Obj* o = i ? at(i) : &tmp;
    if (!o) return false;
    if (l[0] == 'V') {
      std::string k, kind, v;
      s >> k >> kind;
      std::getline(s, v);
      v = unesc(v.empty() ? v : v.substr(1));
      Val x;
      if (kind == "b") x = v == "true";
      else if (kind == "l") x = atoll(v.c_str());
      else if (kind == "d") x = strtod(v.c_str(), nullptr);
      else if (kind == "s") x = remapIds(v, ids);
      else if (kind == "p") x = at(atoll(v.c_str()));
      o->vals[k] = x;
    } else if (l[0] == 'L' || l[0] == 'C') {
      std::string name;
      if (l[0] == 'L') s >> name;
      auto& v = l[0] == 'L' ? o->lists[name] : o->children;
      for (long long j; s >> j;) if (Obj* c = at(j)) v.push_back(c);
    }
  }
  for (size_t i = 1; i < objs.size(); ++i) objs[i]->parent = at(parents[i]);
  clearContent(dm);
  dm->vals = tmp.vals;
  dm->lists = tmp.lists;
  dm->children = tmp.children;
  return true;
}

// ---------------------------------------------------------------- CDataModel calls

// Own format or SBML, by what the text holds.
static bool loadText(Obj* dm, const std::string& text, const std::string& file, const std::string& dir) {
  std::string err;
  if (text.rfind(HEADER, 0) == 0) {
    if (!loadDataModel(dm, text)) return false;
    dm->vals["contentType"] = 0LL;
  } else if (!readSBML(dm, text, err)) {
    return false;
  } else {
    dm->vals["sBMLFileName"] = file;
  }
  dm->vals["fileName"] = integer(dm->vals["contentType"]) == 0 ? file : std::string();
  dm->vals["referenceDirectory"] = dir;
  return true;
}

static Val loadFile(Call& c) {
  std::string text, name = c.rest()[0]->s;
  return readFile(name, text) && loadText(c.self(), text, name, dirOf(name));
}
static Reg loadModel("CDataModel_loadModel", loadFile);
static Reg loadFromFile("CDataModel_loadFromFile", loadFile);
static Val loadString(Call& c) {
  auto a = c.rest();
  return loadText(c.self(), a[0]->s, "", a.size() > 1 ? a[1]->s : std::string());
}
static Reg loadModelString("CDataModel_loadModelFromString", loadString);
static Reg loadFromString("CDataModel_loadFromString", loadString);

static Reg saveString("CDataModel_saveModelToString", [](Call& c) -> Val { return saveDataModel(c.self()); });
static Reg saveFile("CDataModel_saveModel", [](Call& c) -> Val {
  auto a = c.rest();
  std::string name = a[0]->s;
  bool overwrite = false, autoSave = false;
  for (auto* x : a) {
    if (x->k == 'b' && x->name.find("verwrite") != std::string::npos) overwrite = x->i;
    if (x->k == 'b' && x->name.find("autoSave") != std::string::npos) autoSave = x->i;
  }
  if (!overwrite && std::ifstream(name)) return false;
  if (!autoSave) {
    c.self()->vals["fileName"] = name;
    c.self()->vals["referenceDirectory"] = dirOf(name);
  }
  std::ofstream f(name, std::ios::binary);
  return (bool)(f << saveDataModel(c.self()));
});

static Reg defaultName("CDataModel_getDefaultFileName", [](Call& c) -> Val {
  std::string f = getStr(c.self(), "fileName");
  if (f.empty()) f = getStr(c.self(), "sBMLFileName");
  if (f.empty()) f = "untitled";
  auto slash = f.rfind('/'), dot = f.rfind('.');
  if (dot != std::string::npos && (slash == std::string::npos || dot > slash)) f = f.substr(0, dot);
  return f + c.rest()[0]->s;
});

// A stream is an object holding its text in vals["text"].
static Reg contentType("CDataModel_contentType", [](Call& c) -> Val {
  Obj* s = c.objArg(0);
  if (!s) { raise(ArgumentNull, "null stream", "content"); return -1LL; }
  std::string t = getStr(s, "text");
  if (t.rfind(HEADER, 0) == 0) return 0LL;
  if (t.rfind("PK", 0) == 0) return 4LL;
  if (t.find("<sbml") != std::string::npos) return 2LL;
  if (t.find("<sedML") != std::string::npos) return 3LL;
  return 5LL;
});

// The model of the file joins the open one: its entities, reactions and events move over, their
// SBML ids renamed where they clash with the open model's, and their expressions read them by those ids.
static Reg addModel("CDataModel_addModel", [](Call& c) -> Val {
  Obj* m = modelOf(c.self());
  std::string text, name = c.rest()[0]->s;
  if (!m || !readFile(name, text)) return false;
  Obj* other = make("CDataModel");
  bool ok = loadText(other, text, name, dirOf(name));
  if (Obj* om = ok ? modelOf(other) : nullptr) {
    std::set<std::string> mine, all;
    for (Obj* o : allObjects(m)) mine.insert(getStr(o, "sBMLId"));
    for (Obj* o : allObjects(om)) all.insert(getStr(o, "sBMLId"));
    all.insert(mine.begin(), mine.end());
    auto rewriteAll = [&](int form) {
      std::string s;
      for (Obj* o : allObjects(om))
        for (const char* k : {"function", "expression", "initialExpression", "trigger", "delay"})
          if (!getStr(o, k).empty() && rewriteIn(om, isA(o, "CReaction") ? o : nullptr, getStr(o, k), form, s)) o->vals[k] = s;
    };
    rewriteAll(1);
    for (Obj* o : allObjects(om)) {
      std::string id = getStr(o, "sBMLId"), n = id;
      if (o == om || !mine.count(id) || id.empty()) continue;
      for (int i = 1; all.count(n); ++i) n = id + "_" + std::to_string(i);
      all.insert(n);
      o->vals["sBMLId"] = n;
    }
    rewriteAll(2);
    for (const char* l : {"Compartment", "Metabolite", "ModelValue", "Reaction", "Event"})
      for (Obj* o : om->lists[l]) { o->parent = m; m->lists[l].push_back(o); }
  }
  if (Obj* om = modelOf(other)) om->lists.clear();
  destroy(other);
  if (ok) updateValues(m);
  return ok;
});

}  // namespace wx
