// Stand-in of the native WELTAVEX engine (not the engine itself): a small XML reader and the RDF
// graph of MIRIAM annotations, read from and written to RDF/XML.
#include "annotation_rdf.h"

#include <cstring>
#include <functional>
#include <set>

namespace wx {

const std::string RDF_NS = "http://www.w3.org/1999/02/22-rdf-syntax-ns#";

static std::string unescape(const std::string& s) {
  std::string r;
  for (size_t i = 0; i < s.size(); ++i) {
    if (s[i] != '&') { r += s[i]; continue; }
    size_t e = s.find(';', i);
    std::string n = e == std::string::npos ? "" : s.substr(i + 1, e - i - 1);
    static const std::map<std::string, char> ent = {{"lt", '<'}, {"gt", '>'}, {"amp", '&'}, {"quot", '"'}, {"apos", '\''}};
    if (ent.count(n)) r += ent.at(n), i = e;
    else if (n.size() > 1 && n[0] == '#') r += (char)strtol(n.c_str() + (n[1] == 'x' ? 2 : 1), nullptr, n[1] == 'x' ? 16 : 10), i = e;
    else r += '&';
  }
  return r;
}

std::string xmlEscape(const std::string& s) {
  std::string r;
  for (char ch : s)
    r += ch == '<' ? "&lt;" : ch == '>' ? "&gt;" : ch == '&' ? "&amp;" : ch == '"' ? "&quot;" : std::string(1, ch);
  return r;
}

struct XmlReader {
  const std::string& s;
  size_t i = 0;
  bool skip(const char* open, const char* close) {
    if (s.compare(i, strlen(open), open) != 0) return false;
    size_t e = s.find(close, i);
    i = e == std::string::npos ? s.size() + 1 : e + strlen(close);
    return true;
  }
  void misc() {
    for (;;) {
      while (i < s.size() && isspace((unsigned char)s[i])) ++i;
      if (!skip("<?", "?>") && !skip("<!--", "-->") && !skip("<!DOCTYPE", ">")) return;
    }
  }
  std::string name() {
    size_t b = i;
    while (i < s.size() && !isspace((unsigned char)s[i]) && !strchr("/>=", s[i])) ++i;
    return s.substr(b, i - b);
  }
  std::unique_ptr<XmlNode> element() {
    if (i >= s.size() || s[i] != '<') return nullptr;
    ++i;
    auto n = std::make_unique<XmlNode>();
    n->name = name();
    if (n->name.empty()) return nullptr;
    for (;;) {
      while (i < s.size() && isspace((unsigned char)s[i])) ++i;
      if (i >= s.size()) return nullptr;
      if (s.compare(i, 2, "/>") == 0) { i += 2; return n; }
      if (s[i] == '>') { ++i; break; }
      std::string a = name();
      while (i < s.size() && isspace((unsigned char)s[i])) ++i;
      if (a.empty() || i >= s.size() || s[i] != '=') return nullptr;
      ++i;
      while (i < s.size() && isspace((unsigned char)s[i])) ++i;
      if (i >= s.size() || (s[i] != '"' && s[i] != '\'')) return nullptr;
      size_t e = s.find(s[i], i + 1);
      if (e == std::string::npos) return nullptr;
      n->attrs.emplace_back(a, unescape(s.substr(i + 1, e - i - 1)));
      i = e + 1;
    }
    for (;;) {
      size_t lt = s.find('<', i);
      if (lt == std::string::npos) return nullptr;
      n->text += unescape(s.substr(i, lt - i));
      i = lt;
      if (s.compare(i, 9, "<![CDATA[") == 0) {
        size_t e = s.find("]]>", i);
        if (e == std::string::npos) return nullptr;
        n->text += s.substr(i + 9, e - i - 9);
        i = e + 3;
      } else if (skip("<!--", "-->") || skip("<?", "?>")) {
        if (i > s.size()) return nullptr;
      } else if (s.compare(i, 2, "</") == 0) {
        i += 2;
        if (name() != n->name) return nullptr;
        while (i < s.size() && isspace((unsigned char)s[i])) ++i;
        if (i >= s.size() || s[i] != '>') return nullptr;
        ++i;
        return n;
      } else {
        auto k = element();
        if (!k) return nullptr;
        n->kids.push_back(std::move(k));
      }
    }
  }
};

std::unique_ptr<XmlNode> parseXml(const std::string& text) {
  XmlReader r{text};
  r.misc();
  auto n = r.element();
  if (!n) return nullptr;
  r.misc();
  return r.i == text.size() ? std::move(n) : nullptr;
}

// ---------------------------------------------------------------- RDF/XML to triples
using Scope = std::map<std::string, std::string>;

static Scope scoped(const XmlNode& e, Scope sc, Graph& g) {
  for (auto& a : e.attrs) {
    if (a.first == "xmlns") sc[""] = a.second;
    else if (a.first.rfind("xmlns:", 0) == 0) sc[a.first.substr(6)] = a.second, g.ns[a.first.substr(6)] = a.second;
  }
  return sc;
}
static std::string expand(const std::string& q, const Scope& sc) {
  auto c = q.find(':');
  std::string p = c == std::string::npos ? "" : q.substr(0, c);
  auto it = sc.find(p);
  return it == sc.end() ? "" : it->second + q.substr(c == std::string::npos ? 0 : c + 1);
}

struct RdfReader {
  Graph& g;
  bool ok = true;
  std::string attr(const XmlNode& e, const Scope& sc, const std::string& local) {
    for (auto& a : e.attrs) if (expand(a.first, sc) == RDF_NS + local) return a.second;
    return "";
  }
  bool hasAttr(const XmlNode& e, const Scope& sc, const std::string& local) {
    for (auto& a : e.attrs) if (expand(a.first, sc) == RDF_NS + local) return true;
    return false;
  }
  std::string node(const XmlNode& e, Scope sc) {
    sc = scoped(e, sc, g);
    std::string type = expand(e.name, sc);
    if (type.empty()) { ok = false; return ""; }
    std::string s = hasAttr(e, sc, "about") ? attr(e, sc, "about")
                  : hasAttr(e, sc, "nodeID") ? "_:" + attr(e, sc, "nodeID") : g.newBlank();
    if (type != RDF_NS + "Description") g.t.push_back({s, RDF_NS + "type", type});
    for (auto& a : e.attrs) {
      std::string p = expand(a.first, sc);
      if (!p.empty() && p.rfind(RDF_NS, 0) != 0 && a.first.rfind("xmlns", 0) != 0) g.t.push_back({s, p, a.second, true});
    }
    properties(e, sc, s);
    return s;
  }
  void properties(const XmlNode& e, const Scope& outer, const std::string& s) {
    for (auto& k : e.kids) {
      Scope sc = scoped(*k, outer, g);
      std::string p = expand(k->name, sc);
      if (p.empty()) { ok = false; return; }
      if (hasAttr(*k, sc, "resource")) g.t.push_back({s, p, attr(*k, sc, "resource")});
      else if (hasAttr(*k, sc, "nodeID")) g.t.push_back({s, p, "_:" + attr(*k, sc, "nodeID")});
      else if (attr(*k, sc, "parseType") == "Resource") {
        std::string b = g.newBlank();
        g.t.push_back({s, p, b});
        properties(*k, sc, b);
      } else if (!k->kids.empty()) {
        std::string o = node(*k->kids[0], sc);
        g.t.push_back({s, p, o});
      } else {
        g.t.push_back({s, p, k->text, true});
      }
    }
  }
};

static const XmlNode* findRdf(const XmlNode& e, const Scope& outer, Scope& sc, Graph& g) {
  Scope here = scoped(e, outer, g);
  if (expand(e.name, here) == RDF_NS + "RDF") { sc = here; return &e; }
  for (auto& k : e.kids)
    if (auto r = findRdf(*k, here, sc, g)) return r;
  return nullptr;
}

bool parseRdf(const std::string& text, Graph& g) {
  auto doc = parseXml(text);
  if (!doc) return false;
  g = Graph();
  Scope sc;
  const XmlNode* rdf = findRdf(*doc, Scope(), sc, g);
  if (!rdf) return false;
  RdfReader r{g};
  std::string first;
  for (auto& k : rdf->kids) {
    std::string s = r.node(*k, sc);
    if (first.empty() && !g.blank(s)) first = s;
  }
  g.root = g.guessRoot();
  if (g.root.empty()) g.root = first;
  return r.ok;
}

// ---------------------------------------------------------------- the graph
std::string Graph::newBlank(const std::string& wish) {
  std::set<std::string> used;
  for (auto& x : t) used.insert(x.s), used.insert(x.o);
  if (!wish.empty() && !used.count("_:" + wish)) return "_:" + wish;
  while (used.count("_:b" + std::to_string(next))) ++next;
  return "_:b" + std::to_string(next++);
}

// The root is the first resource that is a subject and never an object.
std::string Graph::guessRoot() const {
  std::set<std::string> objects;
  for (auto& x : t) if (!x.literal) objects.insert(x.o);
  for (auto& x : t) if (!blank(x.s) && !objects.count(x.s)) return x.s;
  return "";
}

std::string Graph::qname(const std::string& uri) {
  std::string best;
  for (auto& n : ns)
    if (!n.first.empty() && uri.rfind(n.second, 0) == 0 && n.second.size() > best.size() && uri.size() > n.second.size())
      best = n.first;
  if (uri.rfind(RDF_NS, 0) == 0) return "rdf:" + uri.substr(RDF_NS.size());
  if (!best.empty()) return best + ":" + uri.substr(ns[best].size());
  size_t cut = uri.find_last_of("#/");
  std::string p;
  for (int n = 1; p.empty() || ns.count(p); ++n) p = "ns" + std::to_string(n);
  ns[p] = uri.substr(0, cut + 1);
  return p + ":" + uri.substr(cut + 1);
}

std::string Graph::toXml(const std::string& keepRoot) {
  std::string body;
  std::function<void(const std::string&, const std::string&)> props = [&](const std::string& s, const std::string& in) {
    for (auto& x : t) {
      if (x.s != s || (blank(s) && x.p == RDF_NS + "type" && !x.literal)) continue;
      std::string q = qname(x.p);
      if (x.literal) { body += in + "<" + q + ">" + xmlEscape(x.o) + "</" + q + ">\n"; continue; }
      if (!blank(x.o)) { body += in + "<" + q + " rdf:resource=\"" + xmlEscape(x.o) + "\"/>\n"; continue; }
      std::string type;
      for (auto& y : t) if (y.s == x.o && y.p == RDF_NS + "type" && !y.literal) type = y.o;
      if (!type.empty()) {
        std::string tq = qname(type);
        body += in + "<" + q + ">\n" + in + "  <" + tq + ">\n";
        props(x.o, in + "    ");
        body += in + "  </" + tq + ">\n" + in + "</" + q + ">\n";
      } else {
        body += in + "<" + q + " rdf:parseType=\"Resource\">\n";
        props(x.o, in + "  ");
        body += in + "</" + q + ">\n";
      }
    }
  };
  std::set<std::string> objects, done;
  for (auto& x : t) if (!x.literal) objects.insert(x.o);
  std::vector<std::string> subjects;
  if (!keepRoot.empty()) subjects.push_back(keepRoot);
  for (auto& x : t) if (!objects.count(x.s) || !blank(x.s)) subjects.push_back(x.s);
  for (auto& s : subjects) {
    if (!done.insert(s).second) continue;
    std::string head = blank(s) ? "rdf:nodeID=\"" + xmlEscape(s.substr(2)) + "\"" : "rdf:about=\"" + xmlEscape(s) + "\"";
    size_t mark = body.size();
    props(s, "    ");
    if (body.size() == mark) body += "  <rdf:Description " + head + "/>\n";
    else body.insert(mark, "  <rdf:Description " + head + ">\n"), body += "  </rdf:Description>\n";
  }
  std::string r = "<rdf:RDF xmlns:rdf=\"" + RDF_NS + "\"";
  for (auto& n : ns) if (n.first != "rdf" && !n.first.empty()) r += " xmlns:" + n.first + "=\"" + xmlEscape(n.second) + "\"";
  return r + ">\n" + body + "</rdf:RDF>";
}

}  // namespace wx
