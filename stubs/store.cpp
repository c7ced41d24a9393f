// Stand-in of the native WELTAVEX engine (not the engine itself): the object store, the runtime
// callbacks that the P/Invoke class registers, and the generic rules that give each entry point the
// behaviour its name says. Computations are handlers registered by name in the other files.
#include "store.h"

#include <cstdlib>
#include <cstring>
#include <algorithm>
#include <cctype>
#include <fstream>
#include <sstream>
#include <mutex>
#include <unordered_map>
#include <unordered_set>

namespace wx {

// ---------------------------------------------------------------- runtime callbacks
typedef void (*ExceptionCb)(const char*);
typedef void (*ExceptionArgCb)(const char*, const char*);
typedef char* (*StringCb)(const char*);
static ExceptionCb exceptionCbs[Argument];
static ExceptionArgCb exceptionArgCbs[3];
static StringCb stringCb = nullptr;
static Call* current = nullptr;

void raise(Error kind, const std::string& message, const std::string& param) {
  if (current) {
    if (current->failed) return;
    current->failed = true;
    // a wrapper that never checks would leave the exception to surface at an unrelated later call
    if (!current->checks) return;
  }
  if (kind >= Argument) {
    if (exceptionArgCbs[kind - Argument]) exceptionArgCbs[kind - Argument](message.c_str(), param.c_str());
  } else if (exceptionCbs[kind]) {
    exceptionCbs[kind](message.c_str());
  }
}

bool readFile(const std::string& path, std::string& text) {
  std::ifstream f(path, std::ios::binary);
  if (!f) return false;
  std::stringstream s;
  s << f.rdbuf();
  text = s.str();
  return true;
}

std::string dirOf(const std::string& file) {
  auto s = file.rfind('/');
  return s == std::string::npos ? std::string(".") : file.substr(0, s);
}

char* managedString(const std::string& s) {
  return stringCb ? stringCb(s.c_str()) : strdup(s.c_str());
}

// ---------------------------------------------------------------- values
double num(const Val& v) {
  if (auto p = std::get_if<double>(&v)) return *p;
  if (auto p = std::get_if<long long>(&v)) return (double)*p;
  if (auto p = std::get_if<bool>(&v)) return *p ? 1 : 0;
  if (auto p = std::get_if<std::string>(&v)) return strtod(p->c_str(), nullptr);
  return 0;
}
long long integer(const Val& v) {
  if (auto p = std::get_if<long long>(&v)) return *p;
  return (long long)num(v);
}
bool truth(const Val& v) {
  if (auto p = std::get_if<bool>(&v)) return *p;
  if (auto p = std::get_if<Obj*>(&v)) return *p != nullptr;
  if (auto p = std::get_if<std::string>(&v)) return !p->empty() && *p != "false" && *p != "0";
  return num(v) != 0;
}
std::string str(const Val& v) {
  if (auto p = std::get_if<std::string>(&v)) return *p;
  if (auto p = std::get_if<bool>(&v)) return *p ? "true" : "false";
  if (auto p = std::get_if<long long>(&v)) return std::to_string(*p);
  if (auto p = std::get_if<double>(&v)) {
    char b[64];
    snprintf(b, sizeof b, "%.17g", *p);
    return b;
  }
  if (auto p = std::get_if<Obj*>(&v)) return *p ? cn(*p) : "";
  return "";
}
Obj* ptr(const Val& v) {
  if (auto p = std::get_if<Obj*>(&v)) return live(*p);
  return nullptr;
}
double getNum(const Obj* o, const std::string& k, double def) {
  auto it = o->vals.find(k);
  return it == o->vals.end() ? def : num(it->second);
}
std::string getStr(const Obj* o, const std::string& k, const std::string& def) {
  auto it = o->vals.find(k);
  return it == o->vals.end() ? def : str(it->second);
}

// ---------------------------------------------------------------- objects
static std::unordered_set<Obj*> objects;
static long long nextId = 0;

bool isA(const std::string& type, const std::string& base) {
  std::string t = type;
  for (int n = 0; n < 64 && !t.empty(); ++n) {
    if (t == base) return true;
    auto it = classParents.find(t);
    if (it == classParents.end()) return false;
    t = it->second;
  }
  return false;
}
bool isA(const Obj* o, const std::string& base) { return o && isA(o->type, base); }

Obj* make(const std::string& type, const std::string& name, Obj* parent) {
  Obj* o = new Obj;
  o->type = type;
  o->name = name;
  o->id = nextId++;
  objects.insert(o);
  if (parent) adopt(parent, o);
  return o;
}

Obj* live(void* p) {
  Obj* o = (Obj*)p;
  return (p && objects.count(o) && !o->dead) ? o : nullptr;
}

void detach(Obj* o) {
  Obj* p = o->parent;
  if (!p) return;
  p->children.erase(std::remove(p->children.begin(), p->children.end(), o), p->children.end());
  for (auto& l : p->lists) l.second.erase(std::remove(l.second.begin(), l.second.end(), o), l.second.end());
  for (auto& v : p->vals)
    if (auto q = std::get_if<Obj*>(&v.second))
      if (*q == o) v.second = std::monostate();
  o->parent = nullptr;
}

void adopt(Obj* parent, Obj* child, long long pos) {
  if (child->parent) detach(child);
  child->parent = parent;
  if (pos < 0 || pos > (long long)parent->children.size()) parent->children.push_back(child);
  else parent->children.insert(parent->children.begin() + pos, child);
}

// Objects are never freed, only marked dead, so a stale pointer is refused instead of read.
void destroy(Obj* o) {
  if (!live(o)) return;
  detach(o);
  o->dead = true;
  for (Obj* c : o->children) { c->parent = nullptr; destroy(c); }
  for (auto& l : o->lists) for (Obj* c : l.second) if (c->parent == o) { c->parent = nullptr; destroy(c); }
  for (auto& v : o->vals)
    if (auto q = std::get_if<Obj*>(&v.second))
      if (live(*q) && (*q)->parent == o) { (*q)->parent = nullptr; destroy(*q); }
}

Obj* copyObj(const Obj* src, Obj* parent) {
  Obj* o = make(src->type, src->name, nullptr);
  std::map<const Obj*, Obj*> done;
  done[src] = o;
  o->vals = src->vals;
  for (Obj* c : src->children) done[c] = copyObj(c, o);
  for (auto& l : src->lists)
    for (Obj* c : l.second) {
      Obj* k = (c->parent == src) ? (done.count(c) ? done[c] : copyObj(c, nullptr)) : c;
      if (c->parent == src && !done.count(c)) { k->parent = o; done[c] = k; }
      o->lists[l.first].push_back(k);
    }
  for (auto& v : o->vals)
    if (auto q = std::get_if<Obj*>(&v.second))
      if (live(*q) && (*q)->parent == src) {
        Obj* k = done.count(*q) ? done[*q] : copyObj(*q, nullptr);
        if (!k->parent) k->parent = o;
        v.second = k;
      }
  if (parent) adopt(parent, o);
  return o;
}

std::string key(const Obj* o) {
  std::string t = o->type;
  auto u = t.rfind('_');
  if (u != std::string::npos) t = t.substr(u + 1);
  if (t.size() > 1 && t[0] == 'C' && isupper((unsigned char)t[1])) t = t.substr(1);
  return t + "_" + std::to_string(o->id);
}

Obj* root(Obj* o) {
  while (o && o->parent) o = o->parent;
  return o;
}

static std::string escapeCN(const std::string& s) {
  std::string r;
  for (char ch : s) {
    if (ch == ',' || ch == '=' || ch == '\\' || ch == '[' || ch == ']') r += '\\';
    r += ch;
  }
  return r;
}

static std::string shortType(const std::string& t) {
  auto u = t.rfind('_');
  return u == std::string::npos ? t : t.substr(u + 1);
}

std::string cn(const Obj* o) {
  std::vector<const Obj*> path;
  for (const Obj* p = o; p; p = p->parent) path.push_back(p);
  std::string r = "CN=Root";
  for (auto it = path.rbegin() + 1; it < path.rend(); ++it)
    r += "," + shortType((*it)->type) + "=" + escapeCN((*it)->name) + "#" + std::to_string((*it)->id);
  return r;
}

std::vector<Obj*> owned(const Obj* o) {
  std::vector<Obj*> r;
  for (Obj* c : o->children) if (live(c)) r.push_back(c);
  for (auto& l : o->lists) for (Obj* c : l.second) if (live(c) && c->parent == o) r.push_back(c);
  for (auto& v : o->vals) if (Obj* c = ptr(v.second)) if (c->parent == o) r.push_back(c);
  return r;
}

std::vector<Obj*> allObjects(Obj* root) {
  std::vector<Obj*> r{root};
  std::unordered_set<Obj*> seen{root};
  for (size_t i = 0; i < r.size(); ++i)
    for (Obj* c : owned(r[i])) if (seen.insert(c).second) r.push_back(c);
  return r;
}

static std::vector<Obj*> related(Obj* o) {
  std::vector<Obj*> r(o->children.begin(), o->children.end());
  for (auto& l : o->lists) for (Obj* c : l.second) r.push_back(c);
  for (auto& v : o->vals) if (Obj* c = ptr(v.second)) if (c->parent == o) r.push_back(c);
  return r;
}

Obj* resolveCN(Obj* from, const std::string& s) {
  Obj* o = root(from);
  if (!o || s.rfind("CN=Root", 0) != 0) return nullptr;
  size_t i = 7;
  while (i < s.size()) {
    if (s[i] != ',') return nullptr;
    size_t j = ++i;
    std::string part;
    while (j < s.size() && s[j] != ',') {
      if (s[j] == '\\' && j + 1 < s.size()) ++j;
      part += s[j++];
    }
    // a part is Type=Name#id; the id is what the store gave the object
    auto h = part.rfind('#');
    if (h == std::string::npos) return nullptr;
    long long id = atoll(part.c_str() + h + 1);
    Obj* next = nullptr;
    for (Obj* c : related(o)) if (c->id == id) { next = c; break; }
    if (!next) return nullptr;
    o = next;
    i = j;
  }
  return o;
}

Obj* findChild(const Obj* o, const std::string& name, const std::string& type) {
  for (Obj* c : o->children)
    if (!c->dead && c->name == name && (type.empty() || isA(c, type))) return c;
  return nullptr;
}

Obj* sub(Obj* o, const std::string& value, const std::string& type) {
  Obj* s = ptr(o->vals[value]);
  if (!s) {
    s = make(type, value);
    s->parent = o;
    o->vals[value] = s;
  }
  return s;
}

// ---------------------------------------------------------------- calls
Val Arg::val() const {
  switch (k) {
    case 'p': return null ? Val() : Val((Obj*)p);
    case 's': return s;
    case 'b': return i != 0;
    case 'd': return d;
    default: return i;
  }
}

static bool isClassToken(const std::string& t) {
  return classParents.count(t) > 0;
}

Call::Call(const char* n, char r, const char* h, bool k) : name(n), hint(h), ret(r), checks(k) {
  std::string s = name;
  if (s.rfind("new_", 0) == 0) { method = "new"; s = s.substr(4); }
  else if (s.rfind("delete_", 0) == 0) { method = "delete"; s = s.substr(7); }
  auto sw = s.find("__SWIG_");
  if (sw != std::string::npos) s = s.substr(0, sw);
  std::vector<std::string> tok;
  size_t b = 0;
  for (size_t i = 0; i <= s.size(); ++i)
    if (i == s.size() || s[i] == '_') { tok.push_back(s.substr(b, i - b)); b = i + 1; }
  cls = tok[0];
  size_t t = 1;
  while (t + (method.empty() ? 1 : 0) < tok.size() && isClassToken(tok[t])) cls += "_" + tok[t++];
  if (method.empty()) {
    for (; t < tok.size(); ++t) method += (method.empty() ? "" : "_") + tok[t];
  }
}

void Call::add(char k, void* p, const char* n) {
  Arg x; x.k = k; x.name = n; x.p = p; x.null = (p == nullptr);
  a.push_back(x);
}
void Call::add(char k, const char* s, const char* n) {
  Arg x; x.k = k; x.name = n; x.null = (s == nullptr); x.s = s ? s : "";
  a.push_back(x);
}
void Call::add(char k, unsigned int v, const char* n) {
  Arg x; x.k = k; x.name = n; x.i = v;
  a.push_back(x);
}
void Call::add(char k, int v, const char* n) {
  Arg x; x.k = k; x.name = n; x.i = v;
  a.push_back(x);
}
void Call::add(char k, double v, const char* n) {
  Arg x; x.k = k; x.name = n; x.d = v;
  a.push_back(x);
}

Obj* Call::self() const {
  for (auto& x : a) if (x.name == "self") return live(x.p);
  return nullptr;
}
std::vector<const Arg*> Call::rest() const {
  std::vector<const Arg*> r;
  for (auto& x : a) if (x.name != "self") r.push_back(&x);
  return r;
}
const Arg* Call::arg(const std::string& n) const {
  for (auto& x : a) if (x.name == n) return &x;
  return nullptr;
}
Obj* Call::objArg(size_t i) const {
  auto r = rest();
  return (i < r.size() && r[i]->k == 'p') ? live(r[i]->p) : nullptr;
}

static std::unordered_map<std::string, Handler>& handlers() {
  static std::unordered_map<std::string, Handler> h;
  return h;
}
Reg::Reg(const char* name, Handler h) { handlers()[name] = h; }

// One call at a time: the wrappers' finalizers delete objects from another thread, and may do so
// after static destruction, so the lock is never destroyed.
static std::recursive_mutex& storeLock = *new std::recursive_mutex;

void* retPtr(const Val& v) {
  std::lock_guard<std::recursive_mutex> lock(storeLock);
  if (auto p = std::get_if<Obj*>(&v)) return live(*p);
  return nullptr;
}
char* retStr(const Val& v) { return managedString(str(v)); }
unsigned int retBool(const Val& v) { return truth(v) ? 1 : 0; }
long long retInt(const Val& v) { return integer(v); }
double retDouble(const Val& v) { return num(v); }

Val dispatch(Call& c) {
  std::lock_guard<std::recursive_mutex> lock(storeLock);
  Call* outer = current;
  current = &c;
  Val r;
  if (c.arg("self") && !c.self() && c.method != "delete") {
    raise(NullReference, "the object of " + c.name + " is null or deleted");
    current = outer;
    return c.ret == 's' ? Val(std::string()) : Val();
  }
  auto& h = handlers();
  auto it = h.find(c.name);
  if (it == h.end()) {
    for (std::string t = c.cls; !t.empty() && it == h.end();) {
      it = h.find(t + "_" + c.method);
      auto p = classParents.find(t);
      t = (p == classParents.end()) ? "" : p->second;
    }
  }
  if (it == h.end()) it = h.find("*_" + c.method);
  r = (it != h.end()) ? it->second(c) : generic(c);
  current = outer;
  return r;
}

}  // namespace wx

using namespace wx;

extern "C" WX_EXPORT void SWIGRegisterExceptionCallbacks_WELTAVEX(ExceptionCb application, ExceptionCb arithmetic,
    ExceptionCb divideByZero, ExceptionCb indexOutOfRange, ExceptionCb invalidCast, ExceptionCb invalidOperation,
    ExceptionCb io, ExceptionCb nullReference, ExceptionCb outOfMemory, ExceptionCb overflow, ExceptionCb system) {
  ExceptionCb cbs[Argument] = {application, arithmetic, divideByZero, indexOutOfRange, invalidCast, invalidOperation,
                         io, nullReference, outOfMemory, overflow, system};
  memcpy(exceptionCbs, cbs, sizeof cbs);
}

extern "C" WX_EXPORT void SWIGRegisterExceptionArgumentCallbacks_WELTAVEX(ExceptionArgCb argument,
    ExceptionArgCb argumentNull, ExceptionArgCb argumentOutOfRange) {
  exceptionArgCbs[0] = argument;
  exceptionArgCbs[1] = argumentNull;
  exceptionArgCbs[2] = argumentOutOfRange;
}

extern "C" WX_EXPORT void SWIGRegisterStringCallback_WELTAVEX(StringCb cb) { stringCb = cb; }

extern "C" WX_EXPORT char* WELTAVEX_concreteType(void* p) {
  Obj* o = live(p);
  return managedString(o ? o->type : "");
}
