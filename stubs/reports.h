// Stand-in of the native WELTAVEX engine (not the engine itself): what the reports, SED-ML and
// archive parts share. A report definition keeps its items (texts: a common name, an SBML id, a
// display name, "Time", or "String=literal") in lists "HeaderItem", "BodyItem", "FooterItem",
// "TableItem"; a plot specification keeps its channels in list "Channel" (the first is the x axis).
#pragma once
#include "model.h"

namespace wx {

Obj* reportList(Obj* dataModel);  // CReportDefinitionVector
Obj* plotList(Obj* dataModel);    // COutputDefinitionVector
std::vector<Obj*>& items(Obj* def, const std::string& part);  // part: Header, Body, Footer, Table
Obj* addItem(Obj* owner, const std::string& list, const std::string& text);
Obj* newReportDefinition(Obj* dataModel, const std::string& name, int taskType);
Obj* newPlot(Obj* dataModel, const std::string& name, int taskType);
Obj* timeRef(Obj* model);
Obj* itemObject(Obj* model, const std::string& text);  // the object an item names, or nullptr
Obj* taskByType(Obj* dataModel, int type);
Obj* problemOf(Obj* task);
Obj* reportOf(Obj* task);  // the task's CReport
std::vector<Obj*> allObjects(Obj* root);

}  // namespace wx
