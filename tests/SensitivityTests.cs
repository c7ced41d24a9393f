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
    Assert.Equal(1u, problem.getNumberOfVariables());
    Assert.True(task.process(true));
    CArray result = problem.getResult();
    Assert.Equal(2u, result.dimensionality());
    Assert.Equal(-1.0, result.get(0, 0), 6);  // d(dA/dt)/dk1 = -A0
    Assert.Equal(1.0, result.get(1, 0), 6);
    Assert.Equal(1.0, problem.getScaledResult().get(0, 0), 6);
    Assert.Equal(1u, problem.getCollapsedResult().dimensionality());
    Assert.NotNull(problem.getResultAnnotated());
    Assert.Equal(3u, ((CSensMethod)task.getMethod()).getNumberOfSubtaskCalculations());

    problem.setSubTaskType(CSensProblem.TimeSeries);  // A at the end of the time course (t = 1)
    Assert.True(task.process(true));
    Assert.Equal(-Math.Exp(-0.5), problem.getResult().get(0, 0), 6);
    Assert.Equal(-0.5, problem.getScaledResult().get(0, 0), 5);

    Assert.True(problem.removeVariables());
    Assert.False(task.process(true));
    Assert.Contains("no variables", task.getProcessError());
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
    Assert.Equal(5u, task.getTimeSeries().getRecordedSteps());
    Assert.Equal(-2 * Math.Exp(-1), problem.getStateResult().get(4, 0, 0), 5);  // dA/dk1 = -t e^(-k1 t)
    Assert.Equal(-1.0, problem.getScaledStateResult().get(4, 0, 0), 4);
    Assert.Equal(Math.Exp(-0.5), problem.getTargetsResult().get(2, 0, 0), 5);  // flux k1 A c
    Assert.Equal(0.0, problem.getTargetsResult().get(4, 0, 0), 5);
  }

  [Fact]
  public void LinearNoiseOfBirthAndDeathIsPoisson() {
    using var dm = new CDataModel();
    Assert.True(dm.importSBML(Path.Combine(AppContext.BaseDirectory, "data", "tasks_birthdeath.xml")));
    var task = (CLNATask)dm.getTask("Linear Noise Approximation");
    Assert.True(((CLNAProblem)task.getProblem()).isSteadyStateRequested());
    Assert.True(task.process(true));
    var method = (CLNAMethod)task.getMethod();
    Assert.Equal(20.0, method.getCovarianceMatrix().get(0, 0), 5);  // variance = mean = k0 / k1
    Assert.Equal(20.0, method.getCovarianceMatrixReduced().get(0, 0), 5);
    Assert.Equal(40.0, method.getBMatrixReduced().get(0, 0), 5);
    Assert.Equal(CLNAMethod.allNeg, method.getEigenValueStatus());
    Assert.Equal(1, method.getSteadyStateStatus());
  }
}
