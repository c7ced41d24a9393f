// Stand-in of the native WELTAVEX engine (not the engine itself): registered common names and rename
// handlers. Every registered name (vals "cn") follows renames of the objects it names; a Rename
// handler holds a function the stand-in calls as void(const char* oldCN, const char* newCN).
#include "model.h"

#include <algorithm>
#include <set>

namespace wx {

static bool enabled = true;
static std::vector<Obj*> handlers;
static std::set<Obj*> names;       // the registered common names
static std::set<Obj*> dataModels;  // the data models those names belong to

typedef void (*RenameFn)(const char*, const char*);

void notifyRename(const std::string& oldCN, const std::string& newCN) {
  if (!enabled || oldCN == newCN) return;
  for (Obj* n : std::vector<Obj*>(names.begin(), names.end())) {
    if (!live(n)) { names.erase(n); continue; }
    std::string s = getStr(n, "cn");
    if (s.rfind(oldCN, 0) == 0 && (s.size() == oldCN.size() || s[oldCN.size()] == ',')) {
      n->vals["cn"] = newCN + s.substr(oldCN.size());
      n->name = getStr(n, "cn");
    }
  }
  for (Obj* h : std::vector<Obj*>(handlers))
    if (live(h))
      if (auto fn = (RenameFn)(intptr_t)integer(h->vals["method"])) fn(oldCN.c_str(), newCN.c_str());
}

static Obj* registered(Obj* n, const std::string& text, Obj* context) {
  n->name = text;
  n->vals["cn"] = text;
  if (Obj* r = context ? root(context) : nullptr)
    if (isA(r, "CDataModel")) { n->vals["dataModel"] = r; dataModels.insert(r); }
  names.insert(n);
  return n;
}

static Reg newName("CRegisteredCommonName_new", [](Call& c) -> Val {
  auto r = c.rest();
  Obj* n = make("CRegisteredCommonName");
  if (r.empty()) return registered(n, "", nullptr);
  if (r[0]->k == 'p') {
    Obj* src = c.objArg(0);
    if (!src) { raise(ArgumentNull, "null common name", "src"); return Val(); }
    return registered(n, getStr(src, "cn"), ptr(src->vals["dataModel"]));
  }
  Obj* o = r.size() > 1 ? c.objArg(1) : nullptr;
  // from an object: its common name, or the text taken relative to it
  std::string text = r[0]->s;
  if (o && text.empty()) text = cn(o);
  return registered(n, text, o);
});

static Reg dataModel("CRegisteredCommonName_getDataModel", [](Call& c) -> Val {
  Obj* dm = ptr(c.self()->vals["dataModel"]);
  return dm ? Val(dm) : Val();
});
static Reg setEnabled("CRegisteredCommonName_setEnabled", [](Call& c) -> Val { enabled = c.rest()[0]->i != 0; return Val(); });
static Reg isEnabled("CRegisteredCommonName_isEnabled", [](Call&) -> Val { return enabled; });
static Reg handle("CRegisteredCommonName_handle", [](Call& c) -> Val {
  Obj* n = c.objArg(1);
  if (!n) { raise(ArgumentNull, "null common name", "newCN"); return Val(); }
  notifyRename(c.rest()[0]->s, getStr(n, "cn", n->name));
  return Val();
});
static Reg registerHandler("CRegisteredCommonName_registerHandler", [](Call& c) -> Val {
  Obj* h = c.objArg(0);
  if (h && std::find(handlers.begin(), handlers.end(), h) == handlers.end()) handlers.push_back(h);
  return Val();
});
static Reg deregisterHandler("CRegisteredCommonName_deregisterHandler", [](Call& c) -> Val {
  handlers.erase(std::remove(handlers.begin(), handlers.end(), c.objArg(0)), handlers.end());
  return Val();
});
static Reg newRename("CRegisteredCommonName_Rename_new", [](Call& c) -> Val {
  Obj* h = make("CRegisteredCommonName_Rename");
  h->vals["method"] = (long long)(intptr_t)c.rest()[0]->p;
  return h;
});

// Names with control characters or surrounding blanks: the characters become blanks, the blanks
// go, and the rename reaches the handlers.
static void sanitize(Obj* o, std::set<Obj*>& seen) {
  if (!live(o) || !seen.insert(o).second) return;
  std::string n = o->name;
  for (char& ch : n) if ((unsigned char)ch < 32) ch = ' ';
  n.erase(0, n.find_first_not_of(' '));
  n.erase(n.find_last_not_of(' ') + 1);
  if (n != o->name && !n.empty()) {
    std::string before = cn(o);
    o->name = n;
    notifyRename(before, cn(o));
  }
  for (Obj* c : owned(o)) sanitize(c, seen);
}

static Reg sanitizeNames("CRegisteredCommonName_sanitizeObjectNames", [](Call&) -> Val {
  std::set<Obj*> seen;
  for (Obj* dm : std::vector<Obj*>(dataModels.begin(), dataModels.end()))
    if (live(dm)) sanitize(dm, seen);
    else dataModels.erase(dm);
  return Val();
});

}  // namespace wx
