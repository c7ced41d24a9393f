// Stand-in of the native WELTAVEX engine (not the engine itself): the events of a model during a
// time course, and their conditions over the model's values.
#pragma once
#include "model.h"

namespace wx {

bool condition(Obj* model, const std::string& infix, bool& out);  // false when it does not parse
void eventsStart(Obj* model);               // the triggers' values at the start; no event fires then
bool eventsStep(Obj* model, double time);   // fires the events whose trigger became true; true when the state changed

}  // namespace wx
