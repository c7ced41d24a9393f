/*
 * Runs the time-course task of a model imported from a small SBML file and checks the recorded
 * time series, the step arithmetic and the task's effect on the model. Each test casts the generic
 * task, problem and method to their trajectory types and sets up the problem. It then runs either
 * process or the hand-driven start and step calls. Expected values follow A(t) = e^(-t/2) from
 * A(0) = 1, with B = 1 - A.
 */
using System;
using System.IO;
using org.WELTAVEX;
using Xunit;

public class TimeCourseTests {
  internal static CDataModel Load() {
    var dm = new CDataModel();
    Assert.True(dm.importSBML(Path.Combine(AppContext.BaseDirectory, "data", "ab.xml")));
    return dm;
  }

  [Fact]
  public void TimeCourseFollowsTheExactDecay() {
    using var dm = Load();
    var task = (CTrajectoryTask)dm.getTask("Time-Course");
    var problem = (CTrajectoryProblem)task.getProblem();
    problem.setDuration(2);
    problem.setStepNumber(20);
    Assert.True(task.process(true));
    CTimeSeries ts = task.getTimeSeries();
    // Twenty steps over a duration of 2 give 21 rows, because t = 0 is recorded too; row 20 is t =
    // 2.
    Assert.Equal(21u, ts.getRecordedSteps());
    Assert.Equal(3u, ts.getNumVariables());
    Assert.Equal(new[] { "Time", "A", "B" }, new[] { ts.getTitle(0), ts.getTitle(1), ts.getTitle(2) });
    Assert.Equal("A", ts.getSBMLId(1));
    Assert.Equal(2.0, ts.getConcentrationData(20, 0), 9);
    Assert.Equal(Math.Exp(-1), ts.getConcentrationData(20, 1), 7);
    Assert.Equal(1 - Math.Exp(-1), ts.getConcentrationData(20, 2), 7);
    // getData is expected to equal the concentration times 2 times Avogadro's number, within an
    // absolute tolerance of 1e12.
    Assert.Equal(ts.getConcentrationData(20, 1) * 2 * 6.02214076e23, ts.getData(20, 1), 1e12);
    var copy = new CTimeSeries(ts);
    Assert.Equal(21u, copy.getRecordedSteps());
    Assert.Equal(Math.Exp(-1), copy.getConcentrationData(20, 1), 7);
    string file = Path.GetTempFileName();
    Assert.Equal(0, ts.save(file, false, ";"));
    string[] lines = File.ReadAllLines(file);
    Assert.Equal("Time;A;B", lines[0]);
    // The file holds one header line plus the 21 rows.
    Assert.Equal(22, lines.Length);
    File.Delete(file);
    // Without setUpdateModel, the run leaves A at its initial concentration.
    Assert.Equal(1.0, ((CMetab)dm.findObjectByDisplayName("A")).getConcentration(), 12);
  }

  [Fact]
  public void StepSizeNumberAndDurationFollowEachOther() {
    using var dm = Load();
    var task = (CTrajectoryTask)dm.getTask("Time-Course");
    var problem = (CTrajectoryProblem)task.getProblem();
    problem.setDuration(10);
    // A duration of 10 with the default step count gives a step size of 0.1; setting either the
    // size or the count recomputes the other from the duration.
    Assert.Equal(0.1, problem.getStepSize(), 12);
    problem.setStepSize(0.25);
    Assert.Equal(40u, problem.getStepNumber());
    problem.setStepSize(3);
    // 10 / 3 is about 3.33, so the count rounds up to 4.
    Assert.Equal(4u, problem.getStepNumber());
    problem.setStepNumber(10);
    Assert.Equal(1.0, problem.getStepSize(), 12);
    problem.setOutputStartTime(5);
    Assert.True(task.process(true));
    // Output from t = 5 with unit steps records t = 5 through 10: six rows, the first at time 5.
    Assert.Equal(6u, task.getTimeSeries().getRecordedSteps());
    Assert.Equal(5.0, task.getTimeSeries().getConcentrationData(0, 0), 12);
  }

  [Fact]
  public void OutputEventWritesARowWhenAnEventFires() {
    using var dm = new CDataModel();
    Assert.True(dm.importSBML(Path.Combine(AppContext.BaseDirectory, "data", "event.xml")));
    var task = (CTrajectoryTask)dm.getTask("Time-Course");
    var problem = (CTrajectoryProblem)task.getProblem();
    problem.setDuration(2);
    problem.setStepNumber(3);
    problem.setOutputEvent(true);
    Assert.True(task.process(true));
    // Three steps over a duration of 2 give four regular rows, and the event adds a fifth.
    Assert.Equal(5u, task.getTimeSeries().getRecordedSteps());
    Assert.Equal(1.0, task.getTimeSeries().getConcentrationData(2, 0), 2);  // k1 := 0 at t = 1
  }

  [Fact]
  public void StartInSteadyStateKeepsTheStartTime() {
    using var dm = Load();
    var task = (CTrajectoryTask)dm.getTask("Time-Course");
    ((CTrajectoryProblem)task.getProblem()).setStartInSteadyState(true);
    Assert.True(task.process(true));
    Assert.Equal(0.0, task.getTimeSeries().getConcentrationData(0, 0));
    Assert.Equal(1.0, task.getTimeSeries().getConcentrationData(100, 2), 8);  // B at the steady state
  }

  [Fact]
  public void HandDrivenStepsOutputValuesAndUpdateModel() {
    using var dm = Load();
    var task = (CTrajectoryTask)dm.getTask("Time-Course");
    var problem = (CTrajectoryProblem)task.getProblem();
    var a = (CMetab)dm.findObjectByDisplayName("A");
    Assert.True(task.processStart(true));
    Assert.True(task.processStep(1.0));
    // processStart records t = 0, and processStep(1.0) records t = 1, where A = e^(-0.5).
    Assert.Equal(2u, task.getTimeSeries().getRecordedSteps());
    Assert.Equal(Math.Exp(-0.5), a.getConcentration(), 7);
    var method = (CTrajectoryMethod)task.getMethod();
    // Stepping the method directly advances A to e^-1 without adding a row.
    Assert.Equal(CTrajectoryMethod.NORMAL, method.step(1.0));
    Assert.Equal(Math.Exp(-1), a.getConcentration(), 7);

    problem.setValues("1, 0.5");
    problem.setUseValues(true);
    Assert.True(task.process(true));
    // The listed times 1 and 0.5 plus the start give three rows, with row 2 being t = 1.
    Assert.Equal(3u, task.getTimeSeries().getRecordedSteps());
    Assert.Equal(Math.Exp(-0.5), task.getTimeSeries().getConcentrationData(2, 1), 7);
    Assert.Equal(Math.Exp(-1), a.getConcentration(), 7);

    task.setUpdateModel(true);
    problem.setUseValues(false);
    problem.setDuration(4);
    Assert.True(task.process(true));
    // With updateModel set, the run restarts from A = 1 and writes its end state at t = 4, where A
    // = e^-2, back into the model.
    Assert.Equal(Math.Exp(-2), a.getConcentration(), 7);
  }
}
