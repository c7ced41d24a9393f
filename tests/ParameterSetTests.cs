/*
 * Tests model parameter sets: snapshots of a model's compartments, species, global quantities and
 * reaction parameters that can be compared, edited, written back, copied, saved, loaded and
 * refreshed. Load imports an SBML file from the data folder, Temp makes a unique temporary file
 * name, and the constants are the type and unit codes taken by getModelParameter, getValue and
 * setValue. A set built with the model as both arguments is active and writes edits straight to
 * the model. Other sets change the model only through updateModel.
 */
using System;
using System.IO;
using org.WELTAVEX;
using Xunit;

public class ParameterSetTests {
  /// <summary>
  /// Type codes for getModelParameter; Concentration and ParticleNumbers choose the unit of
  /// getValue and setValue.
  /// </summary>
  const int Compartment = 1, Species = 2, GlobalQuantity = 3, ReactionParameter = 4;
  const int Concentration = 0, ParticleNumbers = 1;

  static CDataModel Load(string file = "ab.xml") {
    var dm = new CDataModel();
    Assert.True(dm.importSBML(Path.Combine(AppContext.BaseDirectory, "data", file)));
    return dm;
  }

  /// <summary>
  /// A new GUID on each call keeps tests that run in parallel from sharing a file.
  /// </summary>
  static string Temp(string ext) => Path.Combine(Path.GetTempPath(), "wx-params-" + Guid.NewGuid() + ext);

  [Fact]
  public void SetsTakeTheModelWriteItBackAndRoundTripAFile() {
    using var dm = Load();
    CModel model = dm.getModel();
    var set = new CModelParameterSet("saved", model);
    set.createFromModel();
    Assert.Equal(4, set.size());
    Assert.True(set.compareWithModel(Concentration));
    var a = (CModelParameterSpecies)set.getModelParameter("A", Species);
    Assert.Equal(1.0, a.getValue(Concentration));
    Assert.Equal(2.0 * 6.02214076e23, a.getValue(ParticleNumbers), 1e9);  // 1 mol/l in 2 l
    a.setValue(3, Concentration);
    // Editing a set that is not active leaves the model unchanged, so the set differs from it
    // until updateModel writes the value.
    Assert.False(set.compareWithModel(Concentration));
    Assert.True(set.updateModel());
    var metab = (CMetab)dm.findObjectByDisplayName("A");
    Assert.Equal(3.0, metab.getInitialConcentration());

    string file = Temp(".txt");
    Assert.True(dm.saveModelParameterSets(file));
    using var dm2 = Load();  // the same model read again: the set finds its objects by name
    Assert.True(dm2.loadModelParameterSets(file));
    // The loaded set is found by its name as a child of the model.
    var back = (CModelParameterSet)dm2.getModel().getObject(new CRegisteredCommonName("saved"));
    Assert.Equal(3.0, ((CModelParameterSpecies)back.getModelParameter("A", Species)).getValue(Concentration));
    Assert.True(back.updateModel());
    Assert.Equal(3.0, ((CMetab)dm2.findObjectByDisplayName("A")).getInitialConcentration());

    string ini = Temp(".ini");
    // The ini file mixes a section header, a comment line and spaces around "=", and all of these
    // must be tolerated; B is set as a concentration.
    File.WriteAllLines(ini, new[] { "[values]", "k1 = 0.25", "; comment", "B=2" });
    dm.reparameterizeFromIniFile(ini);
    Assert.Equal(0.25, ((CModelValue)dm.findObjectByDisplayName("k1")).getInitialValue());
    Assert.Equal(2.0, ((CMetab)dm.findObjectByDisplayName("B")).getInitialConcentration());
    // changeModelParameter writes the value into the object directly, here the species' initial
    // concentration.
    Assert.True(CDataModel.changeModelParameter(metab, 4));
    Assert.Equal(4.0, metab.getInitialConcentration());
  }

  [Fact]
  public void ActiveSetsCompartmentsReactionParametersDiffAndRefresh() {
    using var dm = Load("abk.xml");
    CModel model = dm.getModel();
    var metab = (CMetab)dm.findObjectByDisplayName("A");
    // Built with the model as both arguments, this set is active; "other", built with a name, is
    // not.
    var active = new CModelParameterSet(model, model);
    var other = new CModelParameterSet("other", model);
    other.createFromModel();
    Assert.True(active.isActive());
    Assert.False(other.isActive());
    // A set freshly taken from the model matches the active set, so diff counts 0 differences.
    Assert.Equal(0, active.diff(other, Concentration));

    // the active set writes through, another set only on updateModel
    ((CModelParameterSpecies)active.getModelParameter("A", Species)).setValue(2, Concentration);
    Assert.Equal(2.0, metab.getInitialConcentration());
    ((CModelParameterSpecies)other.getModelParameter("A", Species)).setValue(5, Concentration);
    Assert.Equal(2.0, metab.getInitialConcentration());
    // One differing species gives a diff of 1; assignSetContent then copies the active set's
    // values into other.
    Assert.Equal(1, active.diff(other, Concentration));
    other.assignSetContent(active, false);
    Assert.Equal(0, active.diff(other, Concentration));

    // species keep their amounts when the compartment changes in particle numbers, else their concentration
    var c = (CModelParameterCompartment)other.getModelParameter("c", Compartment);
    var a = (CModelParameterSpecies)other.getModelParameter("A", Species);
    double amount = a.getValue(ParticleNumbers);
    c.setValue(4, ParticleNumbers);
    Assert.Equal(1.0, a.getValue(Concentration), 12);
    Assert.Equal(amount, a.getValue(ParticleNumbers), 1e9);
    c.setValue(8, Concentration);
    Assert.Equal(1.0, a.getValue(Concentration), 12);

    // local reaction parameters sit in a group per reaction
    var k = (CModelParameterReactionParameter)other.getModelParameter("(R1).k", ReactionParameter);
    // The parameter knows its reaction, and the keys match it with R1 found by name.
    Assert.Equal(dm.findObjectByDisplayName("R1").getKey(), k.getReaction().getKey());
    // Child 3 of the set's group holds the reaction parameters, one group per reaction: here the
    // single reaction R1 with its one parameter k.
    CModelParameterGroup kinetic = other.toGroup().getChild(3) as CModelParameterGroup;
    Assert.Equal(1u, kinetic.size());
    Assert.Equal(1u, kinetic.getChild(0).getNumChildren());

    // a refresh takes the model's values again; with modifyExistence also new and removed objects
    metab.setInitialConcentration(6);
    // refreshFromModel(false) reloads values only, so A now reads the model's 6.
    Assert.True(other.refreshFromModel(false));
    Assert.Equal(6.0, a.getValue(Concentration));
    other.toGroup().remove(0u);
    Assert.Equal(3, active.diff(other, Concentration));
    // With true, the removed group is created again, bringing the set back to 4 entries and into
    // line with the model.
    Assert.True(other.refreshFromModel(true));
    Assert.Equal(4, other.size());
    Assert.True(other.compareWithModel(Concentration));
  }

  [Fact]
  public void CopiesOfASetAreIndependentOfTheirSource() {
    using var dm = Load();
    CModel model = dm.getModel();
    var source = new CModelParameterSet("source", model);
    source.createFromModel();
    var sets = new ModelParameterSetVectorN("sets", model);
    // addCopy stores a copy inside the vector, which get(0) returns.
    Assert.True(sets.addCopy(source));
    // The copy constructor and the vector copy are checked the same way. A at 1 mol/l in 2 l is 2
    // mol, and growing c to 4 l at that amount drops A to 0.5 mol/l.
    foreach (var copy in new[] { new CModelParameterSet(source, model), (CModelParameterSet)sets.get(0) }) {
      ((CModelParameterCompartment)copy.getModelParameter("c", Compartment)).setValue(4, ParticleNumbers);
      Assert.Equal(0.5, ((CModelParameterSpecies)copy.getModelParameter("A", Species)).getValue(Concentration), 12);
    }
    // The source still holds 1 mol/l, so neither copy shares its parameters.
    Assert.Equal(1.0, ((CModelParameterSpecies)source.getModelParameter("A", Species)).getValue(Concentration));
  }

  [Fact]
  public void SetsInTheModelsVectorKeepTheirGlobalQuantityBindingThroughAFile() {
    using var dm = Load("abk.xml");
    var sets = new ModelParameterSetVectorN("sets", dm.getModel());
    var set = new CModelParameterSet("bound", sets);
    set.createFromModel();
    new CModelParameterSet("later", sets).createFromModel();  // the bound set is not the file's last
    var k = (CModelParameterReactionParameter)set.getModelParameter("(R1).k", ReactionParameter);
    using var slider = new CSlider("slider", dm);  // for the common name of k1
    Assert.True(slider.setSliderObject(dm.findObjectByDisplayName("k1")));
    // Binds R1's local k to the global quantity k1 by common name, so updating the model gives k
    // the value of k1, 0.5.
    k.setGlobalQuantityCN(slider.getSliderObjectCN());
    string file = Temp(".txt");
    Assert.True(dm.saveModelParameterSets(file));
    using var dm2 = Load("abk.xml");
    Assert.True(dm2.loadModelParameterSets(file));
    // The binding has to survive saving the sets to the file and loading them again.
    var back = (CModelParameterSet)dm2.getModel().getObject(new CRegisteredCommonName("bound"));
    Assert.True(back.updateModel());
    Assert.Equal(0.5, ((CReaction)dm2.findObjectByDisplayName("R1")).getParameterValue("k"));
  }

  [Fact]
  public void UnknownNamesAndFilesAreReported() {
    using var dm = Load();
    var set = new CModelParameterSet("s", dm.getModel());
    set.createFromModel();
    // An unknown common name, and a known name asked for under the wrong type, both give null.
    Assert.Null(set.getModelParameter("CN=Root,Model=nothing#999"));
    Assert.Null(set.getModelParameter("A", GlobalQuantity));
    Assert.False(dm.loadModelParameterSets(Temp(".missing")));
    string ini = Temp(".ini");
    // Lines that parse are applied even though the call then throws. The message names each bad
    // entry: the unknown "nothing" and the non-numeric B.
    File.WriteAllLines(ini, new[] { "k1=0.125", "nothing=1", "B=not a number" });
    var e = Assert.Throws<ArgumentException>(() => dm.reparameterizeFromIniFile(ini));
    Assert.Contains("nothing", e.Message);
    Assert.Contains("B", e.Message);
    Assert.Equal(0.125, ((CModelValue)dm.findObjectByDisplayName("k1")).getInitialValue());
    // A missing ini file throws IOException instead of returning.
    Assert.Throws<IOException>(() => dm.reparameterizeFromIniFile(Temp(".missing")));
    // Pointing A at an object that does not exist makes updateModel fail.
    set.getModelParameter("A", Species).setCN(new CRegisteredCommonName("CN=Root,Model=gone#999"));
    Assert.False(set.updateModel());
  }
}
