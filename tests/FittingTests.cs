/*
 * Loads the shipped fitting model fit_ab.wvx and checks the experiment set built from its data
 * file, a steady-state variant written to a temp directory, and the fit item and constraint it
 * defines. Temp directories are removed at the end of their test.
 */
using System;
using System.IO;
using org.WELTAVEX;
using Xunit;

public class FittingTests {
  static CDataModel Load() {
    var dm = new CDataModel();
    Assert.True(dm.loadModel(Path.Combine(AppContext.BaseDirectory, "data", "fit_ab.wvx")));
    return dm;
  }

  [Fact]
  public void StatisticsOfShippedData() {
    using var dm = Load();
    var set = (CExperimentSet)dm.findObjectByDisplayName("Experiment Set");
    Assert.Equal(1u, set.getExperimentCount());
    Assert.True(set.compile(null) && set.hasDataForTaskType(1));
    Assert.Equal(10u, set.getDataPointCount());  // A and B at five times, one A missing
    Assert.Equal(9u, set.getValidValueCount());
    // Row 4 of the independent data holds the time 4.
    Assert.Equal(0.874664716763, set.getDependentData(0).get(4, 1), 12);
    Assert.Equal(4.0, set.getIndependentData(0).get(4, 0));
    Assert.True(set.calculateStatistics());  // the data of B lie 0.01 above the model's values
    Assert.Equal(0.0, set.getDependentRMS().get(0), 6);
    Assert.Equal(0.01, set.getDependentRMS().get(1), 6);
    Assert.Equal(-0.01, set.getDependentErrorMean().get(1), 6);
    Assert.Equal(0.0, set.getDependentErrorMeanSD().get(1), 6);
    // Five B points, each off by 0.01, give a sum of squares of 5 × 1e-4 = 5e-4. The mean error is
    // negative because it is taken as model minus data.
    Assert.Equal(5e-4, set.getDependentObjectiveValues().get(1), 8);
    Assert.Equal(0u, set.keyToIndex(set.getExperiment(0).getKey()));
    // An unknown key maps to uint.MaxValue rather than throwing.
    Assert.Equal(uint.MaxValue, set.keyToIndex("none"));
    // The copy holds its own experiments, so removing one there leaves the original set at one.
    var copy = new CExperimentSet(set, dm);
    copy.removeExperiment(0);
    Assert.Equal(0u, copy.getExperimentCount());
    Assert.Equal(1u, set.getExperimentCount());
    string dir = Directory.CreateTempSubdirectory().FullName;
    dm.copyExperimentalDataTo(dir);
    Assert.True(File.Exists(Path.Combine(dir, "fit_ab.txt")));
    // Copying the data files out does not disturb the set: it still compiles and gives the same
    // RMS.
    Assert.True(set.compile(null) && set.calculateStatistics());
    Assert.Equal(0.01, set.getDependentRMS().get(1), 6);
    Assert.Throws<IOException>(() => dm.copyExperimentalDataTo(Path.Combine(dir, "missing")));
    Directory.Delete(dir, true);
  }

  [Fact]
  public void SteadyStateExperimentSetsSpeciesConcentrations() {
    string dir = Directory.CreateTempSubdirectory().FullName;
    File.WriteAllText(Path.Combine(dir, "ss.txt"), "A\tB\n2\t2\n");
    string text = File.ReadAllText(Path.Combine(AppContext.BaseDirectory, "data", "fit_ab.wvx"));
    // The copy points its experiment at ss.txt, a single row with A = 2 and B = 2, and rewrites
    // the experiment type setting. Loading it from the temp directory lets the relative data file
    // name resolve there.
    File.WriteAllText(Path.Combine(dir, "ss.wvx"), text.Replace("fit_ab.txt", "ss.txt")
        .Replace("experimentType l 1", "experimentType l 0\nV 10 independent s A"));
    using var dm = new CDataModel();
    Assert.True(dm.loadModel(Path.Combine(dir, "ss.wvx")));
    var set = (CExperimentSet)dm.findObjectByDisplayName("Experiment Set");
    Assert.True(set.calculateStatistics());
    Assert.Equal(0.0, set.getDependentRMS().get(0), 6);  // B at the steady state from A = 2 is 2
    Directory.Delete(dir, true);
  }

  [Fact]
  public void FitItemListsAndConstraintViolation() {
    using var dm = Load();
    var item = (CFitItem)dm.findObjectByDisplayName("fit k1");
    Assert.Equal(0.5, item.getItemValue());
    string key = ((CExperimentSet)dm.findObjectByDisplayName("Experiment Set")).getExperiment(0).getKey();
    Assert.True(item.addExperiment(key));
    // A key already in the item's list is refused.
    Assert.False(item.addExperiment(key));
    Assert.Equal(key, item.getExperiments());
    Assert.Equal(key, item.getExperiment(0));
    Assert.True(item.removeExperiment(0));
    Assert.Equal("", item.getExperiments());
    var con = (CFitConstraint)dm.findObjectByDisplayName("fit B");  // B = 0 against [0.2, 1]
    // The violation accumulates over calls: each adds the 0.2 by which B = 0 falls below the lower
    // bound, so two calls give 0.4.
    con.calculateConstraintViolation();
    con.calculateConstraintViolation();
    Assert.Equal(0.4, con.getConstraintViolation(), 12);
    Assert.Equal(1, con.checkConstraint());
    con.resetConstraintViolation();
    Assert.Equal(0, con.checkConstraint());
  }
}
