// Stand-in of the native WELTAVEX engine (not the engine itself): what the reports, SED-ML and
// archive parts share. A report definition keeps its items (vals "value": a common name, an SBML id,
// a display name, "Time", or "String=literal") in lists "HeaderItem", "BodyItem", "FooterItem",
// "TableItem"; a plot specification keeps its channels in list "Channel" (the first is the x axis).
#pragma once
#include "model.h"

#include <functional>
#include <map>

namespace wx {

Obj* reportList(Obj* dataModel);  // CReportDefinitionVector
Obj* plotList(Obj* dataModel);    // COutputDefinitionVector
std::vector<Obj*>& items(Obj* def, const std::string& part);  // part: Header, Body, Footer, Table
std::string itemText(Obj* item);
Obj* addItem(Obj* owner, const std::string& list, const std::string& text);
Obj* newReportDefinition(Obj* dataModel, const std::string& name, int taskType);
Obj* newPlot(Obj* dataModel, const std::string& name, int taskType);
Obj* timeRef(Obj* model);
Obj* itemObject(Obj* model, const std::string& text);  // the object an item names, or nullptr
Obj* taskByType(Obj* dataModel, int type);
Obj* reportOf(Obj* task);  // the task's CReport

// SED-ML (sedml.cpp): a parsed document is a SedDocument with lists Model, Simulation, Task,
// DataGenerator, Output; fetch reads a file the document names (a model source), false if it can't.
using Fetch = std::function<bool(const std::string& location, std::string& text)>;
std::string writeSedml(Obj* dataModel, const std::string& modelLocation, int level = 1, int version = 4);
Obj* parseSedml(const std::string& text);  // nullptr when the text is no SED-ML document
bool importSedml(Obj* dataModel, Obj* doc, const Fetch& fetch, Obj* options, bool deleteOldData, bool haveModel = false);
bool writeFile(const std::string& path, const std::string& text, bool overwrite);
// Archives (archive.cpp): the entries of a zip file by location, false when the file is no zip.
bool readZip(const std::string& path, std::map<std::string, std::string>& entries);
std::string sedmlEntry(const std::map<std::string, std::string>& entries);  // location of the SED-ML, or ""

}  // namespace wx
