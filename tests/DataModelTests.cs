/*
 * Checks that a new native model comes back named "New Model" with the native content type, that a
 * content record is valid once it holds that model, and that a second newModel call replaces it.
 */
using org.WELTAVEX;
using Xunit;

public class DataModelTests {
  [Fact]
  public void NewModelComesBackFromTheNativeSide() {
    using var dm = new CDataModel();
    Assert.True(dm.newModel(null, true));
    CModel model = dm.getModel();
    Assert.NotNull(model);
    Assert.Equal("New Model", model.getObjectDisplayName());
    Assert.Equal(CDataModel.ContentType_WELTAVEX, dm.getContentType());
    using var content = new CDataModel.CContent();
    Assert.True(content.isClear());
    content.pModel = model;
    Assert.True(content.isValid());
    string first = model.getKey();
    Assert.True(dm.newModel(null, true));
    Assert.NotEqual(first, dm.getModel().getKey());  // a new model replaces the old
  }
}
