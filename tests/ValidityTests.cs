/*
 * Collects validation issues from model objects into CValidity sets and checks severity, messages,
 * merging and removal. The model comes from an SBML file with a reaction without kinetics, and the
 * test gives one species an expression that cannot compile.
 */
using System;
using System.IO;
using org.WELTAVEX;
using Xunit;

public class ValidityTests {
  const int Error = 3;

  [Fact]
  public void ObjectsReportTheirIssuesBySeverityAndKind() {
    using var dm = new CDataModel();
    Assert.True(dm.importSBML(Path.Combine(AppContext.BaseDirectory, "data", "odd.xml")));
    var b = (CMetab)dm.findObjectByDisplayName("B");
    // The unbalanced parenthesis makes the expression fail to compile, which is an error-severity
    // issue.
    b.setExpression("2 * (k1");
    using var expression = new CValidity(b);
    Assert.Equal(Error, expression.getHighestSeverity());
    Assert.Contains("does not compile", expression.getIssueMessages());
    using var kinetics = new CValidity(dm.findObjectByDisplayName("R2"));
    Assert.Contains("no kinetics", kinetics.getIssueMessages());
    using var fine = new CValidity(dm.findObjectByDisplayName("R1"));
    Assert.True(fine.empty());
    Assert.Equal(0, fine.getHighestSeverity());

    using var all = new CValidity();
    all.add(expression.getFirstWorstIssue());
    all.add(kinetics.getFirstWorstIssue());
    using var e = new CExpression("e", dm);
    all.add(e.setInfix("k1 + 1"));  // a success is no issue
    // Two issues give two newline-separated messages; the successful setInfix added none.
    Assert.Equal(2, all.getIssueMessages().Split('\n').Length);
    all.remove(null, kinetics.get(Error));
    Assert.DoesNotContain("no kinetics", all.getIssueMessages());
    all.remove(expression.getFirstWorstIssue());
    // After both removals the combined set is empty again.
    Assert.True(all.empty());
    Assert.Throws<ArgumentNullException>(() => all.add(null));
  }
}
