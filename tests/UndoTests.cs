/*
 * Records property changes of model objects as undo data and checks undoing and re-applying them,
 * removing and reinserting objects, and resolving an object by its common name. Each change record
 * wraps the object before it is changed. recordData then compares the object's current state
 * against that earlier state.
 */
using System;
using System.IO;
using org.WELTAVEX;
using Xunit;

public class UndoTests {
  const int Name = 0, InitialValue = 1;

  static CDataModel Load() {
    var dm = new CDataModel();
    Assert.True(dm.importSBML(Path.Combine(AppContext.BaseDirectory, "data", "ab.xml")));
    return dm;
  }

  /// <summary>
  /// Rewraps the object's native handle without taking ownership, so the undo interface refers to
  /// the same object as the original wrapper.
  /// </summary>
  static CUndoObjectInterface Undoable(CDataObject o) => new CUndoObjectInterface(CDataObject.getCPtr(o).Handle, false);

  [Fact]
  public void RecordedChangesUndoAndApply() {
    using var dm = Load();
    var a = (CMetab)dm.findObjectByDisplayName("A");
    using var data = new CUndoData(CUndoData.Type_CHANGE, Undoable(a), 7);
    Assert.Equal("A", data.getObjectDisplayName());
    Assert.Equal("CMetab", data.getObjectType());
    Assert.Equal(7u, data.getAuthorID());
    a.setInitialConcentration(5);
    using var changes = dm.recordData(data);
    Assert.False(changes.empty());
    // Only the initial value changed, from 1 to 5; the name stayed the same.
    Assert.True(data.isChangedProperty(InitialValue));
    Assert.False(data.isChangedProperty(Name));
    Assert.True(data.undo(dm, changes, true));
    Assert.Equal(1.0, a.getInitialConcentration());
    Assert.True(data.apply(dm, changes, true));
    Assert.Equal(5.0, a.getInitialConcentration());
  }

  [Fact]
  public void TheObjectsCommonNameFindsItAgain() {
    using var dm = Load();
    var a = (CMetab)dm.findObjectByDisplayName("A");
    using var data = new CUndoData(CUndoData.Type_CHANGE, Undoable(a));
    // The common name resolves to a new wrapper, so identity is compared by key.
    var found = (CDataObject)dm.getObject(new CRegisteredCommonName(data.getObjectCN(true)));
    Assert.Equal(a.getKey(), found.getKey());
  }

  [Fact]
  public void RemovalsInsertionsAndObjectsThatAreGone() {
    using var dm = Load();
    var k1 = (CModelValue)dm.findObjectByDisplayName("k1");
    using var unchanged = dm.recordData(new CUndoData(CUndoData.Type_CHANGE, Undoable(k1)));
    // Recording when nothing has changed yields an empty change set.
    Assert.True(unchanged.empty());

    using var change = new CUndoData(CUndoData.Type_CHANGE, Undoable(k1));
    using var remove = new CUndoData(CUndoData.Type_REMOVE, Undoable(k1));
    using var changes = new CUndoData.CChangeSet();
    Assert.True(remove.apply(dm, changes, false));  // not executed: reported only
    Assert.NotNull(dm.findObjectByDisplayName("k1"));
    Assert.True(remove.apply(dm, changes, true));
    Assert.Null(dm.findObjectByDisplayName("k1"));
    Assert.False(change.undo(dm, changes, true));   // the object is gone
    // A second removal fails because k1 no longer exists.
    Assert.False(remove.apply(dm, changes, true));
    Assert.True(remove.undo(dm, changes, true));    // undoing a removal inserts it again
    var back = (CModelValue)dm.findObjectByDisplayName("k1");
    Assert.Equal(0.5, back.getInitialValue());
    // Reinsertion restores k1's initial value of 0.5, and R1's flux is 1 again.
    Assert.Equal(1.0, ((CReaction)dm.findObjectByDisplayName("R1")).getFlux(), 12);

    var u = Undoable(back);
    Assert.True(u.generateUuid());
    // setUuid rejects malformed text and accepts a well-formed UUID string.
    Assert.False(u.setUuid("not a uuid"));
    Assert.True(u.setUuid("0123abcd-0000-4000-8000-00000000beef"));
  }
}
