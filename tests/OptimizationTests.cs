/*
 * Checks the optimization task on small SBML models. Setup imports a model from the test data
 * folder, adds an optimization task and registers each named quantity as an item to vary. Each
 * test then sets an objective expression, picks a method or subtask and runs the task. The
 * assertions cover every method type from 10 to 17, the evaluation counters, restoring or updating
 * the model, bounds, maximization, a constraint, error messages, and a time-course subtask with
 * its gradients.
 */
using System;
using System.IO;
using org.WELTAVEX;
using Xunit;

public class OptimizationTests {
  static string Data(string name) => Path.Combine(AppContext.BaseDirectory, "data", name);

  /// <summary>
  /// A failed import or an unresolved item name fails the test here. The casts rely on addTask(2)
  /// returning a COptTask whose problem is a COptProblem.
  /// </summary>
  static (CDataModel, COptTask, COptProblem) Setup(string file, params string[] items) {
    var dm = new CDataModel();
    Assert.True(dm.importSBML(Data(file)));
    var task = (COptTask)dm.addTask(2);
    var p = (COptProblem)task.getProblem();
    foreach (var i in items) Assert.NotNull(p.addOptItem(new CRegisteredCommonName(i)));
    return (dm, task, p);
  }

  static double Value(CDataModel dm, string name) => ((CModelValue)dm.findObjectByDisplayName(name)).getInitialValue();

  [Fact]
  public void MinimumOfTwoGlobalQuantitiesByEveryMethod() {
    var (dm, task, p) = Setup("opt_abc.xml", "a", "b");
    Assert.True(p.setObjectiveFunction("(a - 3)^2 + (b - 2)^2 + 1"));
    // Each type must find the minimum 1 of (a - 3)^2 + (b - 2)^2 + 1, reached at a = 3 and b = 2,
    // with the method's best value equal to the problem's solution value.
    for (int type = 10; type <= 17; ++type) {
      Assert.True(task.setMethodType(type));
      Assert.True(task.process(true));
      Assert.Equal(1.0, p.getSolutionValue(), 6);
      Assert.Equal(3.0, p.getSolutionVariables().get(0), 4);
      Assert.Equal(2.0, p.getSolutionVariables().get(1), 4);
      Assert.Equal(p.getSolutionValue(), ((COptMethod)task.getMethod()).getBestValue());
      Assert.Equal(1.0, Value(dm, "a"));  // the model is restored
    }
    // The count read here comes from the last run of the loop, and getCounters must agree with it.
    uint evaluations = p.getFunctionEvaluations();
    Assert.True(evaluations > 0);
    Assert.Equal(evaluations, p.getCounters().Counter);
    Assert.True(task.process(true));
    Assert.Equal(evaluations, p.getFunctionEvaluations());  // each run counts from zero
    // With updating on, the solution is written into the model, so a ends near 3 instead of being
    // reset to 1.
    task.setUpdateModel(true);
    Assert.True(task.process(true));
    Assert.Equal(3.0, Value(dm, "a"), 4);
  }

  [Fact]
  public void BoundsMaximizeConstraintsAndErrors() {
    var (dm, task, p) = Setup("opt_abc.xml", "a", "b");
    p.setObjectiveFunction("(a + 2)^2 + (b - 2)^2");  // a's minimum lies below its lower bound 1e-6
    Assert.True(task.process(true));
    // Unconstrained, a would go to -2, so the optimizer stops at the lower bound instead.
    Assert.Equal(1e-6, p.getSolutionVariables().get(0), 9);

    p.setMaximize(true);
    p.setObjectiveFunction("5 - (a - 3)^2 - (b - 2)^2");
    Assert.True(task.process(true));
    Assert.Equal(5.0, p.getSolutionValue(), 6);
    Assert.Equal(3.0, p.getSolutionVariables().get(0), 4);

    p.setMaximize(false);
    p.setObjectiveFunction("(a - 1)^2 + (b - 2)^2");
    var c = p.addOptConstraint(new CRegisteredCommonName("c"));  // c = a - 2 must stay within [1e-6, 1e6]
    // With a at its initial 1, c = -1 lies 1 + 1e-6 below its lower bound, so checkConstraint
    // reports -1 and the violation is that distance, 1.000001.
    Assert.Equal(-1, c.checkConstraint());
    Assert.Equal(1.000001, c.getConstraintViolation(), 9);
    Assert.True(task.process(true));
    // a - 2 >= 1e-6 forces a up to about 2, the feasible point closest to the free minimum a = 1.
    Assert.Equal(2.0, p.getSolutionVariables().get(0), 4);
    Assert.True(p.geFailedConstraintCounter() > 0 && p.getConstraintEvaluations() >= p.geFailedConstraintCounter());

    // The expression is rejected when it is set, and the next run fails with a compile error in
    // its message.
    Assert.False(p.setObjectiveFunction("a +* ("));
    Assert.False(task.process(true));
    Assert.Contains("does not compile", task.getProcessError());
    p.setObjectiveFunction("a");
    // Index 1 is removed first so that index 0 still names the remaining item; a run with no items
    // fails.
    Assert.True(p.removeOptItem(1) && p.removeOptItem(0));
    Assert.False(task.process(true));
    Assert.Contains("no items", task.getProcessError());
  }

  [Fact]
  public void TimeCourseSubtaskAndGradients() {
    var (dm, task, p) = Setup("ab.xml", "k1");
    var tc = (CTrajectoryProblem)dm.getTask("Time-Course").getProblem();
    tc.setDuration(2);
    tc.setStepNumber(20);
    p.setSubtaskType(1);  // B after the time course: 1 - exp(-2 k1)
    p.setObjectiveFunction("(B - 0.5)^2");
    task.setMethodType(15);
    Assert.True(task.process(true));
    // B = 0.5 means exp(-2 k1) = 0.5, so k1 = ln 2 / 2, about 0.3466.
    Assert.Equal(Math.Log(2) / 2, p.getSolutionVariables().get(0), 4);
    Assert.True(p.calculateStatistics());
    // At the optimum the objective's derivative with respect to k1 vanishes.
    Assert.Equal(0.0, p.getVariableGradients().get(0), 4);
  }
}
