// Stand-in of the native WELTAVEX engine (not the engine itself): COMBINE archives (a zip, through
// libzip, with a manifest, the stand-in's model file, the SBML model, the SED-ML and data files)
// and the plain zip of exportShinyArchive.
#include "opt.h"
#include "reports.h"

#include <libxml/parser.h>
#include <zip.h>

#include <cstring>
#include <fstream>

namespace wx {

static const char* OMEX = "http://identifiers.org/combine.specifications/";

bool readZip(const std::string& path, std::map<std::string, std::string>& entries) {
  int err = 0;
  zip_t* z = zip_open(path.c_str(), ZIP_RDONLY, &err);
  if (!z) return false;
  bool ok = true;
  for (zip_int64_t i = 0; ok && i < zip_get_num_entries(z, 0); ++i) {
    zip_stat_t st;
    zip_file_t* f = zip_stat_index(z, i, 0, &st) == 0 ? zip_fopen_index(z, i, 0) : nullptr;
    std::string data(f ? st.size : 0, '\0');
    ok = f && zip_fread(f, &data[0], st.size) == (zip_int64_t)st.size;
    if (f) zip_fclose(f);
    entries[st.name] = data;
  }
  zip_close(z);
  return ok;
}

static std::string format(const std::string& loc) {
  auto ends = [&](const char* e) { return loc.size() >= strlen(e) && loc.compare(loc.size() - strlen(e), std::string::npos, e) == 0; };
  if (ends(".wvx")) return "application/x-weltavex";
  if (ends(".sedml")) return std::string(OMEX) + "sed-ml";
  if (ends("manifest.xml")) return std::string(OMEX) + "omex-manifest";
  if (ends(".xml")) return std::string(OMEX) + "sbml";
  return ends(".csv") ? "text/csv" : "text/plain";
}

// the formats that the archive's manifest gives its entries, by location without "./"
static std::map<std::string, std::string> manifest(const std::map<std::string, std::string>& e) {
  std::map<std::string, std::string> r;
  auto it = e.find("manifest.xml");
  xmlDoc* x = it == e.end() ? nullptr : xmlReadMemory(it->second.data(), (int)it->second.size(), "manifest.xml", nullptr, XML_PARSE_NONET | XML_PARSE_NOERROR | XML_PARSE_NOWARNING);
  for (xmlNode* c = x && xmlDocGetRootElement(x) ? xmlDocGetRootElement(x)->children : nullptr; c; c = c->next) {
    if (c->type != XML_ELEMENT_NODE) continue;
    xmlChar *l = xmlGetProp(c, (const xmlChar*)"location"), *f = xmlGetProp(c, (const xmlChar*)"format");
    std::string loc = l ? (const char*)l : "";
    if (loc.rfind("./", 0) == 0) loc = loc.substr(2);
    if (!loc.empty() && f) r[loc] = (const char*)f;
    xmlFree(l), xmlFree(f);
  }
  xmlFreeDoc(x);
  for (auto& p : e) if (!r.count(p.first)) r[p.first] = format(p.first);
  return r;
}

static std::string entryOf(const std::map<std::string, std::string>& e, const std::string& kind) {
  for (auto& f : manifest(e)) if (e.count(f.first) && f.second.find(kind) != std::string::npos) return f.first;
  return "";
}
std::string sedmlEntry(const std::map<std::string, std::string>& e) { return entryOf(e, "sed-ml"); }

static bool writeZip(const std::string& path, std::map<std::string, std::string> e, bool withManifest) {
  if (withManifest) {
    e.erase("manifest.xml");
    std::string m = "<?xml version=\"1.0\" encoding=\"UTF-8\"?>\n<omexManifest xmlns=\"" + std::string(OMEX) +
                    "omex-manifest\">\n  <content location=\".\" format=\"" + OMEX + "omex\"/>\n";
    m += "  <content location=\"./manifest.xml\" format=\"" + std::string(OMEX) + "omex-manifest\"/>\n";
    for (auto& p : e)
      m += "  <content location=\"./" + p.first + "\" format=\"" + format(p.first) + "\"" +
           (format(p.first) == "application/x-weltavex" ? " master=\"true\"" : "") + "/>\n";
    e["manifest.xml"] = m + "</omexManifest>\n";
  }
  int err = 0;
  zip_t* z = zip_open(path.c_str(), ZIP_CREATE | ZIP_TRUNCATE, &err);
  if (!z) return false;
  for (auto& p : e) {
    zip_source_t* s = zip_source_buffer(z, p.second.data(), p.second.size(), 0);
    if (!s || zip_file_add(z, p.first.c_str(), s, ZIP_FL_OVERWRITE | ZIP_FL_ENC_UTF_8) < 0) {
      if (s) zip_source_free(s);
      zip_discard(z);
      return false;
    }
  }
  return zip_close(z) == 0;
}

static std::string clean(std::string loc) {
  while (loc.rfind("./", 0) == 0 || loc.rfind("/", 0) == 0) loc = loc.substr(loc[0] == '.' ? 2 : 1);
  return loc;
}

// the data files of the data model's experiments
static void addData(Obj* dm, std::map<std::string, std::string>& e) {
  std::string text;
  for (Obj* o : allObjects(dm)) {
    std::string f = isA(o, "CExperiment") ? experimentFile(o) : "";
    if (!f.empty() && readFile(f, text)) e["data/" + f.substr(f.rfind('/') + 1)] = text;
  }
}

static bool flag(Call& c, const char* name, bool def) {
  const Arg* a = c.arg(name);
  return a ? a->i != 0 : def;
}
static long long number(Call& c, const char* name, long long def) {
  const Arg* a = c.arg(name);
  return a ? a->i : def;
}

static bool refuse(Call& c, const std::string& f) {
  if (c.arg("fileName")->null) { raise(ArgumentNull, "fileName is null", "fileName"); return true; }
  return !flag(c, "overwriteFile", false) && std::ifstream(f);
}

static Reg exportCombine("CDataModel_exportCombineArchive", [](Call& c) -> Val {
  std::string f = c.arg("fileName")->s;
  Obj* dm = c.self();
  if (refuse(c, f) || !modelOf(dm)) return false;
  std::map<std::string, std::string> e;
  bool sedml = flag(c, "includeSEDML", false);
  if (flag(c, "includeWELTAVEX", true)) e["model.wvx"] = saveDataModel(dm);
  if (flag(c, "includeSBML", true) || sedml)
    e["model.xml"] = writeSBML(dm, (int)number(c, "sbmlLevel", 3), (int)number(c, "sbmlVersion", 1));
  if (sedml)
    e["simulation.sedml"] = writeSedml(dm, "model.xml", (int)number(c, "sedmlLevel", 1), (int)number(c, "sedmlVersion", 4));
  if (flag(c, "includeData", true)) addData(dm, e);
  return !e.empty() && writeZip(f, e, true);
});

static Reg exportShiny("CDataModel_exportShinyArchive", [](Call& c) -> Val {
  std::string f = c.arg("fileName")->s;
  Obj* dm = c.self();
  if (refuse(c, f) || !modelOf(dm)) return false;
  std::map<std::string, std::string> e{{"model.xml", writeSBML(dm, 3, 1)}};
  if (flag(c, "includeWELTAVEX", true)) e["model.wvx"] = saveDataModel(dm);
  if (flag(c, "includeData", false)) addData(dm, e);
  return writeZip(f, e, false);
});

static Reg addFile("CDataModel_addWeltavexFileToArchive", [](Call& c) -> Val {
  Obj* a = c.objArg(0);
  if (!a) { raise(ArgumentNull, "archive is null", "archive"); return Val(); }
  std::map<std::string, std::string> e;
  std::string f = getStr(a, "fileName");
  readZip(f, e);
  const Arg* t = c.arg("targetName");
  e[clean(t && !t->s.empty() ? t->s : "model.wvx")] = saveDataModel(c.self());
  if (!writeZip(f, e, true)) raise(IO, "the archive " + f + " cannot be written");
  return Val();
});

static Reg openCombine("CDataModel_openCombineArchive", [](Call& c) -> Val {
  std::map<std::string, std::string> e;
  Obj* dm = c.self();
  if (!readZip(c.arg("fileName")->s, e)) return false;
  std::string own = entryOf(e, "x-weltavex"), sed = sedmlEntry(e), sbml = entryOf(e, "sbml"), err;
  Obj* opts = nullptr;
  if (const Arg* o = c.arg("pOptions")) opts = live(o->p);
  if (!own.empty() && !loadDataModel(dm, e[own])) return false;
  if (!sed.empty()) {
    Obj* doc = parseSedml(e[sed]);
    Fetch fetch = [&](const std::string& loc, std::string& text) {
      auto it = e.find(clean(loc));
      return it != e.end() && (text = it->second, true);
    };
    bool ok = doc && importSedml(dm, doc, fetch, opts, flag(c, "deleteOldData", true), !own.empty());
    if (doc) destroy(doc);
    if (!ok) return false;
  } else if (own.empty() && (sbml.empty() || !readSBML(dm, e[sbml], err))) {
    return false;
  }
  return true;
});

}  // namespace wx
