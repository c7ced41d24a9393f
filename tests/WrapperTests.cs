/*
 * Tests the managed wrappers around native objects. It covers ownership and disposal, how errors
 * surface as exceptions, and that returned objects carry their concrete type. It also checks that
 * non-ASCII strings round-trip and that a vector of parameter sets adds, finds, swaps and removes
 * elements.
 */
using System;
using System.Runtime.InteropServices;
using org.WELTAVEX;
using Xunit;

public class WrapperTests {
  [Fact]
  public void OwnershipIsDisposedOnceAndHandedOverOnlyWhenOwned() {
    var set = new CModelParameterSet("s");
    set.Dispose();
    // Disposing a second time does nothing further.
    set.Dispose();
    var owned = new CModelParameterSet("owned");
    string key = owned.getKey();
    HandleRef h = CModelParameterSet.swigRelease(owned);
    // swigRelease takes the native object out of its wrapper, and a new wrapper created with true
    // takes ownership of that same object, so the key matches.
    using (var again = new CModelParameterSet(h.Handle, true)) Assert.Equal(key, again.getKey());
    using var dm = new CDataModel();
    dm.newModel();
    // The model belongs to the data model, so its wrapper has nothing to release and throws.
    Assert.Throws<ApplicationException>(() => CModel.swigRelease(dm.getModel()));
    // a vector that takes an element over keeps it when the element's wrapper goes
    using var list = new ModelParameterSetVectorN("sets");
    var taken = new CModelParameterSet("taken");
    Assert.True(list.addAndOwn(taken));
    taken.Dispose();
    Assert.Equal(1u, list.size());
  }

  [Fact]
  public void NativeErrorSurfacesOnceAfterTheCall() {
    var gone = new CDataModel();
    gone.Dispose();
    Assert.Throws<NullReferenceException>(() => gone.findObjectByDisplayName("x"));
    using var dm = new CDataModel();
    dm.newModel();
    Assert.Null(dm.findObjectByDisplayName("nothing"));
    using var validity = new CValidity();
    Assert.Throws<ArgumentNullException>(() => validity.add(null));
    // The error from the failed add does not resurface here; the call returns null as usual.
    Assert.Null(dm.findObjectByDisplayName("nothing"));
    // wrappers whose documentation says what the call "returns" check for the error too
    Assert.Throws<ArgumentNullException>(() => new StringPair(null, "x"));
    using var set = new CExperimentSet(dm);
    Assert.Throws<ArgumentNullException>(() => set.addExperiment(null));
  }

  [Fact]
  public void ConcreteClassesComeBack() {
    using var dm = new CDataModel();
    dm.newModel();
    CWeltavexTask task = dm.getTask("Time-Course");
    // getTask is typed as the base task but returns the concrete subclass, and getProblem and
    // getMethod do the same.
    Assert.IsType<CTrajectoryTask>(task);
    Assert.IsType<CTrajectoryProblem>(task.getProblem());
    Assert.IsType<CTrajectoryMethod>(task.getMethod());
    Assert.IsType<CSensTask>(dm.getTask("Sensitivities"));
    using var list = new ModelParameterSetVectorN("list");
    list.add(new CMetab("A"));
    // A CMetab stored in the parameter-set vector also comes back as a CMetab.
    Assert.IsType<CMetab>(list.get(0));
  }

  [Fact]
  public void NonAsciiStringsRoundTrip() {
    using var dm = new CDataModel();
    dm.setFileName("Modèl µ-Ωmega ∂.wx");
    Assert.Equal("Modèl µ-Ωmega ∂.wx", dm.getFileName());
  }

  [Fact]
  public void ContainerAddsFindsSwapsAndRemoves() {
    using var list = new ModelParameterSetVectorN("sets");
    var a = new CModelParameterSet("a");
    var b = new CModelParameterSet("b");
    Assert.True(list.add(a));
    Assert.True(list.add(b));
    Assert.Equal(2u, list.size());
    Assert.Equal(b.getKey(), list.get(1).getKey());
    Assert.Equal(1u, list.getIndex(b));
    list.swap(0, 1);
    // Swapping positions 0 and 1 moves b to the front, so removing index 0 then leaves only a.
    Assert.Equal(0u, list.getIndex(b));
    list.remove(0);
    Assert.Equal(1u, list.size());
    Assert.Equal(a.getKey(), list.get(0).getKey());
    // An index past the end returns null rather than throwing.
    Assert.Null(list.get(5));
  }
}
