// Stand-in of the native WELTAVEX engine (not the engine itself): the data model's own handlers.
#include "model.h"
#include "tasks.h"

namespace wx {

static std::vector<Obj*> everything(Obj* o) {
  std::vector<Obj*> r{o}, todo{o};
  while (!todo.empty()) {
    Obj* p = todo.back();
    todo.pop_back();
    std::vector<Obj*> next(p->children.begin(), p->children.end());
    for (auto& l : p->lists) for (Obj* c : l.second) if (c->parent == p) next.push_back(c);
    for (auto& v : p->vals) if (Obj* c = ptr(v.second)) if (c->parent == p) next.push_back(c);
    for (Obj* c : next) { r.push_back(c); todo.push_back(c); }
  }
  return r;
}

static Reg newModel("CDataModel_newModel", [](Call& c) -> Val {
  Obj* dm = c.self();
  if (Obj* old = ptr(dm->vals["model"])) destroy(old);
  Obj* model = make("CModel", "New Model");
  model->parent = dm;
  dm->vals["model"] = model;
  dm->vals["contentType"] = 0LL;
  dm->vals["fileName"] = std::string();
  addDefaultTasks(dm);
  return true;
});

static Reg findByDisplayName("CDataModel_findObjectByDisplayName", [](Call& c) -> Val {
  const std::string& n = c.rest()[0]->s;
  for (Obj* o : everything(c.self()))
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
