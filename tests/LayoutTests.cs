/*
 * Exercises the layout and render classes: style lookup for glyphs, text glyph labels, point,
 * segment and transformation arithmetic, text and curve attributes, and layouts imported from SBML
 * and carried through the model file format.
 */
using System;
using org.WELTAVEX;
using Xunit;

public class LayoutTests {
  [Fact]
  public void RenderInformationPicksTheBestStyleForEachGlyph() {
    using var info = new CLLocalRenderInformation();
    using var species = new CLMetabGlyph("A");
    using var reference = new CLMetabReferenceGlyph("r");
    using var label = new CLTextGlyph("t");
    reference.setMetabGlyphKey("A");
    reference.setRole(CLMetabReferenceGlyph.PRODUCT);
    Assert.Equal("product", reference.getRoleDisplayName());
    // Two styles compete for the reference glyph: byType lists its type and byRole its role
    // "product". The role match is the one returned.
    CLStyle byType = info.createStyle();
    byType.addType("SPECIESGLYPH");
    byType.addType("SPECIESREFERENCEGLYPH");
    CLStyle byRole = info.createStyle();
    byRole.addRole("product");
    Assert.Equal("SPECIESGLYPH SPECIESREFERENCEGLYPH", byType.getTypeListString());
    Assert.Equal(byRole.getKey(), info.getStyleForGraphicalObject(reference).getKey());
    // The species glyph found through key "A" gets the type style.
    Assert.Equal(byType.getKey(), info.getStyleForGraphicalObject(reference.getMetabGlyph()).getKey());
    // No style matches a text glyph, so the lookup returns null.
    Assert.Null(info.getStyleForGraphicalObject(label));
    info.createStyle();
    // Index 2 is the third style just created. A key match on "A" outranks the type match until
    // the key is removed again.
    var byKey = (CLLocalStyle)info.getStyle(2);
    byKey.addKey("A");
    Assert.Equal(byKey.getKey(), info.getStyleForGraphicalObject(species).getKey());
    byKey.removeKey("A");
    Assert.Equal(0, byKey.appliesTo(species));
    Assert.Equal(byType.getKey(), info.getStyleForGraphicalObject(species).getKey());

    // Without explicit text a text glyph shows text taken from its graphical object key, here "A".
    // Explicit text overrides it, and clearText unsets it.
    Assert.Equal("", label.getText());
    label.setGraphicalObjectKey("A");
    Assert.Equal("A", label.getText());
    label.setText("Glucose");
    Assert.Equal("Glucose", label.getText());
    label.clearText();
    Assert.False(label.isTextSet());

    // a clone belongs to its caller: disposing it frees the copy
    CLGraphicalObject copy = label.clone();
    var copied = new CLGraphicalObject(CLGraphicalObject.getCPtr(copy).Handle, false);
    copy.Dispose();
    Assert.Throws<NullReferenceException>(() => copied.moveBy(new CLPoint(1, 1)));
  }

  [Fact]
  public void PointsSegmentsAndTransformationsCompute() {
    using var a = new CLPoint(1, 2, 3);
    using var b = new CLPoint(4, 5, 6);
    // sum = (5, 7, 9), diff = (3, 3, 3) × 2 and a·b = 4 + 10 + 18 = 32. moveBy then makes a = (5,
    // 7, 9), and scale(0) empties it.
    using var sum = a.add(b);
    using var diff = b.sub(a).mul(2);
    Assert.Equal((5.0, 7.0), (sum.getX(), sum.getY()));
    Assert.Equal(6, diff.getY());
    Assert.Equal(32, a.dot(b));
    a.moveBy(b);
    Assert.Equal(5, a.getX());
    a.scale(0);
    Assert.True(a.isEmpty());
    // Start (1, 1) and end (2, 2) plus two base points make a Bezier. Scaling by 2 moves the end
    // to (4, 4), and the shift by (1, 0) takes it to (5, 4).
    using var seg = new CLLineSegment(new CLPoint(1, 1), new CLPoint(2, 2), new CLPoint(0, 0), new CLPoint(3, 3));
    Assert.True(seg.isBezier());
    seg.scale(2);
    seg.moveBy(new CLPoint(1, 0));
    Assert.Equal((5.0, 4.0), (seg.getEnd().getX(), seg.getEnd().getY()));

    using var t = new CLTransformation2D();
    Assert.True(t.isIdentityMatrix());
    t.parseTransformation("1, 0, 0, 1, 10, 20");
    Assert.True(t.is2DTransformation());
    Assert.False(t.isIdentityMatrix());
    Assert.Equal("1,0,0,1,10,20", t.get2DTransformationString());
    // The 3D string holds the 3 × 3 matrix and then the translation, with z left at 0.
    Assert.Equal("1,0,0,0,1,0,0,0,1,10,20,0", t.get3DTransformationString());
    Assert.Throws<ArgumentException>(() => t.parseTransformation("1,0,x,1,0,0"));
    using var t3 = new CLTransformation();
    // The z scale of 2 means this is no longer a 2D transformation. The 3D class also rejects a
    // six-value string.
    t3.parseTransformation("1,0,0,0,1,0,0,0,2,0,0,5");
    Assert.False(t3.is2DTransformation());
    Assert.Throws<ArgumentException>(() => t3.parseTransformation("1,0,0,1,10,20"));
  }

  [Fact]
  public void TextFlagsCurvesAndTheDataModelsLayouts() {
    using var text = new CLText();
    Assert.False(text.isSetFontWeight() || text.isSetFontFamily() || text.isSetFontSize());
    text.setFontWeight(CLText.WEIGHT_BOLD);
    text.setFontFamily("serif");
    text.setFontSize(text.getX());
    Assert.True(text.isSetFontWeight() && text.isSetFontFamily() && text.isSetFontSize());
    Assert.False(text.isSetTextAnchor());

    using var curve = new CLRenderCurve();
    // createPoint adds one element and the Bezier a second. After index 0 is removed, index 1 is
    // out of range and gives null.
    curve.createPoint();
    using var bezier = new CLRenderCubicBezier();
    curve.addCurveElement(bezier);
    Assert.Equal(2u, curve.getNumElements());
    curve.removeCurveElement(0);
    Assert.Equal(1u, curve.getNumElements());
    Assert.Null(curve.getCurveElement(1));
  }

  [Fact]
  public void LayoutsComeFromSbmlAndRoundTripThroughTheModelFile() {
    using var dm = new CDataModel();
    Assert.True(dm.importSBML(System.IO.Path.Combine(System.AppContext.BaseDirectory, "data", "layout.xml")));
    Assert.Equal(1u, dm.getListOfLayouts().size());
    using var copy = new CDataModel();
    // The layout survives export to model text and reload. Removing an unknown key fails, and
    // layouts, fetched only once, still shows the later removal.
    Assert.True(copy.loadModelFromString(dm.saveModelToString(), ""));
    CListOfLayouts layouts = copy.getListOfLayouts();
    Assert.Equal(1u, layouts.size());
    CDataObject layout = layouts.get(0);
    Assert.Equal("main", layout.getObjectDisplayName());
    Assert.False(copy.removeLayout("Layout_none"));
    Assert.Equal(1u, layouts.size());
    Assert.True(copy.removeLayout(layout.getKey()));
    Assert.Equal(0u, layouts.size());
  }
}
