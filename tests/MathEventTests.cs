/*
 * Runs the time course of event.xml, whose event stop sets k1 to 0 and so halts the decay of A.
 * Also checks firing at the start, math events compiled by hand, trigger and delay expressions,
 * and root toggle times.
 */
using System;
using System.IO;
using org.WELTAVEX;
using Xunit;

public class MathEventTests {
  [Fact]
  public void EventOfTheModelFiresDuringTheTimeCourse() {
    using var dm = new CDataModel();
    Assert.True(dm.importSBML(Path.Combine(AppContext.BaseDirectory, "data", "event.xml")));
    var task = (CTrajectoryTask)dm.getTask("Time-Course");
    var problem = (CTrajectoryProblem)task.getProblem();
    problem.setDuration(2);
    problem.setStepNumber(20);
    Assert.True(task.process(true));
    CTimeSeries ts = task.getTimeSeries();
    // With k1 = 0.5, A falls from 1 as exp(-0.5 t) until the event at t = 1 and then stays there.
    // So step 10 (t = 1) and step 20 (t = 2) both hold exp(-0.5).
    Assert.Equal(Math.Exp(-0.5), ts.getConcentrationData(20, 1), 3);
    Assert.Equal(ts.getConcentrationData(10, 1), ts.getConcentrationData(20, 1), 3);
  }

  [Fact]
  public void AnEventTrueAtTheStartFiresOnlyWhenItsTriggersInitialValueIsFalse() {
    string xml = File.ReadAllText(Path.Combine(AppContext.BaseDirectory, "data", "event.xml")).Replace("<geq/>", "<leq/>");
    foreach (var (initial, a) in new[] { ("true", Math.Exp(-1)), ("false", 1.0) }) {  // t <= 1 sets k1 = 0
      using var dm = new CDataModel();
      // With the trigger taken as already true at t = 0, the event never fires and A decays to
      // exp(-1). With false, it fires at once and A stays at 1.
      Assert.True(dm.importSBMLFromString(xml.Replace("initialValue=\"false\"", $"initialValue=\"{initial}\"")));
      Assert.Contains($"initialValue=\"{initial}\"", dm.exportSBMLToString(3, 1));  // export writes what import read
      var task = (CTrajectoryTask)dm.getTask("Time-Course");
      var problem = (CTrajectoryProblem)task.getProblem();
      problem.setDuration(2);
      problem.setStepNumber(20);
      Assert.True(task.process(true));
      Assert.Equal(a, task.getTimeSeries().getConcentrationData(20, 1), 2);
    }
  }

  [Fact]
  public void AMathEventCompiledFromTheModelsEventFiresAndDisablesIt() {
    using var dm = new CDataModel();
    Assert.True(dm.importSBML(Path.Combine(AppContext.BaseDirectory, "data", "event.xml")));
    var task = (CTrajectoryTask)dm.getTask("Time-Course");
    var stop = (CEvent)dm.findObjectByDisplayName("stop");
    using var ev = new CMathEvent();
    Assert.True(ev.compile(stop, task.getMathContainer()));
    // After stepping to t = 2, A = exp(-1) shows that no event stopped the decay. fire then
    // applies the assignment k1 = 0 directly.
    ev.setDisabled(true);
    Assert.True(task.processStart(true));
    Assert.True(task.processStep(2));
    Assert.Equal(Math.Exp(-1), ((CMetab)dm.findObjectByDisplayName("A")).getConcentration(), 3);  // k1 stays 0.5
    using var other = new CMathEvent();
    Assert.True(other.getTrigger().compile(stop, task.getMathContainer()));
    Assert.True(other.getTrigger().isTrue());  // t >= 1 at t = 2
    ev.fire(false);
    Assert.Equal(0.0, ((CModelValue)dm.findObjectByDisplayName("k1")).getValue());
  }

  [Fact]
  public void TriggerDelayAndTimesFollowTheExpressions() {
    using var dm = new CDataModel();
    Assert.True(dm.importSBML(Path.Combine(AppContext.BaseDirectory, "data", "event.xml")));
    CMathContainer container = dm.getTask("Time-Course").getMathContainer();
    using var ev = new CMathEvent();
    ev.setTriggerExpression("A > 0.5 && k1 < 1", container);
    // At the start A = 1 and k1 = 0.5, so the first trigger holds.
    Assert.True(ev.getTrigger().isTrue());
    ev.setTriggerExpression("(A <= 0.5) || B > 1", container);
    Assert.False(ev.getTrigger().isTrue());
    Assert.False(ev.delayAssignment());
    ev.setDelayExpression("2 * k1 + 1", container);
    Assert.True(ev.delayAssignment());
    // The delay 2 × 0.5 + 1 = 2 puts execution two time units after calculation.
    Assert.Equal(ev.getCalculationTime() + 2, ev.getExecutionTime(), 12);
    // An expression that does not parse leaves a trigger that is false.
    ev.setTriggerExpression("A >", container);
    Assert.False(ev.getTrigger().isTrue());
  }

  [Fact]
  public void ARootRemembersWhenItLastToggled() {
    using var root = new CMathEvent.CTrigger.CRootProcessor();
    root.toggle(2.5);
    Assert.Equal(2.5, root.mLastToggleTime);
  }
}
