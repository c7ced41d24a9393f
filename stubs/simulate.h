// Stand-in of the native WELTAVEX engine (not the engine itself): the simulation that the tasks
// build on (time course, steady state), over the model API of model.h.
#pragma once
#include <functional>

#include "model.h"

namespace wx {

// Integrates the model from its current state with a fixed step for `duration`, in `steps` output
// steps; after each step the model's values are updated and onStep(time) is called for output
// times at or after outputStart (and once for the start when outputStart <= the start time).
// False when the model can't be integrated (no model, a value that is not finite).
bool timeCourse(Obj* model, double duration, long long steps, double outputStart,
                const std::function<void(double)>& onStep);
extern long long eventsFired;  // how often events changed the state of an integration
// Integrates until the rates are below resolution (a steady state); false when none is reached or
// proceed, asked before each stretch, says stop.
bool steadyState(Obj* model, double resolution = 1e-12, const std::function<bool()>& proceed = [] { return true; });

}  // namespace wx
