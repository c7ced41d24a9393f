/*
 * Tests SED-ML and COMBINE archive export and import. Prepared loads the shared model, sets a time
 * course of 5 over 50 steps, and adds one report and the default concentrations plot.
 * AssertSameSettings checks that another data model received those same settings. Round trips go
 * through a string, a file and an archive, SedmlInfo and VariableInfo are queried on the results,
 * and broken inputs must fail.
 */
using System;
using System.IO;
using System.IO.Compression;
using System.Linq;
using org.WELTAVEX;
using Xunit;

public class SedmlTests {
  static string Temp(string name) => Path.Combine(Path.GetTempPath(), "wx-" + name);

  static CDataModel Prepared() {
    var dm = TimeCourseTests.Load();
    var problem = (CTrajectoryProblem)dm.getTask("Time-Course").getProblem();
    problem.setDuration(5);
    problem.setStepNumber(50);
    dm.addReport(1);
    COutputAssistant.createDefaultOutput(COutputAssistant.findItemByName("Concentrations Plot"), dm.getTask("Time-Course"), dm);
    return dm;
  }

  static void AssertSameSettings(CDataModel dm) {
    var problem = (CTrajectoryProblem)dm.getTask("Time-Course").getProblem();
    Assert.Equal(5.0, problem.getDuration());
    Assert.Equal(50u, problem.getStepNumber());
    Assert.Equal(1u, dm.getNumReportDefinitions());
    Assert.Equal(3, dm.getReportDefinition(0).getNumTableItems());
    Assert.Equal(1u, dm.getNumPlotSpecifications());
  }

  [Fact]
  public void SedmlRoundTrip() {
    using var dm = Prepared();
    string text = dm.exportSEDMLToString(null, 1, 4);
    Assert.Contains("source=\"ab.xml\"", text);  // the imported SBML file's name
    using var other = TimeCourseTests.Load();
    using var options = new SedmlImportOptions();
    // The target already has its model, so only the simulation settings are read from the text.
    options.setSkipModelImport(true);
    Assert.True(other.importSEDMLFromString(text, "", null, true, options));
    AssertSameSettings(other);

    Assert.True(dm.exportSEDML(Temp("sim.sedml"), true));
    using var fromFile = new CDataModel();
    // Imported into an empty data model, the file brings its model along as well, found here by
    // the species B.
    Assert.True(fromFile.importSEDML(Temp("sim.sedml")));
    Assert.NotNull(fromFile.findObjectByDisplayName("B"));
    AssertSameSettings(fromFile);
    using var info = SedmlInfo.forFile(Temp("sim.sedml"));
    Assert.True(info.isSupported());
    Assert.Equal("model", info.getFirstModel());
    // These are the ids the export gave the model, the task with output, the report and its data
    // file; one task is listed for dg_1.
    Assert.Equal("task", info.getFirstTaskWithOutput());
    Assert.Equal("report_0", info.getFirstReport("task"));
    Assert.Equal("report_0.txt", info.getReportFileName("report_0"));
    Assert.Equal(1u, info.getTasks("dg_1").size());
    using var variable = new VariableInfo(dm.findObjectByDisplayName("A"));
    Assert.Equal("A", variable.getSbmlId());
    // A species is addressed by its SBML id through an XPath into listOfSpecies.
    Assert.Equal("/sbml:sbml/sbml:model/sbml:listOfSpecies/sbml:species[@id='A']", variable.getXpath());
  }

  [Fact]
  public void CombineArchiveRoundTrip() {
    using var dm = Prepared();
    Assert.True(dm.exportCombineArchive(Temp("a.omex"), true, true, false, true, true));
    using (var zip = ZipFile.OpenRead(Temp("a.omex")))
      Assert.Equal(new[] { "manifest.xml", "model.wvx", "model.xml", "simulation.sedml" }, zip.Entries.Select(e => e.FullName).OrderBy(n => n));
    using var other = new CDataModel();
    Assert.True(other.openCombineArchive(Temp("a.omex")));
    Assert.NotNull(other.findObjectByDisplayName("B"));
    AssertSameSettings(other);
    // The archive's SED-ML can be inspected without opening the archive into a model.
    Assert.Equal("report_0", SedmlInfo.forArchive(Temp("a.omex")).getFirstReport("task"));
    // This archive holds only the two model files.
    Assert.True(dm.exportShinyArchive(Temp("shiny.zip"), true, false, true));
    using (var zip = ZipFile.OpenRead(Temp("shiny.zip")))
      Assert.Equal(new[] { "model.wvx", "model.xml" }, zip.Entries.Select(e => e.FullName).OrderBy(n => n));
  }

  [Fact]
  public void BrokenDocumentsAndArchivesFail() {
    using var dm = TimeCourseTests.Load();
    // Malformed XML, and a document whose root is not sedML, both fail to import.
    Assert.False(dm.importSEDMLFromString("<sedML><listOf"));
    Assert.False(dm.importSEDMLFromString("<sbml/>"));
    // Plain text is not a zip: opening it returns false, while SedmlInfo throws IOException.
    File.WriteAllText(Temp("not.omex"), "plain text");
    Assert.False(dm.openCombineArchive(Temp("not.omex")));
    Assert.Throws<IOException>(() => SedmlInfo.forArchive(Temp("not.omex")));
    Assert.Throws<IOException>(() => SedmlInfo.forFile(Temp("not.omex")));
    // With its default arguments, exporting onto this existing file fails.
    Assert.False(dm.exportCombineArchive(Temp("not.omex")));
    Assert.Throws<ArgumentNullException>(() => dm.addWeltavexFileToArchive(null, "m.wvx"));
    Assert.True(dm.exportSEDML(Temp("b.sedml"), true));
    // Asking for the data file of a report id that does not exist throws ArgumentException.
    Assert.Throws<ArgumentException>(() => SedmlInfo.forFile(Temp("b.sedml")).getReportFileName("none"));
    using var options = new SedmlImportOptions("noSuchTask");
    // An import option naming a task that the document lacks makes the import fail.
    Assert.False(dm.importSEDML(Temp("b.sedml"), null, true, options));
  }
}
