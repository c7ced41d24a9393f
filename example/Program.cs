/*
 * Imports an SBML model, optionally overrides the time course's duration and step count, runs it
 * and prints tab-separated text: a row of column titles, then one row of concentrations per
 * recorded step. Exit code 2 means no arguments, 1 means a missing file, a failed import or a
 * failed run, and 0 means success.
 */
using System;
using System.Globalization;
using System.IO;
using org.WELTAVEX;

// The host's part: import an SBML model, run its time course and print the time series.
class Program {
  static int Main(string[] args) {
    if (args.Length < 1) {
      Console.Error.WriteLine("usage: example <model.xml> [duration] [step number]");
      return 2;
    }
    if (!File.Exists(args[0])) {
      Console.Error.WriteLine("error: no such file: " + args[0]);
      return 1;
    }
    // The using declaration disposes the model on every return below, the error returns included.
    using var dataModel = new CDataModel();
    if (!dataModel.importSBML(args[0])) {
      Console.Error.WriteLine("error: not an SBML model: " + args[0]);
      return 1;
    }
    var task = (CTrajectoryTask)dataModel.getTask("Time-Course");
    var problem = (CTrajectoryProblem)task.getProblem();
    // Invariant culture makes "2.5" parse the same under any system locale; text that does not
    // parse throws here.
    if (args.Length > 1) problem.setDuration(double.Parse(args[1], CultureInfo.InvariantCulture));
    if (args.Length > 2) problem.setStepNumber(uint.Parse(args[2], CultureInfo.InvariantCulture));
    if (!task.process(true)) {
      Console.Error.WriteLine("error: " + task.getProcessError());
      return 1;
    }
    CTimeSeries series = task.getTimeSeries();
    uint columns = series.getNumVariables();
    var line = new string[columns];
    for (uint j = 0; j < columns; j++) line[j] = series.getTitle(j);
    Console.WriteLine(string.Join("\t", line));
    for (uint i = 0; i < series.getRecordedSteps(); i++) {
      for (uint j = 0; j < columns; j++)
        line[j] = series.getConcentrationData(i, j).ToString("G6", CultureInfo.InvariantCulture);
      Console.WriteLine(string.Join("\t", line));
    }
    return 0;
  }
}
