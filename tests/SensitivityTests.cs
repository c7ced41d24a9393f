/*
 * Tests sensitivity tasks. Finite-difference sensitivities are taken of the model's rates, of the
 * end of a time course and of an optimization's minimum. Time-course sensitivities are checked
 * against exact derivatives of A = exp(-k1 t), and the linear noise approximation is run on a
 * birth and death process. The figures use k1 = 0.5, A starting at 1 and a compartment of 2.
 */
using System;
using System.IO;
using org.WELTAVEX;
using Xunit;

public class SensitivityTests {
  [Fact]
  public void SensitivitiesOfRatesAndOfTheTimeCourseByFiniteDifferences() {
    using var dm = TimeCourseTests.Load();
    var task = (CSensTask)dm.getTask("Sensitivities");
    var problem = (CSensProblem)task.getProblem();
    problem.setSubTaskType(CSensProblem.Evaluation);
    // The default problem already holds one variable, so removing it later leaves none.
    Assert.Equal(1u, problem.getNumberOfVariables());
    Assert.True(task.process(true));
    CArray result = problem.getResult();
    Assert.Equal(2u, result.dimensionality());
    Assert.Equal(-1.0, result.get(0, 0), 6);  // d(dA/dt)/dk1 = -A0
    // Row 1, for B, is the mirror image +1, since all that A loses goes to B.
    Assert.Equal(1.0, result.get(1, 0), 6);
    // Scaled by k1 / (dA/dt): 0.5 / -0.5 × -1 = 1.
    Assert.Equal(1.0, problem.getScaledResult().get(0, 0), 6);
    Assert.Equal(1u, problem.getCollapsedResult().dimensionality());
    Assert.NotNull(problem.getResultAnnotated());
    Assert.Equal(3u, ((CSensMethod)task.getMethod()).getNumberOfSubtaskCalculations());

    problem.setSubTaskType(CSensProblem.TimeSeries);  // A at the end of the time course (t = 1)
    Assert.True(task.process(true));
    // dA/dk1 = -t exp(-k1 t) is -exp(-0.5) at t = 1; scaled by k1 / A it becomes -k1 t = -0.5.
    Assert.Equal(-Math.Exp(-0.5), problem.getResult().get(0, 0), 6);
    Assert.Equal(-0.5, problem.getScaledResult().get(0, 0), 5);

    Assert.True(problem.removeVariables());
    Assert.False(task.process(true));
    // A problem without variables must fail with that message.
    Assert.Contains("no variables", task.getProcessError());
  }

  [Fact]
  public void RemovingOneOfTwoItemsLeavesTheOther() {
    using var dm = TimeCourseTests.Load();
    var problem = (CSensProblem)dm.getTask("Sensitivities").getProblem();
    // The first variable is added again as a duplicate, and removing either copy leaves one.
    problem.addVariables(problem.getVariables(0));
    Assert.True(problem.removeVariables(1));
    Assert.Equal(1u, problem.getNumberOfVariables());
    problem.addVariables(problem.getVariables(0));
    Assert.True(problem.removeVariables(0));
    Assert.Equal(1u, problem.getNumberOfVariables());
    var ts = (CTimeSensProblem)dm.getTask("Time-Course Sensitivities").getProblem();
    ts.addParameterCN(new CRegisteredCommonName("k1"));
    ts.addParameterCN(new CRegisteredCommonName("A"));
    // Removing the first of the two parameters drops the count from 2 to 1.
    ts.removeParameterCN(0);
    Assert.Equal(1u, ts.getNumParameters());
  }

  [Fact]
  public void OptimizationSubTaskGivesTheObjectivesSensitivities() {
    using var dm = new CDataModel();
    Assert.True(dm.importSBML(Path.Combine(AppContext.BaseDirectory, "data", "opt_abc.xml")));
    var opt = (COptProblem)dm.getTask("Optimization").getProblem();
    Assert.NotNull(opt.addOptItem(new CRegisteredCommonName("a")));
    // Minimizing over a alone puts a at 3 and leaves 2 b, whose derivative with respect to b is
    // the 2 checked below.
    opt.setObjectiveFunction("(a - 3)^2 + 2 * b");
    var task = (CSensTask)dm.getTask("Sensitivities");
    var problem = (CSensProblem)task.getProblem();
    problem.setSubTaskType(CSensProblem.Optimization);
    Assert.True(task.process(true));
    Assert.Equal(2.0, problem.getResult().get(0, 1), 4);  // the minimum over a is 2 b
    // The Cross Section subtask is refused, and its name appears in the error.
    problem.setSubTaskType(CSensProblem.CrossSection);
    Assert.False(task.process(true));
    Assert.Contains("Cross Section", task.getProcessError());
  }

  [Fact]
  public void TimeCourseSensitivitiesFollowTheExactDerivative() {
    using var dm = TimeCourseTests.Load();
    var task = (CTimeSensTask)dm.getTask("Time-Course Sensitivities");
    var problem = (CTimeSensProblem)task.getProblem();
    problem.setDuration(2);
    problem.setStepNumber(4);
    problem.addParameterCN(new CRegisteredCommonName("k1"));
    problem.addTargetCN(new CRegisteredCommonName("R1"));
    Assert.True(task.process(true));
    // A duration of 2 in 4 steps records t = 0, 0.5, 1, 1.5 and 2, so row 4 is t = 2 and row 2 is
    // t = 1.
    Assert.Equal(5u, task.getTimeSeries().getRecordedSteps());
    Assert.Equal(-2 * Math.Exp(-1), problem.getStateResult().get(4, 0, 0), 5);  // dA/dk1 = -t e^(-k1 t)
    // Scaled by k1 / A: 0.5 / e^(-1) × -2 e^(-1) = -1.
    Assert.Equal(-1.0, problem.getScaledStateResult().get(4, 0, 0), 4);
    // d(k1 A c)/dk1 = c (A + k1 dA/dk1) = 2 e^(-k1 t) (1 - k1 t), which is e^(-0.5) at t = 1 and 0
    // at t = 2.
    Assert.Equal(Math.Exp(-0.5), problem.getTargetsResult().get(2, 0, 0), 5);  // flux k1 A c
    Assert.Equal(0.0, problem.getTargetsResult().get(4, 0, 0), 5);
  }

  [Fact]
  public void TimeCourseSensitivitiesToAnInitialConcentration() {
    using var dm = TimeCourseTests.Load();
    var task = (CTimeSensTask)dm.getTask("Time-Course Sensitivities");
    var problem = (CTimeSensProblem)task.getProblem();
    problem.setDuration(2);
    problem.setStepNumber(4);
    problem.addParameterCN(new CRegisteredCommonName("A"));
    // The species and its initial concentration are both accepted as parameters and give the same
    // result, e^(-k1 t).
    problem.addParameterCN(new CRegisteredCommonName("A.InitialConcentration"));
    Assert.True(task.process(true));
    Assert.Equal(Math.Exp(-1), problem.getStateResult().get(4, 0, 0), 5);  // dA/dA0 = e^(-k1 t)
    Assert.Equal(Math.Exp(-1), problem.getStateResult().get(4, 0, 1), 5);
  }

  [Fact]
  public void LinearNoiseOfBirthAndDeathIsPoisson() {
    using var dm = new CDataModel();
    Assert.True(dm.importSBML(Path.Combine(AppContext.BaseDirectory, "data", "tasks_birthdeath.xml")));
    var task = (CLNATask)dm.getTask("Linear Noise Approximation");
    Assert.True(((CLNAProblem)task.getProblem()).isSteadyStateRequested());
    Assert.True(task.process(true));
    var method = (CLNAMethod)task.getMethod();
    // For one species the covariance C solves J C + C J^T + B = 0 with J = -k1, so C = B / (2 k1),
    // which ties the 20 of C to the 40 of B.
    Assert.Equal(20.0, method.getCovarianceMatrix().get(0, 0), 5);  // variance = mean = k0 / k1
    Assert.Equal(20.0, method.getCovarianceMatrixReduced().get(0, 0), 5);
    Assert.Equal(40.0, method.getBMatrixReduced().get(0, 0), 5);
    Assert.Equal(CLNAMethod.allNeg, method.getEigenValueStatus());
    Assert.Equal(1, method.getSteadyStateStatus());
  }

  [Fact]
  public void LinearNoiseSearchesTheSteadyStateToItsResolution() {
    using var dm = new CDataModel();
    Assert.True(dm.importSBML(Path.Combine(AppContext.BaseDirectory, "data", "tasks_birthdeath.xml")));
    var task = (CLNATask)dm.getTask("Linear Noise Approximation");
    var method = (CLNAMethod)task.getMethod();
    method.setSteadyStateResolution(0.5);  // stops once the rate is below half of 1 + A, short of A = 20
    Assert.True(task.process(true));
    Assert.InRange(method.getCovarianceMatrix().get(0, 0), 10.0, 19.0);  // (k0 + k1 A) / 2
  }
}
