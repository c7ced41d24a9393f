// Stand-in of the native WELTAVEX engine (not the engine itself): the data model's own handlers.
#include "model.h"
#include "tasks.h"

namespace wx {

static void deleteOldData(Obj* dm) {
  if (Obj* old = ptr(dm->vals["model"])) destroy(old);
  Obj* model = make("CModel", "New Model");
  model->parent = dm;
  dm->vals["model"] = model;
  for (const char* k : {"fileName", "sBMLFileName"}) dm->vals[k] = std::string();
}

static Reg newModel("CDataModel_newModel", [](Call& c) -> Val {
  deleteOldData(c.self());
  c.self()->vals["contentType"] = 0LL;
  addDefaultTasks(c.self());
  return true;
});

static Reg deleteOld("CDataModel_deleteOldData", [](Call& c) -> Val {
  deleteOldData(c.self());
  return Val();
});

static Reg findByDisplayName("CDataModel_findObjectByDisplayName", [](Call& c) -> Val {
  const std::string& n = c.rest()[0]->s;
  for (Obj* o : allObjects(c.self()))
    if (o != c.self() && (o->name == n || cn(o) == n)) return o;
  return findEntity(modelOf(c.self()), n);
});

static Reg contentValid("CDataModel_CContent_isValid", [](Call& c) -> Val {
  return ptr(c.self()->vals["pModel"]) != nullptr;
});

static Reg contentClear("CDataModel_CContent_isClear", [](Call& c) -> Val {
  for (auto& v : c.self()->vals) if (ptr(v.second)) return false;
  return true;
});

static Reg contentDoClear("CDataModel_CContent_clear", [](Call& c) -> Val {
  for (auto& v : c.self()->vals) if (std::holds_alternative<Obj*>(v.second)) v.second = Val();
  return Val();
});

}  // namespace wx
