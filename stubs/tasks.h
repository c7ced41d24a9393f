// Stand-in of the native WELTAVEX engine (not the engine itself): the kinds of task, their
// problems and methods, as the stand-in numbers them.
#pragma once
#include "store.h"

namespace wx {

struct TaskKind {
  int type;
  const char* name;
  const char* task;
  const char* problem;
  std::vector<int> methods;  // the valid method types, the default first
};
struct MethodKind {
  int type;
  const char* name;
  const char* cls;
};
const std::vector<TaskKind>& taskKinds();
const TaskKind* taskKind(int type);
const MethodKind* methodKind(int type);
Obj* makeTask(int type, Obj* parent);
Obj* taskList(Obj* dataModel);
void addDefaultTasks(Obj* dataModel);

}  // namespace wx
