/*
 * Tests the task list and how tasks run: the default tasks and their lookup by index and name,
 * replacing a task, and running with and without updating the model. It also covers failing
 * without a model, progress callbacks that stop a run once finished, and a slider on k1 together
 * with the state template's ordering of model entities.
 */
using System;
using org.WELTAVEX;
using Xunit;

public class TaskTests {
  [Fact]
  public void TaskListHoldsTheDefaultTasksAndRunsThem() {
    using var dm = TimeCourseTests.Load();
    // The loaded model carries six default tasks.
    Assert.Equal(6u, dm.getNumTasks());
    Assert.IsType<CTrajectoryTask>(dm.getTask(1));
    Assert.IsType<CLNATask>(dm.getTask("Linear Noise Approximation"));
    Assert.Null(dm.getTask("No such task"));
    // Adding a task of an existing type replaces that task: the count stays 6 and the name finds
    // the new one.
    CWeltavexTask added = dm.addTask(1);
    Assert.IsType<CTrajectoryTask>(added);
    Assert.Equal(6u, dm.getNumTasks());
    Assert.Equal(added.getKey(), dm.getTask("Time-Course").getKey());
    // A time course rejects method type 10 but accepts 1.
    Assert.False(added.setMethodType(10));
    Assert.True(added.setMethodType(1));

    CWeltavexTask steady = dm.getTask("Steady-State");
    var a = (CMetab)dm.findObjectByDisplayName("A");
    var b = (CMetab)dm.findObjectByDisplayName("B");
    Assert.True(steady.process(true));
    Assert.Equal(1.0, a.getConcentration(), 12);  // restored: the task does not update the model
    // With updating on, the steady state A = 0, B = 1 stays in the model; this run uses the
    // NO_OUTPUT flag.
    steady.setUpdateModel(true);
    Assert.True(steady.processWithOutputFlags(true, CWeltavexTask.NO_OUTPUT));
    Assert.Equal(0.0, a.getConcentration(), 8);
    Assert.Equal(1.0, b.getConcentration(), 8);
  }

  [Fact]
  public void TaskWithoutModelFailsWithItsError() {
    using var dm = new CDataModel();
    CWeltavexTask task = dm.getTask("Time-Course");
    // With no model loaded, initialize, process and processStep all fail, and the run's error says
    // so.
    Assert.False(task.initialize(CWeltavexTask.OUTPUT_UI));
    Assert.False(task.process(true));
    Assert.Contains("no model", task.getProcessError());
    Assert.False(((CTrajectoryTask)task).processStep(1));
  }

  [Fact]
  public void ProgressReachesTheCallBackWhileATaskRuns() {
    using var level = new CProcessReportLevel();
    // addItem returns a handle for later calls, and an unknown handle such as h + 5 is refused by
    // every call.
    uint h = level.addItem("x", 1.0);
    Assert.True(level.progressItem(h));
    Assert.True(level.resetItem(h));
    Assert.False(level.progressItem(h + 5));
    Assert.False(level.resetItem(h + 5));
    Assert.False(level.finishItem(h + 5));
    Assert.True(level.finishItem(h));
    // A finished item can no longer progress, and proceed likewise turns false once the level
    // itself has finished.
    Assert.False(level.progressItem(h));
    Assert.True(level.proceed());
    Assert.True(level.finish());
    Assert.False(level.proceed());

    using var dm = TimeCourseTests.Load();
    using var callBack = new CProcessReportLevel();
    var task = (CTrajectoryTask)dm.getTask("Time-Course");
    Assert.True(task.setCallBack(callBack));
    Assert.True(task.process(true));
    // The step count of a complete run is the reference for the shortened and full runs below.
    uint all = task.getTimeSeries().getRecordedSteps();
    Assert.True(callBack.finish());
    task.process(true);
    Assert.True(task.getTimeSeries().getRecordedSteps() < all);  // a finished level stops the run
    // Ignoring the stop lets a run under the finished level go its full length.
    callBack.setIgnoreStop(true);
    Assert.True(task.process(true));
    Assert.Equal(all, task.getTimeSeries().getRecordedSteps());
    callBack.setIgnoreStop(false);
    task.clearCallBack();  // the finished level is no longer asked
    Assert.True(task.process(true));
    Assert.Equal(all, task.getTimeSeries().getRecordedSteps());
  }

  [Fact]
  public void AFinishedCallBackStopsEveryTask() {
    using var dm = TimeCourseTests.Load();
    var opt = (COptProblem)dm.getTask("Optimization").getProblem();
    Assert.NotNull(opt.addOptItem(new CRegisteredCommonName("k1")));
    opt.setObjectiveFunction("(k1 - 2)^2");
    using var callBack = new CProcessReportLevel();
    Assert.True(callBack.finish());
    // A level finished before the run stops each of these three tasks at once, with "stopped" in
    // the error.
    foreach (string name in new[] { "Steady-State", "Optimization", "Linear Noise Approximation" }) {
      CWeltavexTask task = dm.getTask(name);
      Assert.True(task.setCallBack(callBack));
      Assert.False(task.process(true));
      Assert.Contains("stopped", task.getProcessError());
    }
    var lna = dm.getTask("Linear Noise Approximation");
    ((CLNAProblem)lna.getProblem()).setSteadyStateRequested(false);
    Assert.False(lna.process(true));  // without a steady-state search too
  }

  [Fact]
  public void SliderDrivesItsObjectAndStateTemplateOrdersTheEntities() {
    using var dm = TimeCourseTests.Load();
    var k1 = (CModelValue)dm.findObjectByDisplayName("k1");
    using var slider = new CSlider("k1", dm);
    Assert.True(slider.setSliderObject(k1));
    // The slider starts at k1's value 0.5, with a range from half to twice that value, 0.25 to 1.
    Assert.Equal(0.5, slider.getSliderValue());
    Assert.Equal(0.25, slider.getMinValue());
    Assert.Equal(1.0, slider.getMaxValue());
    // A value above the maximum widens the range to 2 and is written into k1.
    Assert.True(slider.setSliderValue(2));
    Assert.Equal(2.0, slider.getMaxValue());
    Assert.Equal(2.0, k1.getValue());
    // resetValue restores k1's value from when the object was set; sync later reads the object's
    // current value back.
    slider.resetValue();
    Assert.Equal(0.5, k1.getValue());
    k1.setValue(0.7);
    slider.sync();
    Assert.Equal(0.7, slider.getSliderValue());
    Assert.True(slider.isValid());
    // The conjunction is false: either the minimum of 0 or the logarithmic scaling after it is
    // refused.
    Assert.False(slider.setMinValue(0) && slider.setScaling(CSlider.logarithmic));

    using var st = new CStateTemplate(dm.getModel());
    // A + B stays constant under R1, so only A is independent and B depends on it; k1 sits at
    // index 3 of the template.
    Assert.Equal(1u, st.getNumIndependent());
    Assert.Equal(1u, st.getNumDependent());
    Assert.Equal(2u, st.getNumVariable());
    Assert.Equal(2u, st.getNumFixed());
    Assert.Equal("A", st.getIndependent(0).getObjectDisplayName());
    Assert.Equal("B", st.getDependent(0).getObjectDisplayName());
    Assert.Equal(3u, st.getIndex(k1));
  }
}
