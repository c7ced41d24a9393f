// Stand-in of the native WELTAVEX engine (not the engine itself): the kinds of task, their
// problems and methods, as the stand-in numbers them, and what the task computations share.
#pragma once
#include <functional>

#include "store.h"

namespace wx {

// What a sensitivity item stands for, its "listType".
enum ListType { Fluxes, ConcentrationRates, Concentrations, ParameterValues, InitialConcentrations };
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

// Running tasks. A kind's run computes its result on the model (its initial state already applied
// when asked); it gives false with taskFail(task, message) when it can't.
using TaskRun = std::function<bool(Obj* task, Obj* model)>;
struct RegRun { RegRun(int type, TaskRun run); };
Obj* problemOf(Obj* task);
Obj* methodOf(Obj* task);
Obj* taskOf(Obj* taskProblemOrMethod);
Obj* modelOfTask(Obj* task);
bool taskFail(Obj* task, const std::string& message);
Obj* startTask(Obj* task, bool useInitialValues);  // the model, its state saved for restore; null on failure
bool runTask(Obj* task, bool useInitialValues);    // start and run, without restoring
void restoreTask(Obj* task);                       // back to the saved state unless the task updates the model
long long outputFlags(Obj* task);                  // REPORT 8, TIME_SERIES 32 of the task's output flags
bool advance(Obj* model, double tEnd, int substeps);  // integrates from the model's time to tEnd
Obj* timeSeriesOf(Obj* task);
void resetTimeSeries(Obj* task, Obj* model);  // empty, with the columns of the model's time and values
void recordTimeSeries(Obj* task);             // a row of the model's current state
int substepsOf(Obj* trajectoryProblem, double interval);

// Progress, through the CProcessReportLevel that the task, its problem or its method was given.
Obj* callBackOf(Obj* taskProblemOrMethod);
long long progressAdd(Obj* level, const std::string& name, double value, double end);
bool progressSet(Obj* level, long long handle, double value);  // false when the handle is not handed out
bool progressFinish(Obj* level, long long handle);
// The steady state for a task's run, searched while its call back lets it proceed; false with the task's error.
bool taskSteadyState(Obj* task, Obj* model, double resolution = 1e-12);

// Results: a FloatMatrix with numRows/numCols, or a CArray with its extents in its "size" sub-object, and the children's "value",
// row-major; an annotated one (CDataArray) holds the array in vals "array" and its rows' and columns'
// names in the lists "Row" and "Column".
Obj* makeArray(Obj* owner, const std::string& name, const std::string& type, const std::vector<size_t>& dims,
               const std::vector<double>& data);
Obj* annotate(Obj* owner, const std::string& name, Obj* array, const std::vector<std::string>& rows,
              const std::vector<std::string>& cols);

// Linear algebra: solves A x = b (n x n, row-major) by Gaussian elimination; false when singular.
bool solve(std::vector<double> A, std::vector<double>& b, size_t n);
// The species of the state split into independent ones and the dependent ones that conservation of
// the stoichiometry ties to them (dependent = link * independent + constant).
void splitState(Obj* model, std::vector<Obj*>& independent, std::vector<Obj*>& dependent,
                std::vector<std::vector<double>>& link);
std::vector<std::vector<double>> stoichiometry(Obj* model, const std::vector<Obj*>& species);

}  // namespace wx
