using System;
using System.IO;
using org.WELTAVEX;
using Xunit;

public class ReportTests {
  static CDataModel Model() {
    var dm = new CDataModel();
    Assert.True(dm.importSBML(Path.Combine(AppContext.BaseDirectory, "data", "ab.xml"), null));
    return dm;
  }

  [Fact]
  public void ReportWrittenByHandHasHeaderBodyAndFooter() {
    using var dm = Model();
    CReportDefinition def = dm.getReportDefinitionList().createReportDefinition("r", "by hand");
    def.setIsTable(false);
    def.setSeparator(",");
    def.setPrecision(3);
    foreach (var h in new[] { "String=t", "A" }) def.addHeaderItem(h);
    foreach (var b in new[] { "Time", "A", "(R1)" }) def.addBodyItem(b);
    def.addFooterItem("String=end");
    string file = Path.Combine(Path.GetTempPath(), "wx-report-hand.txt");
    using var rep = new CReport();
    rep.setReportDefinition(def);
    rep.setTarget(file);
    Assert.True(rep.compile(null));
    rep.output(1);
    rep.output(2);
    rep.finish();
    rep.close();
    Assert.Equal(new[] { "t,A", "0,1,1", "end" }, File.ReadAllLines(file));
  }
}
