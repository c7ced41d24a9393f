/*
 * Builds dependency graphs, first from expressions set by hand and then from an imported SBML
 * model, and checks membership, direct and transitive dependents, update sequences, DOT output,
 * copies and cycles. Object sets reach the native side as raw pointer arrays made by Set. A libc
 * memory stream captures the DOT text.
 */
using System;
using System.Linq;
using System.Runtime.InteropServices;
using org.WELTAVEX;
using Xunit;
using ObjectSet = org.WELTAVEX.SWIGTYPE_p_std__setT_CObjectInterface_const_p_t;

public class DependencyGraphTests {
  /// <summary>
  /// open_memstream returns a FILE handle whose buffer and size are filled in by fclose, so buf is
  /// read only after fclose.
  /// </summary>
  [DllImport("libc.so.6")] static extern IntPtr open_memstream(out IntPtr buf, out UIntPtr size);
  [DllImport("libc.so.6")] static extern int fclose(IntPtr f);

  // no call of the binding makes an object set; a null-terminated array of object pointers is one
  static ObjectSet Set(params CObjectInterface[] objects) {
    IntPtr[] items = objects.Select(o => CObjectInterface.getCPtr(o).Handle).Append(IntPtr.Zero).ToArray();
    IntPtr p = Marshal.AllocHGlobal(IntPtr.Size * items.Length);
    Marshal.Copy(items, 0, p, items.Length);
    // The wrapper is created with ownership false, so disposing or collecting it never frees the
    // block from AllocHGlobal.
    return new ObjectSet(p, false);
  }

  [Fact]
  public void GraphFollowsTheExpressions() {
    using var top = new CModelValue("top");
    var a = new CModelValue("a", top);
    var b = new CModelValue("b", top);
    var c = new CModelValue("c", top);
    b.setExpression("2 * a");
    c.setExpression("b^2");
    using var g = new CMathDependencyGraph();
    // Adding c alone is enough: the graph pulls in b and a through the expressions, so a is
    // present and c depends on a.
    g.addObject(c);
    Assert.True(g.contains(a) && g.dependsOn(c, null, a));
    Assert.False(g.dependsOn(a, null, c));
    Assert.False(g.hasCircularDependencies(c, null, a));

    var direct = Set();
    Assert.True(g.appendDirectDependents(Set(a), direct));
    Assert.True(g.dependsOn(b, null, direct));
    Assert.False(g.dependsOn(a, null, direct));
    var all = Set();
    // With b passed as the third set the call returns false; the plain call collects c but not the
    // starting object a.
    Assert.False(g.appendAllDependents(Set(a), all, Set(b)));
    Assert.True(g.appendAllDependents(Set(a), all));
    Assert.True(g.dependsOn(c, null, all) && !g.dependsOn(a, null, all));
    // A one-pointer native block receives the update sequence, and the test then reads that block
    // as an object set to check that b is in it and a is not.
    IntPtr seq = Marshal.AllocHGlobal(IntPtr.Size);
    var sequence = new SWIGTYPE_p_CMathUpdateSequence(seq, false);
    Assert.True(g.getUpdateSequence(sequence, null, Set(a), Set(c)));
    Assert.True(g.dependsOn(b, null, new ObjectSet(seq, false)) && !g.dependsOn(a, null, new ObjectSet(seq, false)));

    IntPtr f = open_memstream(out IntPtr buf, out _);
    g.exportDOTFormat(new SWIGTYPE_p_std__ostream(f, false), "deps");
    fclose(f);
    string dot = Marshal.PtrToStringAnsi(buf);
    Assert.StartsWith("digraph \"deps\" {", dot);
    Assert.Contains("\"a\" -> \"b\";", dot);
    Assert.Contains("\"b\" -> \"c\";", dot);
    Assert.Throws<ArgumentNullException>(() => g.exportDOTFormat(null, "deps"));

    // The copy is independent: removing the edge from b to c and then b itself from g leaves the
    // copy still resolving c through to a.
    using var copy = new CMathDependencyGraph(g);
    g.removePrerequisite(c, b);
    Assert.False(g.dependsOn(c, null, a));
    g.removeObject(b);
    Assert.False(g.contains(b));
    Assert.True(copy.dependsOn(c, null, a));

    // a = c + 1 closes the loop a → b → c → a, so a fresh graph sees the cycle and can give no
    // update sequence.
    a.setExpression("c + 1");
    using var loop = new CMathDependencyGraph();
    loop.addObject(c);
    Assert.True(loop.hasCircularDependencies(c, null, null));
    Assert.False(loop.getUpdateSequence(sequence, null, Set(a), Set(c)));
  }

  [Fact]
  public void GraphOfAnImportedModelResolvesSbmlIds() {
    const string mathml = "<math xmlns=\"http://www.w3.org/1998/Math/MathML\">";
    string xml = "<sbml xmlns=\"http://www.sbml.org/sbml/level3/version1/core\" level=\"3\" version=\"1\"><model id=\"m\">"
      + "<listOfCompartments><compartment id=\"c\" size=\"1\" constant=\"true\"/></listOfCompartments>"
      + "<listOfSpecies><species id=\"S1\" name=\"Glucose\" compartment=\"c\" initialConcentration=\"5\" hasOnlySubstanceUnits=\"false\" boundaryCondition=\"false\" constant=\"false\"/></listOfSpecies>"
      + "<listOfParameters><parameter id=\"p1\" name=\"pp\" value=\"2\" constant=\"true\"/><parameter id=\"p2\" name=\"qq\" constant=\"false\"/><parameter id=\"p3\" name=\"rr\" constant=\"false\"/></listOfParameters>"
      + "<listOfRules><assignmentRule variable=\"p2\">" + mathml + "<apply><times/><cn>3</cn><ci>p1</ci></apply></math></assignmentRule>"
      + "<assignmentRule variable=\"p3\">" + mathml + "<apply><plus/><ci>p2</ci><ci>S1</ci></apply></math></assignmentRule></listOfRules>"
      + "</model></sbml>";
    using var dm = new CDataModel();
    Assert.True(dm.importSBMLFromString(xml));
    var pp = (CModelValue)dm.findObjectByDisplayName("pp");
    var qq = dm.findObjectByDisplayName("qq");
    var rr = dm.findObjectByDisplayName("rr");
    CMathContainer container = dm.getTask("Time-Course").getMathContainer();
    using var g = new CMathDependencyGraph(container);
    g.addObject(rr);
    Assert.True(g.contains(qq) && g.contains(pp) && g.contains(dm.findObjectByDisplayName("Glucose")));
    Assert.True(g.dependsOn(rr, null, pp));

    // Making p1 an assignment of p3 + 1 closes p1 → p2 → p3 → p1, so a new graph on the same
    // container reports a cycle.
    pp.setStatus(CModelEntity.Status_ASSIGNMENT);
    pp.setExpression("p3 + 1");
    using var loop = new CMathDependencyGraph(container);
    loop.addObject(rr);
    Assert.True(loop.hasCircularDependencies(rr, null, null));
  }
}
