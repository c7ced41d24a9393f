// Stand-in of the native WELTAVEX engine (not the engine itself): versions (parts, text, comparisons,
// the library's own version from the build) and the settings of the update check. Nothing goes online.
#include "store.h"

#include <cctype>
#include <ctime>
#include <regex>

namespace wx {

static long long part(Obj* v, const char* k) { return integer(v->vals[k]); }
static int compare(Obj* a, Obj* b) {
  for (const char* k : {"versionMajor", "versionMinor", "versionDevel"})
    if (part(a, k) != part(b, k)) return part(a, k) < part(b, k) ? -1 : 1;
  return 0;
}

static void setParts(Call& c) {
  Obj* v = c.self();
  v->vals["comment"] = std::string();
  for (auto* a : c.rest()) {
    std::string k = a->name == "sourcesModified" ? "sourceModified" : a->name;
    if (k.size() == 5) k = "version" + std::string(1, (char)toupper(k[0])) + k.substr(1);
    v->vals[k] = a->val();
  }
}

// text form: major.minor.devel, then -comment if any, then + if the sources were modified
static bool parse(Obj* v, const std::string& s) {
  std::smatch m;
  if (!std::regex_match(s, m, std::regex(R"((\d+)\.(\d+)(?:\.(\d+))?(?:-([^+]*))?(\+)?)"))) return false;
  v->vals["versionMajor"] = std::stoll(m[1]);
  v->vals["versionMinor"] = std::stoll(m[2]);
  v->vals["versionDevel"] = m[3].matched ? std::stoll(m[3]) : 0LL;
  v->vals["comment"] = m[4].str();
  v->vals["sourceModified"] = m[5].matched;
  return true;
}

static Obj* own() {
  static Obj* v = nullptr;
  if (!live(v)) {
    v = make("CVersion", "WELTAVEX");
    parse(v, WELTAVEX_VERSION);
  }
  return v;
}

// the overloads that take the parts; the text overload below parses
static Reg setVersion("CVersion_setVersion", [](Call& c) -> Val { setParts(c); return Val(); });
static Reg fromText("CVersion_setVersion__SWIG_3", [](Call& c) -> Val {
  if (!parse(c.self(), c.rest()[0]->s)) raise(Argument, "not a version: " + c.rest()[0]->s, "version");
  return c.self();
});

static Reg text("CVersion_getVersion", [](Call& c) -> Val {
  Obj* v = c.self();
  std::string s = std::to_string(part(v, "versionMajor")) + "." + std::to_string(part(v, "versionMinor")) + "." +
                  std::to_string(part(v, "versionDevel"));
  if (!getStr(v, "comment").empty()) s += "-" + getStr(v, "comment");
  return truth(v->vals["sourceModified"]) ? s + "+" : s;
});

static Reg library("CVersion_VERSION_get", [](Call&) -> Val { return own(); });

// a file of the other version can be read when the major versions agree and it is not newer
static Reg compatible("CVersion_isCompatible", [](Call& c) -> Val {
  Obj* o = c.objArg(0);
  if (!o) { raise(ArgumentNull, "version is null", "version"); return false; }
  return part(o, "versionMajor") == part(c.self(), "versionMajor") && compare(o, c.self()) <= 0;
});

static Reg mayUpdate("CVersion_mayBeUpdated", [](Call& c) -> Val { return compare(c.self(), own()) < 0; });

// ---------------------------------------------------------------- update check settings
static std::string today() {
  char b[16];
  time_t t = time(nullptr);
  strftime(b, sizeof b, "%Y-%m-%d", gmtime(&t));
  return b;
}

static Reg needConfirm("CCheckForUpdates_needToConfirmCheckForUpdate",
                       [](Call& c) -> Val { return !truth(c.self()->vals["confirmedCheckForUpdate"]); });

static Reg setSkip("CCheckForUpdates_setSkipVersion", [](Call& c) -> Val {
  Obj* v = c.objArg(0);
  if (!v) { raise(ArgumentNull, "version is null", "version"); return Val(); }
  Obj* s = sub(c.self(), "skipVersion", "CVersion");
  for (const char* k : {"versionMajor", "versionMinor", "versionDevel"}) s->vals[k] = v->vals[k];
  return Val();
});

// a version is skipped when it is not newer than the version the user chose to skip
static bool skipped(Obj* self, Obj* v) {
  Obj* s = ptr(self->vals["skipVersion"]);
  return s && compare(v, s) <= 0;
}

static Reg skip("CCheckForUpdates_skipVersion", [](Call& c) -> Val {
  Obj* v = c.objArg(0);
  if (!v) { raise(ArgumentNull, "version is null", "version"); return false; }
  return skipped(c.self(), v);
});

static Reg checked("CCheckForUpdates_setChecked", [](Call& c) -> Val {
  c.self()->vals["lastChecked"] = today();
  return Val();
});

static Reg required("CCheckForUpdates_checkRequired", [](Call& c) -> Val {
  Obj* s = c.self();
  return truth(s->vals["enabled"]) && getStr(s, "lastChecked") < today() && !skipped(s, own());
});

}  // namespace wx
