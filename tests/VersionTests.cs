/*
 * Checks version parsing, formatting and compatibility. It also checks the update check, which
 * decides from confirmation, the enabled flag, the last check and a skipped version whether a
 * check is due.
 */
using System;
using org.WELTAVEX;
using Xunit;

public class VersionTests {
  [Fact]
  public void VersionsReadCompareAndAreSkipped() {
    using var v = new CVersion();
    v.setVersion("2.7.13-beta+");
    Assert.Equal((2, 7, 13), (v.getVersionMajor(), v.getVersionMinor(), v.getVersionDevel()));
    // The trailing + marks the source as modified, and getVersion returns the text exactly as it
    // was set.
    Assert.True(v.isSourceModified());
    Assert.Equal("2.7.13-beta+", v.getVersion());
    v.setVersion(2, 8, 0, false);
    Assert.Equal("2.8.0", v.getVersion());
    using var old = new CVersion();
    old.setVersion("2.1");
    Assert.True(v.isCompatible(old));
    // 2.8.0 accepts 2.1 but not the reverse, and it does not accept 0.9.9.
    Assert.False(old.isCompatible(v));
    old.setVersion(0, 9, 9, false);
    Assert.False(v.isCompatible(old));
    Assert.True(old.mayBeUpdated());
    // setVersion returns the instance, so the current version round-trips through its own string.
    Assert.Equal(CVersion.VERSION.getVersion(), new CVersion().setVersion(CVersion.VERSION.getVersion()).getVersion());
    Assert.False(CVersion.VERSION.mayBeUpdated());
    Assert.Throws<ArgumentException>(() => v.setVersion("two"));
    Assert.Throws<ArgumentNullException>(() => v.isCompatible(null));
  }

  [Fact]
  public void UpdateCheckIsDueOncePerDayUnlessSkipped() {
    using var check = new CCheckForUpdates("check");
    Assert.True(check.needToConfirmCheckForUpdate());
    check.setConfirmedCheckForUpdate(true);
    Assert.False(check.needToConfirmCheckForUpdate());
    // Once confirmed but not enabled, no check is due; enabling makes one due until setChecked
    // records it.
    Assert.False(check.checkRequired());
    check.setEnabled(true);
    Assert.True(check.checkRequired());
    check.setChecked();
    Assert.False(check.checkRequired());

    using var other = new CCheckForUpdates("other");
    other.setEnabled(true);
    other.setSkipVersion(CVersion.VERSION);
    Assert.True(other.skipVersion(CVersion.VERSION));
    // Skipping the current version means no check is due, but a newer major version is not
    // skipped.
    Assert.False(other.checkRequired());
    using var newer = new CVersion();
    newer.setVersion(CVersion.VERSION.getVersionMajor() + 1, 0, 0, false);
    Assert.False(other.skipVersion(newer));
  }
}
