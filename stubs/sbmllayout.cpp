// Stand-in of the native WELTAVEX engine (not the engine itself): the layouts of an SBML model and
// their local render information, read through libSBML's layout and render extensions into the
// data model's list of layouts.
#include "model.h"

#include <sbml/SBMLTypes.h>
#include <sbml/packages/layout/common/LayoutExtensionTypes.h>
#include <sbml/packages/render/common/RenderExtensionTypes.h>

LIBSBML_CPP_NAMESPACE_USE

namespace wx {

static Obj* glyph(Obj* layout, const std::string& type, GraphicalObject* g, Obj* model, const std::string& ref) {
  Obj* o = make(type, g->getId(), layout);
  const BoundingBox* b = g->getBoundingBox();
  o->vals["x"] = b->x(), o->vals["y"] = b->y(), o->vals["width"] = b->width(), o->vals["height"] = b->height();
  if (!ref.empty())
    if (Obj* e = findEntity(model, ref)) o->vals["modelObject"] = e;
  return o;
}

void importLayouts(Obj* dm, Model* sm, Obj* model) {
  Obj* list = sub(dm, "listOfLayouts", "CListOfLayouts");
  while (!list->children.empty()) destroy(list->children.back());
  auto* plugin = static_cast<LayoutModelPlugin*>(sm->getPlugin("layout"));
  if (!plugin) return;
  for (unsigned i = 0; i < plugin->getNumLayouts(); ++i) {
    Layout* l = plugin->getLayout(i);
    Obj* o = make("CLayout", l->isSetName() ? l->getName() : l->getId(), list);
    o->vals["width"] = l->getDimensions()->width(), o->vals["height"] = l->getDimensions()->height();
    for (unsigned j = 0; j < l->getNumCompartmentGlyphs(); ++j)
      glyph(o, "CLCompartmentGlyph", l->getCompartmentGlyph(j), model, l->getCompartmentGlyph(j)->getCompartmentId());
    for (unsigned j = 0; j < l->getNumSpeciesGlyphs(); ++j)
      glyph(o, "CLMetabGlyph", l->getSpeciesGlyph(j), model, l->getSpeciesGlyph(j)->getSpeciesId());
    for (unsigned j = 0; j < l->getNumReactionGlyphs(); ++j) {
      ReactionGlyph* r = l->getReactionGlyph(j);
      Obj* rg = glyph(o, "CLReactionGlyph", r, model, r->getReactionId());
      for (unsigned k = 0; k < r->getNumSpeciesReferenceGlyphs(); ++k) {
        SpeciesReferenceGlyph* s = r->getSpeciesReferenceGlyph(k);
        Obj* sg = make("CLMetabReferenceGlyph", s->getId(), rg);
        sg->vals["metabGlyphKey"] = s->getSpeciesGlyphId();
        sg->vals["role"] = (long long)s->getRole();
      }
    }
    for (unsigned j = 0; j < l->getNumTextGlyphs(); ++j) {
      TextGlyph* t = l->getTextGlyph(j);
      Obj* tg = glyph(o, "CLTextGlyph", t, model, "");
      if (t->isSetText()) tg->vals["text"] = t->getText();
      if (t->isSetGraphicalObjectId()) tg->vals["graphicalObjectKey"] = t->getGraphicalObjectId();
    }
    auto* render = static_cast<RenderLayoutPlugin*>(l->getPlugin("render"));
    for (unsigned j = 0; render && j < render->getNumLocalRenderInformationObjects(); ++j) {
      LocalRenderInformation* info = render->getRenderInformation(j);
      Obj* ri = make("CLLocalRenderInformation", info->getId(), o);
      Obj* colors = sub(ri, "listOfColorDefinitions", "ColorDefinitionVector");
      for (unsigned k = 0; k < info->getNumColorDefinitions(); ++k)
        make("CLColorDefinition", info->getColorDefinition(k)->getId(), colors)->vals["colorValue"] =
            info->getColorDefinition(k)->createValueString();
      Obj* styles = sub(ri, "listOfStyles", "LocalStyleVector");
      for (unsigned k = 0; k < info->getNumStyles(); ++k) {
        std::string keys;
        for (const std::string& key : info->getStyle(k)->getIdList()) keys += (keys.empty() ? "" : " ") + key;
        make("CLLocalStyle", info->getStyle(k)->getId(), styles)->vals["listKey"] = keys;
      }
    }
  }
}

}  // namespace wx
