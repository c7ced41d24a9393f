/*
 * Drives the data model through its file formats and model operations, mostly on ab.xml. That
 * model has one irreversible reaction R1, A -> B in compartment c, with k1 = 0.5, A = 1 and c = 2,
 * so its flux is 1. Tests cover model file and SBML round trips, importer flags and units, entity
 * values and fluxes, models built with constructors, species names, expressions, math export, and
 * conversions between reactions and ODEs. They also check that failures leave the model as it was.
 * Temp gives each temporary file a unique name, and the file is deleted at the end.
 */
using System;
using System.IO;
using org.WELTAVEX;
using Xunit;

public class ModelTests {
  static string Data(string name) => Path.Combine(AppContext.BaseDirectory, "data", name);

  static CDataModel Load() {
    var dm = new CDataModel();
    Assert.True(dm.importSBML(Data("ab.xml")));
    return dm;
  }

  static T Find<T>(CDataModel dm, string name) where T : class => dm.findObjectByDisplayName(name) as T;

  static string Temp() => Path.Combine(Path.GetTempPath(), "wx-model-" + Guid.NewGuid() + ".xml");

  [Fact]
  public void ModelFileSaveAndLoadRoundTrip() {
    using var dm = Load();
    Find<CMetab>(dm, "A").setInitialConcentration(3);
    using var back = new CDataModel();
    // For string loads the reference directory comes from the second argument; for file loads it
    // comes from the file's folder.
    Assert.True(back.loadModelFromString(dm.saveModelToString(), "/tmp"));
    Assert.Equal(CDataModel.ContentType_WELTAVEX, back.getContentType());
    Assert.Equal("/tmp", back.getReferenceDirectory());
    // A set to 3 before saving gives a flux of 0.5 × 3 × 2 = 3 in the reloaded copy.
    Assert.Equal(3.0, Find<CReaction>(back, "R1").getFlux(), 12);
    Assert.Equal(dm.exportSBMLToString(null, 3, 1), back.exportSBMLToString(null, 3, 1));
    string file = Temp();
    Assert.True(dm.saveModel(file));
    Assert.Equal(file, dm.getFileName());
    // The default file name swaps the saved file's extension for the one given.
    Assert.Equal(Path.ChangeExtension(file, ".wx"), dm.getDefaultFileName(".wx"));
    Assert.True(back.loadFromFile(file));
    Assert.Equal(Path.GetDirectoryName(file), back.getReferenceDirectory());
    // addModel merges a second copy of ab.xml. Its objects get suffixed names such as R1_1, and
    // only one species keeps the id A in the export, while two share the name A.
    Assert.True(back.addModel(Data("ab.xml")));
    Assert.Equal(1.0, Find<CReaction>(back, "R1_1").getFlux(), 12);  // the added k1, A (1, not 3) and c
    Assert.Equal(2, back.exportSBMLToString(null, 3, 1).Split("id=\"A\"").Length);
    Assert.False(CMetabNameInterface.isUnique(back.getModel(), "A"));
    File.Delete(file);
  }

  [Fact]
  public void SbmlImportAndExportRoundTrip() {
    using var dm = Load();
    Assert.Equal(CDataModel.ContentType_SBML, dm.getContentType());
    // An SBML import records the file name and takes the reference directory from its folder.
    Assert.Equal(Data("ab.xml"), dm.getSBMLFileName());
    Assert.Equal(Path.GetDirectoryName(Data("ab.xml")), dm.getReferenceDirectory());
    var a = Find<CMetab>(dm, "A");
    Assert.Equal(1.0, a.getInitialConcentration());
    Assert.Equal("A", a.getSBMLId());
    Assert.Equal(1.0, Find<CReaction>(dm, "R1").getFlux(), 12);  // k1*A*c = 0.5*1*2
    string text = dm.exportSBMLToString(null, 2, 4);
    Assert.Contains("level=\"2\" version=\"4\"", text);
    // The overload without the first argument gives the same text.
    Assert.Equal(text, dm.exportSBMLToString(2, 4));
    Assert.Contains("level=\"3\" version=\"1\"", dm.exportSBMLToString(3, 1));
    using var back = new CDataModel();
    Assert.True(back.importSBMLFromString(text));
    Assert.Equal(2.0, Find<CCompartment>(back, "c").getInitialValue());
    Assert.Equal(0.5, Find<CModelValue>(back, "k1").getInitialValue());
    Assert.Equal(1.0, Find<CReaction>(back, "R1").getFlux(), 12);
    Assert.True(dm.importSBMLFromString(text));
    // Importing from a string clears the stored SBML file name.
    Assert.Equal("", dm.getSBMLFileName());
  }

  [Fact]
  public void SbmlRulesInitialAssignmentsEventsNotesAndUnitsSurviveTheRoundTrip() {
    using var dm = new CDataModel();
    Assert.True(dm.importSBML(Data("rules.xml")));
    using var back = new CDataModel();
    Assert.True(back.importSBMLFromString(dm.exportSBMLToString(null, 2, 4)));
    // The same checks run on the imported model and on its SBML level 2 version 4 round trip.
    foreach (var m in new[] { dm, back }) {
      var total = Find<CModelValue>(m, "total");
      Assert.Equal(CModelEntity.Status_ASSIGNMENT, total.getStatus());
      Assert.Equal(4.0, total.getValue(), 12);
      Assert.Equal(1.0, Find<CModelValue>(m, "p0").getInitialValue(), 12);
      var s = Find<CMetab>(m, "S");
      Assert.Equal(CModelEntity.Status_ODE, s.getStatus());
      Assert.Equal(-0.2, s.getConcentrationRate(), 12);
      // The value of S is a particle count, 2e-3 times Avogadro's constant, compared to within
      // 1e6.
      Assert.Equal(2e-3 * 6.02214076e23, s.getValue(), 1e6);
      Assert.Contains("decay rate", Find<CModelValue>(m, "kd").getNotes());
      Assert.NotNull(Find<CEvent>(m, "stop"));
    }
  }

  [Fact]
  public void SbmlExportKeepsTheMiriamAnnotationAndTheTimeUnit() {
    using var dm = new CDataModel();
    Assert.True(dm.importSBML(Data("annotated.xml")));
    using var back = new CDataModel();
    Assert.True(back.importSBMLFromString(dm.exportSBMLToString(null, 3, 1)));
    Assert.Contains("CHEBI%3A17234", Find<CMetab>(back, "A").getMiriamAnnotation());
    string again = back.exportSBMLToString(null, 3, 1);
    Assert.Contains("timeUnits=\"min\"", again);
    Assert.Contains("multiplier=\"60\"", again);
  }

  [Fact]
  public void SbmlImportAndExportFlagsAreHonoured() {
    using var dm = new CDataModel();
    // With these flags the import leaves A without its annotation.
    Assert.True(dm.importSBML(Data("annotated.xml"), null, true, false));
    Assert.Equal("", Find<CMetab>(dm, "A").getMiriamAnnotation());
    using var ab = Load();
    Find<CModelValue>(ab, "k1").setStatus(CModelEntity.Status_ASSIGNMENT);
    string file = Temp();
    // Once k1 is an assignment, the export fails with the last argument false and succeeds with it
    // true. The second argument lets it write over the file.
    Assert.False(ab.exportSBML(file, true, 3, 1, false));
    Assert.True(ab.exportSBML(file, true, 3, 1, true));
    File.Delete(file);
  }

  [Fact]
  public void SbmlImporterAndUnitSupportReadTheDocumentsUnits() {
    using var dm = new CDataModel();
    using var imp = new SBMLImporter();
    Assert.NotNull(imp.readSBML(Data("rules.xml"), null, null, null, dm));
    Assert.NotNull(Find<CMetab>(dm, "S"));
    // A document that is not SBML gives null and leaves the model read before untouched.
    Assert.Null(imp.parseSBML("<notsbml/>", null, null, null, dm));
    Assert.NotNull(Find<CMetab>(dm, "S"));
    var perMin = imp.importUnit("per_min", null);
    Assert.True(perMin.valid);
    // per_min is a valid unit but fails the check for the kind time.
    Assert.False(imp.validateUnit(perMin, "time"));
    Assert.True(imp.validateUnit(imp.importUnit("mmol", null), "substance"));
    // mmol and mole differ by a scale, so their definitions are not identical. An unknown unit
    // name gives an invalid result.
    Assert.False(SBMLUnitSupport.areSBMLUnitDefinitionsIdentical(imp.importUnit("mmol", null), imp.importUnit("mole", null)));
    Assert.False(imp.importUnit("furlong", null).valid);
  }

  [Fact]
  public void EntitiesValuesAndFluxes() {
    using var dm = Load();
    var a = Find<CMetab>(dm, "A");
    var r = Find<CReaction>(dm, "R1");
    Assert.Equal(CModelEntity.Status_REACTIONS, a.getStatus());
    Assert.Equal("c", a.getCompartment().getObjectDisplayName());
    // The value of a species is its particle number: the concentration 1 converted with the
    // compartment.
    Assert.Equal(CMetab.convertToNumber(1.0, a.getCompartment()), a.getValue(), 6);
    Assert.Equal(-0.5, a.getConcentrationRate(), 12);  // -flux / volume
    Assert.Equal("A -> B", r.getReactionScheme());
    Assert.False(r.isReversible());
    a.setInitialConcentration(3);
    Assert.Equal(3.0, a.getConcentration());
    Assert.Equal(3.0, r.getFlux(), 12);
    // Particle flux is the flux times Avogadro's constant.
    Assert.Equal(r.getFlux() * 6.02214076e23, r.getParticleFlux(), 1e9);
    Assert.Equal(3.0, r.getFlux(), 12);
    Assert.True(r.setFunction(r.getFunction()));
    Assert.Equal(3.0, r.getFlux(), 12);  // reading the rate law leaves it in force
    // The value reference and the value object are the same object, judged by key.
    Assert.Equal(a.getValueReference().getKey(), a.getValueObject().getKey());
  }

  [Fact]
  public void ModelBuiltWithConstructorsRuns() {
    using var dm = new CDataModel();
    // The species, value and reaction are added to the new model by their constructors, with m as
    // parent.
    dm.newModel();
    CModel m = dm.getModel();
    var a = new CMetab("A", m);
    var x = new CMetab("X", m);
    var k = new CModelValue("k", m);
    var r = new CReaction("R", m);
    a.setInitialConcentration(2);
    k.setInitialValue(0.5);
    Assert.True(r.setReactionScheme("A -> X"));
    Assert.True(r.setFunction("k*A"));
    using var e = new CExpression("e", dm);
    e.setInfix("A * k * 2");
    // The expression gives 2 × 0.5 × 2 = 2, and the flux k × A = 1 drains A at rate -1.
    Assert.Equal(2.0, e.calcValue(), 12);
    Assert.Equal(1.0, r.getFlux(), 12);
    Assert.Equal(-1.0, a.getConcentrationRate(), 12);
    var task = (CTrajectoryTask)dm.getTask("Time-Course");
    ((CTrajectoryProblem)task.getProblem()).setDuration(2);
    Assert.True(task.process(true));
    CTimeSeries ts = task.getTimeSeries();
    // Columns 1 and 2 hold A and X. With A' = -0.5 A from A = 2, A at t = 2 is 2e^-1.
    Assert.Equal(new[] { "A", "X" }, new[] { ts.getTitle(1), ts.getTitle(2) });
    Assert.Equal(2 * Math.Exp(-1), ts.getConcentrationData(ts.getRecordedSteps() - 1, 1), 6);
    Assert.Contains("id=\"X\"", dm.exportSBMLToString(null, 3, 1));
    // Keeps the wrappers a, x, k and r reachable until here, so the garbage collector cannot
    // finalize them while the model still runs.
    GC.KeepAlive(new object[] { a, x, k, r });
  }

  [Fact]
  public void ReversibleMassActionWithLocalParametersSurvivesSbmlLevels() {
    using var dm = Load();
    var r = Find<CReaction>(dm, "R1");
    Assert.False(r.setReactionScheme("A -> X"));
    Assert.True(r.setReactionScheme("A = B"));
    Assert.True(r.setFunction("Mass action (reversible)"));
    r.setParameterValue("k1", 0.25);
    r.setParameterValue("k2", 0.5);
    foreach (int level in new[] { 2, 3 }) {
      using var back = new CDataModel();
      Assert.True(back.importSBMLFromString(dm.exportSBMLToString(null, level, 1)));
      var b = Find<CReaction>(back, "R1");
      // With A = 1 and c = 2, the flux 0.5 needs 0.25 - 0.5 × B = 0.25, so B is 0 at the start.
      Assert.Equal(0.5, b.getFlux(), 12);  // (k1*A - k2*B) * c
      Assert.Equal(0.5, b.getParameterValue("k2"));
      Assert.Equal("A = B", b.getReactionScheme());
    }
  }

  [Fact]
  public void SpeciesNamesQuoteSplitAndResolveWithTheirReferences() {
    using var dm = Load();
    CModel model = dm.getModel();
    Assert.True(CMetabNameInterface.doesExist(model, "A", "c"));
    Assert.False(CMetabNameInterface.doesExist(model, "A", "d"));
    // The name comes back quoted with the compartment in braces, and splitDisplayName takes such a
    // string apart again.
    Assert.Equal("\"my A\"{c}", CMetabNameInterface.createUniqueDisplayName("my A", "c", true));
    var pair = CMetabNameInterface.splitDisplayName("\"my A\"{c}");
    Assert.Equal(("my A", "c"), (pair.first, pair.second));
    CMetab a = CMetabNameInterface.getMetabolite(model, "A", "c");
    Assert.Equal("A", CMetabNameInterface.getDisplayName(model, a, true));
    Assert.Equal("A.InitialConcentration", a.getInitialConcentrationReference().getObjectDisplayName());
    using var e = new CExpression("e", dm);
    // The quoted display name refers to A's initial concentration, 1, so the expression gives 2
    // and is shown with the same text.
    e.setInfix("\"A.InitialConcentration\" * 2");
    Assert.Equal(2.0, e.calcValue());
    Assert.Equal("\"A.InitialConcentration\" * 2", e.getDisplayString());
  }

  [Fact]
  public void ExpressionsEvaluateAndShowDisplayNames() {
    using var dm = Load();
    using var e = new CExpression("e", dm);
    e.setInfix("2 * k1 + max(A, 0.25) ^ 2 - exp(0)");
    e.compile();
    // 2 × 0.5 + max(1, 0.25)^2 - exp(0) = 1 + 1 - 1 = 1.
    Assert.Equal(1.0, e.calcValue(), 12);
    e.setInfix("<" + CMetabNameInterface.getSpeciesCN(dm.getModel(), "A", "c") + "> * k1 * 4");
    // A CN reference in angle brackets evaluates like the name, 1 × 0.5 × 4 = 2, and is shown by
    // display name.
    Assert.Equal(2.0, e.calcValue(), 12);
    Assert.Equal("A * k1 * 4", e.getDisplayString());
    Assert.True(e.updateInfix());
    Find<CMetab>(dm, "A").setConcentration(5);
    // With A = 5 the expression gives 10. The initial expression reads the initial concentration 1
    // and gives 2.
    Assert.Equal(10.0, e.calcValue(), 12);
    using var initial = CExpression.createInitialExpression(e, dm);
    Assert.Equal(2.0, initial.calcValue(), 12);
  }

  [Fact]
  public void MathExportWritesTheOdes() {
    using var dm = Load();
    Assert.Contains("dx[0] = 0 - R1 / c;", dm.exportMathModelToString("C Files (*.c)"));
    Assert.Contains("A' = 0 - R1 / c", dm.exportMathModelToString("XPPAUT (*.ode)"));
    string file = Temp();
    Assert.True(dm.exportMathModel(file, null, "Berkeley Madonna Files (*.mmd)", true));
    Assert.Contains("d/dt(B) = 0 + R1 / c", File.ReadAllText(file));
    var problem = (CTrajectoryProblem)dm.getTask("Time-Course").getProblem();
    problem.setDuration(7);
    problem.setStepNumber(70);
    // DT is the duration over the step number, 7 / 70 = 0.1.
    Assert.Contains("STARTTIME = 0\nSTOPTIME = 7\nDT = 0.1\n", dm.exportMathModelToString("Berkeley Madonna Files (*.mmd)"));
    File.Delete(file);
    using var e = new CExpression("e", dm);
    e.setInfix("k1 ^ 2 + abs(A)");
    Assert.Equal("pow(k1, 2) + fabs(A)", e.getCCodeString());
    Assert.Equal("k1 ^ 2 + abs(A)", e.getXPPString());
    Assert.Contains("<power/>", e.writeMathML(false, 0));
  }

  [Fact]
  public void ConversionsKeepTheRates() {
    using var dm = Load();
    var r = Find<CReaction>(dm, "R1");
    Assert.True(r.setFunction("Mass action (irreversible)"));
    r.setParameterValue("k1", 0.25);
    // Mass action gives 0.25 × A × c = 0.25 × 1 × 2 = 0.5.
    Assert.Equal(0.5, r.getFlux(), 12);
    Assert.True(dm.convertParametersToGlobal());
    // The global copy of the local parameter is named after the reaction, R1_k1.
    Assert.Equal(0.25, Find<CModelValue>(dm, "R1_k1").getValue());
    Assert.False(r.isLocalParameter("k1"));
    // R1 is removed, and A becomes an ODE species with rate -0.5 / 2 = -0.25.
    Assert.True(dm.convertReactionsToODEs());
    var a = Find<CMetab>(dm, "A");
    Assert.Null(dm.findObjectByDisplayName("R1"));
    Assert.Equal(CModelEntity.Status_ODE, a.getStatus());
    Assert.Equal(-0.25, a.getConcentrationRate(), 12);
    using (var saved = new CDataModel()) {
      Assert.True(saved.loadModelFromString(dm.saveModelToString(), "."));
      Assert.Equal(-0.25, Find<CMetab>(saved, "A").getConcentrationRate(), 12);
    }
    // Converting back restores the reaction status and the same rate.
    Assert.True(dm.convertODEsToReactions());
    Assert.Equal(CModelEntity.Status_REACTIONS, a.getStatus());
    Assert.Equal(-0.25, a.getConcentrationRate(), 12);
    // deleteOldData removes the model's objects, so A can no longer be found.
    dm.deleteOldData();
    Assert.Null(dm.findObjectByDisplayName("A"));
  }

  [Fact]
  public void ErrorPathsLeaveTheModelAsItWas() {
    using var dm = Load();
    // Each failed load or import returns false and leaves the SBML content in place.
    Assert.False(dm.importSBML(Data("missing.xml")));
    Assert.False(dm.importSBMLFromString("this is not SBML"));
    Assert.False(dm.loadModel(Data("missing.xml")));
    Assert.False(dm.loadModelFromString("not a model file", "."));
    Assert.Equal(CDataModel.ContentType_SBML, dm.getContentType());
    Assert.NotNull(Find<CMetab>(dm, "A"));
    using var e = new CExpression("e", dm);
    e.setInfix("2 * (k1");
    // Unbalanced brackets and unknown names give NaN rather than an exception.
    Assert.True(double.IsNaN(e.calcValue()));
    e.setInfix("unknownThing + 1");
    Assert.True(double.IsNaN(e.calcValue()));
    string file = Temp();
    File.WriteAllText(file, "keep");
    // Without the overwrite flag, an existing file is neither exported over nor saved over.
    Assert.False(dm.exportSBML(file, false));
    Assert.False(dm.saveModel(file, false));
    Assert.Equal("keep", File.ReadAllText(file));
    Assert.True(dm.exportSBML(file, true, 3, 1));
    Assert.Contains("level=\"3\"", File.ReadAllText(file));
    File.Delete(file);
  }
}
