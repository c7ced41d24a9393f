// Stand-in of the native WELTAVEX engine (not the engine itself): the output of a running task to
// the report that the task names. The tasks call these; reports.cpp writes the lines.
#pragma once
#include "store.h"

namespace wx {

void outputStart(Obj* task);   // opens the task's report target and writes the header
void outputStep(Obj* task);    // writes one body line of the current values
void outputFinish(Obj* task);  // writes the footer and closes the target

}  // namespace wx
