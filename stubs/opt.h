// Stand-in of the native WELTAVEX engine (not the engine itself): what the optimization and the
// parameter-estimation set-up share.
#pragma once
#include <functional>
#include <string>
#include <vector>

#include "model.h"

namespace wx {

// Runs the sub-task of type `type` (0 steady state, 1 time course, else none) from the initial state.
bool runSubtask(Obj* model, int type);
// A vector object (FloatVector, SizeTVector ...): its elements are "value" children.
std::vector<double> vecOf(Obj* v);
Obj* setVec(Obj* owner, const std::string& key, const std::vector<double>& x, const char* type = "FloatVector");
// The bounds of an optimization item (numbers or expressions; 1e-6 and 1e6 unless given).
double lowerOf(Obj* item);
double upperOf(Obj* item);
double violationOf(Obj* item, double value);
// An item's value: the initial value of the object it names, for a constraint the current value.
double itemValue(Obj* item);
// The data file of an experiment, relative to the data model's reference directory.
std::string experimentFile(Obj* experiment);

}  // namespace wx
