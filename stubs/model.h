// Stand-in of the native WELTAVEX engine (not the engine itself): the model API that the other parts
// of the stand-in (time course, sensitivities, optimization, parameter sets, reports) build on.
//
// Layout in the object store:
//   CDataModel vals["model"] -> CModel (name = the model's name, parent = the data model)
//   CModel lists "Compartment" (CCompartment), "Metabolite" (CMetab), "ModelValue" (CModelValue),
//          "Reaction" (CReaction), "Event" (CEvent); vals "time", "sBMLId", "notes", "miriamAnnotation",
//          "quantityUnit"/"volumeUnit"/"timeUnit" (strings), "quantityFactor" (particles per
//          quantity unit), "initialTime"; call updateValues after changing values directly
//   every entity (CCompartment, CMetab, CModelValue): parent = the CModel, name = its display name;
//          vals "sBMLId", "initialValue", "value", "rate", "status" (Status_FIXED 0, ASSIGNMENT 1,
//          REACTIONS 2, ODE 3 of src/CModelEntity.cs), "expression", "initialExpression" (infix),
//          "notes", "miriamAnnotation"
//   CMetab: vals value/initialValue/rate are concentrations (and per time); vals "compartment" (Obj*),
//          "particleNumber" and "initialParticleNumber" follow from them * compartment size *
//          quantityFactor(model). The C# getValue/getInitialValue of a species give particle numbers.
//   reference objects: sub(entity, "<field>Reference", "CDataObject") (what getValueReference etc. give);
//          valueOf/setValueOf map them to the owner's field (a species' concentration fields to value)
//   CReaction: lists "Substrate", "Product", "Modifier" of CChemEqElement with vals "metab" (Obj*) and
//          "stoichiometry"; list "Parameter" of CWeltavexParameter local parameters (name, "value");
//          vals "sBMLId", "reversible", "function" (the kinetic law's infix; empty means mass action
//          k1*prod(substrates) [- k2*prod(products)] with the local parameters k1/k2), "flux"
//          (amount per time, SBML's kinetic law), "particleFlux" (flux * quantityFactor)
//   CEvent: vals "sBMLId", "trigger" (infix), "delay"; list "Assignment" with vals "target" (Obj*),
//          "expression" (infix)
// Display names (what CDataModel.findObjectByDisplayName finds): an entity's name ("c", "A", "k1"),
// a reaction "(R1)" or its name "R1", a local parameter "(R1).k1", a reference "A.InitialValue";
// entities are also found by their SBML id and by common name (cn() of store.h).
// Infix: numbers, + - * / ^, ( ), unary minus, exp log ln log10 sqrt sin cos tan abs floor ceil pow
// min max, < > <= >= == != && || ! (true is 1), piecewise(v1, c1, ..., otherwise), pi, `time`, and references by SBML id, by name, or by common name in <...> (the CN that cn()
// of store.h gives, e.g. <CN=Root,Model=m#3,Metabolite=A#7>); a reference means the object's value.
// Streams (SWIGTYPE_p_std__ostream / istream arguments) are store objects holding vals["text"].
#pragma once
#include "store.h"

#include <string>
#include <vector>

namespace wx {

constexpr double AVOGADRO = 6.02214076e23;

Obj* modelOf(Obj* anyObjectOrDataModel);                        // the CModel
Obj* findEntity(Obj* model, const std::string& sbmlIdOrNameOrCN);  // entity, reaction or local parameter
std::string displayName(Obj* o);
std::vector<Obj*> entities(Obj* model);                         // compartments, species, global quantities
// The value an object stands for: an entity's value, a reaction's flux, a local parameter's value,
// and for a reference object (named like "initialValueReference", a sub-object of its owner) the
// owner's value of that name. setValueOf stores it (an initial value also sets the current one).
double valueOf(Obj* o);
bool setValueOf(Obj* o, double v);

// Expressions. evaluate is false when the text does not parse or names an unknown object.
bool evaluate(Obj* model, const std::string& infix, double& out);
bool evaluateIn(Obj* model, Obj* scope, const std::string& infix, double& out);  // scope: a reaction's local parameters
bool parses(Obj* model, const std::string& infix);
// The infix with every reference rewritten: form 0 display names, 1 CN <...>, 2 SBML ids,
// 3 C code, 4 Berkeley Madonna, 5 XPP; false when it does not parse.
bool rewrite(Obj* model, const std::string& infix, int form, std::string& out);
bool rewriteIn(Obj* model, Obj* scope, const std::string& infix, int form, std::string& out);
std::string mathML(Obj* model, const std::string& infix);
std::vector<Obj*> references(Obj* model, Obj* scope, const std::string& infix);  // the objects it reads

// Values. Species values are concentrations; particle numbers follow from them.
double volumeOf(Obj* metab);
double quantityFactor(Obj* model);                               // particles per quantity unit
void syncParticles(Obj* metab);                                  // particle numbers from the concentrations

void applyInitialState(Obj* model);                // current values := initial values (with initial assignments)
std::vector<Obj*> stateVariables(Obj* model);      // entities whose value an ODE or reactions determine, fixed order
// The state is the state variables' vals["value"] (species: concentrations); setState also sets the time.
void getState(Obj* model, std::vector<double>& x);
void setState(Obj* model, const std::vector<double>& x, double t);
void updateValues(Obj* model);                     // assignment rules and reaction fluxes from the current state
void derivatives(Obj* model, std::vector<double>& dx);  // rates of the state variables at the current state
double modelTime(Obj* model);
double reactionRate(Obj* reaction);                // the flux (amount per time) from the kinetic law (or mass action)
std::string kineticLaw(Obj* reaction);             // the infix the rate comes from (mass action spelt out)

// SBML and the stand-in's own file format (the whole data model).
bool readSBML(Obj* dataModel, const std::string& text, std::string& error);  // replaces the model on success
std::string writeSBML(Obj* dataModel, int level, int version, bool incomplete = true);  // incomplete: with rules lacking math
std::string saveDataModel(Obj* dataModel);
bool loadDataModel(Obj* dataModel, const std::string& text);  // replaces the content on success

}  // namespace wx
