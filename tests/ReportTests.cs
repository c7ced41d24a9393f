/*
 * Tests reports: a task writes the rows of its report definition to a target file, and the file's
 * lines are read back and compared. The tests cover a time course and a steady state, a report
 * driven by hand from compile to close, and failures for unwritable targets, unknown items and
 * duplicate names. They also cover the default plot and report outputs and adding and removing
 * definitions. Temp gives fixed names in the temporary folder, so each rerun overwrites the
 * earlier files.
 */
using System;
using System.IO;
using System.Linq;
using org.WELTAVEX;
using Xunit;

public class ReportTests {
  static string Temp(string name) => Path.Combine(Path.GetTempPath(), "wx-" + name);

  [Fact]
  public void TimeCourseWritesItsReport() {
    using var dm = TimeCourseTests.Load();
    var task = (CTrajectoryTask)dm.getTask("Time-Course");
    var problem = (CTrajectoryProblem)task.getProblem();
    // A duration of 2 in 2 steps records t = 0, 1 and 2.
    problem.setDuration(2);
    problem.setStepNumber(2);
    CReportDefinition def = dm.addReport(1);
    // 4 significant digits: A = exp(-0.5 t) gives 0.6065 at t = 1 and 0.3679 at t = 2, and B = 1 -
    // A.
    def.setPrecision(4);
    CReport report = task.getReport();
    report.setReportDefinition(def);
    report.setTarget(Temp("tc.txt"));
    Assert.True(task.process(true));
    string[] lines = File.ReadAllLines(Temp("tc.txt"));
    Assert.Equal(new[] { "Time\tA\tB", "0\t1\t0", "1\t0.6065\t0.3935", "2\t0.3679\t0.6321" }, lines);
    // In append mode the second run adds its rows after the first, now without the title line and
    // with ";" between columns.
    report.setAppend(true);
    def.setSeparator(";");
    def.setTitle(false);
    Assert.True(task.process(true));
    Assert.Equal(lines.Concat(new[] { "0;1;0", "1;0.6065;0.3935", "2;0.3679;0.6321" }), File.ReadAllLines(Temp("tc.txt")));
    var steady = dm.getTask("Steady-State");
    steady.getReport().setReportDefinition(dm.addReport(0));
    steady.getReport().setTarget(Temp("ss.txt"));
    Assert.True(steady.process(true));
    string[] ss = File.ReadAllLines(Temp("ss.txt"));
    Assert.Equal(2, ss.Length);
    Assert.Equal("A\tB\t(R1)", ss[0]);
    // Column 1 is B, which holds all of the material at the steady state.
    Assert.Equal(1.0, double.Parse(ss[1].Split('\t')[1], System.Globalization.CultureInfo.InvariantCulture), 4);
  }

  [Fact]
  public void ReportWrittenByHandHasHeaderBodyAndFooter() {
    using var dm = TimeCourseTests.Load();
    CReportDefinition def = dm.getReportDefinitionList().createReportDefinition("r", "by hand");
    def.setIsTable(false);
    def.setSeparator(new CWeltavexReportSeparator(","));
    def.setPrecision(3);
    // The header item "A.ParticleNumber" at index 2 is removed again, so the header line reads
    // "t,A".
    foreach (var h in new[] { "String=t", "A", "A.ParticleNumber" }) def.addHeaderItem(h);
    foreach (var b in new[] { "Time", "A", "(R1)" }) def.addBodyItem(b);
    def.addFooterItem("String=end");
    def.removeNthHeaderItem(2);
    using var rep = new CReport();
    rep.setReportDefinition(def);
    rep.setTarget(Temp("hand.txt"));
    Assert.True(rep.compile(null));
    rep.output(1);
    rep.output(2);
    rep.separate(2);
    rep.finish();
    rep.close();
    // The file holds the header, one body row, an empty line and the footer. In the row, the flux
    // of R1 is k1 A c = 0.5 × 1 × 2 = 1.
    Assert.Equal(new[] { "t,A", "0,1,1", "", "end" }, File.ReadAllLines(Temp("hand.txt")));
  }

  [Fact]
  public void UnwritableTargetsAndUnknownItemsFail() {
    using var dm = TimeCourseTests.Load();
    CReportDefinition def = dm.addReport(1);
    using var rep = new CReport();
    rep.setReportDefinition(def);
    rep.setTarget("/nonexistent-dir/r.txt");
    // compile fails at once when the target cannot be opened, while a task run with the same
    // target throws IOException.
    Assert.False(rep.compile(null));
    var task = (CTrajectoryTask)dm.getTask("Time-Course");
    task.getReport().setReportDefinition(def);
    task.getReport().setTarget("/nonexistent-dir/r.txt");
    Assert.Throws<IOException>(() => task.process(true));
    rep.setTarget(Temp("unknown.txt"));
    // An item that names no model object makes both compile and preCompileTable fail.
    def.addTableItem("NoSuchSpecies");
    Assert.False(rep.compile(null));
    Assert.False(def.preCompileTable(null));
    // A second definition under an existing name is refused with null.
    Assert.Null(dm.getReportDefinitionList().createReportDefinition(def.getObjectDisplayName(), ""));
  }

  [Fact]
  public void DefaultOutputsAndDefinitionLists() {
    using var dm = TimeCourseTests.Load();
    var task = dm.getTask("Time-Course");
    int plotId = COutputAssistant.findItemByName("Concentrations Plot", true);
    // The plot is found only when the second argument is true; with false the lookup returns -1.
    Assert.Equal(-1, COutputAssistant.findItemByName("Concentrations Plot", false));
    Assert.IsType<CPlotSpecification>(COutputAssistant.createDefaultOutput(plotId, task, dm));
    Assert.Equal(1u, dm.getNumPlotSpecifications());
    int reportId = COutputAssistant.getDefaultReportIndex(task.getProblem());
    // With the last argument true, the new definition becomes the task's report, as the key check
    // shows.
    var def = (CReportDefinition)COutputAssistant.createDefaultOutput(reportId, task, dm, true);
    Assert.Equal(COutputAssistant.getItemName(reportId), def.getObjectDisplayName());
    Assert.Equal(3, def.getNumTableItems());
    Assert.Equal(def.getKey(), task.getReport().getReportDefinition().getKey());
    // Saving to a string and loading it into a new data model must keep the definition compilable.
    using (var copy = new CDataModel()) {
      Assert.True(copy.loadModelFromString(dm.saveModelToString(null), ""));
      using var rep = new CReport();
      rep.setReportDefinition(copy.getReportDefinition(0));
      Assert.True(rep.compile(null));
    }
    // addDefaultReports brings the list to 6 with def staying at index 0. Removing def by key and
    // then the new first entry leaves 4, and index 10 is out of range and fails.
    Assert.True(dm.addDefaultReports());
    Assert.Equal(6u, dm.getNumReportDefinitions());
    Assert.Equal(def.getKey(), dm.getReportDefinition(0).getKey());
    Assert.True(dm.getReportDefinitionList().removeReportDefinition(def.getKey()));
    Assert.True(dm.removeReportDefinition(0));
    Assert.False(dm.removeReportDefinition(10));
    Assert.Equal(4u, dm.getNumReportDefinitions());
    Assert.True(dm.removePlotSpecification(0));
    Assert.Equal(0u, dm.getNumPlotSpecifications());
  }
}
