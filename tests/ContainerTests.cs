/*
 * Exercises container wrappers: float vectors built from unmanaged buffers and reordered by a
 * pivot, matrices and n-dimensional arrays that resize, and string pairs, sets and a
 * string-to-unit map. The tests check out-of-range reads, which give NaN for doubles or throw,
 * duplicate inserts, copy independence and null arguments.
 */
using System;
using System.Linq;
using System.Runtime.InteropServices;
using org.WELTAVEX;
using Xunit;

public class ContainerTests {
  [Fact]
  public void VectorsCopyInitializeAndPivot() {
    IntPtr buf = Marshal.AllocHGlobal(3 * sizeof(double));
    Marshal.Copy(new[] { 1.5, 2.5, 3.5 }, 0, buf, 3);
    using var core = new FloatVectorCore(3, new SWIGTYPE_p_double(buf, false));
    using var v = new FloatVector(core);
    Assert.Equal(new[] { 1.5, 2.5, 3.5 }, Enumerable.Range(0, (int)v.size()).Select(i => v.get((uint)i)));
    Assert.True(double.IsNaN(v.get(3)));
    using var w = new FloatVector();
    w.initialize(v);
    Assert.Equal(3u, w.size());

    IntPtr idx = Marshal.AllocHGlobal(3 * sizeof(ulong));
    // Marshal.Copy has no ulong overload, so the indices are written as longs; for non-negative
    // values the bits match.
    Marshal.Copy(new long[] { 2, 0, 1 }, 0, idx, 3);
    using var order = new ULongVector(3);
    order.initialize(3, new SWIGTYPE_p_unsigned_long(idx, false));
    Assert.Equal(2u, order.get(0));
    // a pivot is a size_t vector the engine hands out; here the ULongVector's native object serves as one
    Assert.True(v.applyPivot(new SizeTVectorCore(ULongVectorCore.getCPtr(order).Handle, false)));
    // Each new element i comes from old index pivot[i]: with pivot 2,0,1 the values 1.5,2.5,3.5
    // become 3.5,1.5,2.5.
    Assert.Equal(new[] { 3.5, 1.5, 2.5 }, new[] { v.get(0), v.get(1), v.get(2) });
    // With a vector of size 2 and a pivot of length 3, applyPivot returns false.
    Assert.False(new FloatVector(2).applyPivot(new SizeTVectorCore(ULongVectorCore.getCPtr(order).Handle, false)));
    Assert.Throws<ArgumentNullException>(() => v.applyPivot(null));
    Marshal.FreeHGlobal(buf);
    Marshal.FreeHGlobal(idx);
  }

  [Fact]
  public void MatricesAndArraysKeepTheirShape() {
    using var m = new FloatMatrix(2, 3);
    using var view = new AnnotatedFloatMatrix(m);
    Assert.Equal((2u, 3u, 6u, 0.0), (m.numRows(), m.numCols(), m.size(), m.get(1, 2)));
    Assert.True(double.IsNaN(m.get(2, 0)));
    // Resizing to 4 by 5 gives 20 cells, and the view on m still reports two dimensions.
    m.resize(4, 5, true);
    Assert.Equal((20u, 2u), (m.size(), view.dimensionality()));
    using var a = new CArray(view.size());
    Assert.Equal(2u, a.dimensionality());
    // a has the 4 by 5 extents of view.size(), so (3, 4) is the last cell and row 4 reads as NaN.
    Assert.Equal(0.0, a.get(3, 4));
    Assert.True(double.IsNaN(a.get(4, 0)));
    Assert.Throws<ArgumentOutOfRangeException>(() => a.get(a.size()));
    a.resize(new CArray().size());
    Assert.Equal(0u, a.dimensionality());
    using var i = new IntMatrix(2, 2);
    i.resize(1, 3);
    Assert.Equal((1u, 3u, 0), (i.numRows(), i.numCols(), i.get(0, 2)));
    Assert.Throws<ArgumentNullException>(() => new CArray(null));
  }

  [Fact]
  public void StringContainersFindAndRefuse() {
    using var p = new StringPair("a", "b");
    using var q = new StringPair(p);
    // q is a copy, so setting its second leaves p unchanged.
    q.second = "c";
    Assert.Equal(("a", "b", "c"), (p.first, p.second, q.second));
    Assert.Throws<ArgumentNullException>(() => p.first = null);

    using var s = new StringSet();
    s.insert("y");
    s.insert("x");
    // Inserting y twice keeps one entry, so the size is 2.
    s.insert("y");
    Assert.Equal((2u, true, "x"), (s.size(), s.has_key("y"), s.get("x")));
    s.del("y");
    Assert.False(s.has_key("y"));
    Assert.Throws<ArgumentOutOfRangeException>(() => s.get("y"));
    Assert.Throws<ArgumentOutOfRangeException>(() => s.del("y"));
    s.clear();
    Assert.True(s.empty());

    using var dm = TimeCourseTests.Load();
    var set = new CModelParameterSet("s", dm.getModel());
    set.createFromModel();
    CUnit unit = set.toGroup().getObjectUnit(set.getModelParameter("A", 2));
    using var map = new StringUnitMap();
    map.Add("m", unit);
    // Adding an existing key throws ArgumentException instead of overwriting.
    Assert.Throws<ArgumentException>(() => map.Add("m", unit));
    using var copy = new StringUnitMap(map);
    Assert.Equal(new[] { "m" }, copy.Keys);
    Assert.True(copy.TryGetValue("m", out CUnit held));
    Assert.NotNull(held);
    // After removal, TryGetValue and Remove return false and the indexer throws; null units are
    // rejected.
    Assert.True(copy.Remove("m"));
    Assert.True(copy.IsEmpty);
    Assert.True(map.ContainsKey("m"));  // the copy has its own entries
    Assert.False(copy.TryGetValue("m", out _));
    Assert.False(copy.Remove("m"));
    Assert.Throws<ArgumentOutOfRangeException>(() => copy["m"]);
    Assert.Throws<ArgumentNullException>(() => copy.Add("m", null));
    Assert.Throws<ArgumentNullException>(() => copy["m"] = null);
  }
}
