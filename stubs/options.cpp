// Stand-in of the native WELTAVEX engine (not the engine itself): the process options. init reads the
// arguments it is given (--name=value, --name, -- ends the options; the rest are non-options) and the
// paths come from those options, else from the real environment of the process.
#include "store.h"

#include <cstdlib>
#include <fstream>
#include <unistd.h>

namespace wx {

static std::map<std::string, std::string> options;

static Obj* nonOptions() {
  static Obj* v = nullptr;
  if (!live(v)) v = make("StringStdVector");
  return v;
}

static std::string env(const std::string& name) {
  const char* v = getenv(name.c_str());
  return v ? v : "";
}

static std::string option(const std::string& name, const std::string& fallback) {
  auto it = options.find(name);
  return it != options.end() ? it->second : fallback;
}

static void cleanup() {
  options.clear();
  Obj* v = nonOptions();
  while (!v->children.empty()) destroy(v->children.back());
}

// argv may be left out: then the first argc words of the process's own command line are read
static Reg init("COptions_init", [](Call& c) -> Val {
  cleanup();
  const Arg* argc = c.arg("argc");
  const Arg* argv = c.arg("argv");
  std::vector<std::string> args;
  if (argv && !argv->null) {
    for (long long i = 0; i < argc->i; ++i) args.push_back(((char**)argv->p)[i] ? ((char**)argv->p)[i] : "");
  } else if (argc) {
    std::ifstream in("/proc/self/cmdline");
    for (std::string w; (long long)args.size() < argc->i && std::getline(in, w, '\0');) args.push_back(w);
  }
  bool opts = true;
  for (size_t i = 1; i < args.size(); ++i) {
    const std::string& a = args[i];
    if (opts && a == "--") { opts = false; continue; }
    if (opts && a.size() > 2 && a.compare(0, 2, "--") == 0) {
      auto eq = a.find('=');
      if (eq == std::string::npos) options[a.substr(2)] = "true";
      else options[a.substr(2, eq - 2)] = a.substr(eq + 1);
    } else {
      Obj* e = make("value", a, nonOptions());
      e->vals["value"] = a;
    }
  }
  return Val();
});

static Reg clean("COptions_cleanup", [](Call&) -> Val { cleanup(); return Val(); });

static Reg isSet("COptions_isSet", [](Call& c) -> Val {
  if (c.rest()[0]->null) { raise(ArgumentNull, "name is null", "name"); return false; }
  return options.count(c.rest()[0]->s) > 0;
});

static Reg getEnv("COptions_getEnvironmentVariable", [](Call& c) -> Val {
  if (c.rest()[0]->null) { raise(ArgumentNull, "name is null", "name"); return std::string(); }
  return env(c.rest()[0]->s);
});

static Reg getNonOptions("COptions_getNonOptions", [](Call&) -> Val { return nonOptions(); });
static Reg getHome("COptions_getHome", [](Call&) -> Val { return option("home", env("HOME")); });
static Reg getTemp("COptions_getTemp", [](Call&) -> Val {
  return option("tmp", env("TMPDIR").empty() ? "/tmp" : env("TMPDIR"));
});
static Reg getPWD("COptions_getPWD", [](Call&) -> Val {
  char b[4096];
  return std::string(getcwd(b, sizeof b) ? b : "");
});
static std::string configDir() { return option("configdir", option("home", env("HOME")) + "/.weltavex"); }
static Reg getConfigDir("COptions_getConfigDir", [](Call&) -> Val { return configDir(); });
static Reg getConfigFile("COptions_getConfigFile", [](Call&) -> Val {
  return option("configfile", configDir() + "/weltavex.cfg");
});
static Reg getDir("COptions_getWeltavexDir", [](Call&) -> Val { return option("weltavexdir", env("WELTAVEX_DIR")); });

}  // namespace wx
