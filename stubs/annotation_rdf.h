// Stand-in of the native WELTAVEX engine (not the engine itself): a small XML reader and the RDF
// graph of MIRIAM annotations (RDF/XML in and out), shared by the annotation handlers.
#pragma once
#include <map>
#include <memory>
#include <string>
#include <vector>

namespace wx {

struct XmlNode {
  std::string name, text;
  std::vector<std::pair<std::string, std::string>> attrs;
  std::vector<std::unique_ptr<XmlNode>> kids;
  std::string attr(const std::string& n) const {
    for (auto& a : attrs) if (a.first == n) return a.second;
    return "";
  }
  bool has(const std::string& n) const {
    for (auto& a : attrs) if (a.first == n) return true;
    return false;
  }
};
// The root element of an XML text, or nullptr when the text is not well-formed.
std::unique_ptr<XmlNode> parseXml(const std::string& text);
std::string xmlEscape(const std::string& s);

extern const std::string RDF_NS;
struct Triple {
  std::string s, p, o;
  bool literal = false;
};
struct Graph {
  std::vector<Triple> t;
  std::map<std::string, std::string> ns;  // prefix -> URI
  std::string root;
  int next = 0;
  bool blank(const std::string& n) const { return n.rfind("_:", 0) == 0; }
  std::string newBlank(const std::string& wish = "");
  std::string guessRoot() const;
  std::string qname(const std::string& uri);
  std::string toXml(const std::string& keepRoot = "");
};
// Reads RDF/XML (an rdf:RDF element, possibly inside an annotation); false when it is not RDF/XML.
bool parseRdf(const std::string& text, Graph& g);

}  // namespace wx
