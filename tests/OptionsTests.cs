/*
 * Checks that COptions.init parses a native argv array and reads the environment: named options,
 * home, config paths, PATH, and the working and install directories. It then checks that a bare
 * init drops the earlier arguments and falls back to HOME and TMPDIR.
 */
using System;
using System.IO;
using System.Linq;
using System.Runtime.InteropServices;
using org.WELTAVEX;
using Xunit;

public class OptionsTests {
  [Fact]
  public void InitReadsTheArgumentsThenTheEnvironment() {
    var args = new[] { "prog", "--home=/h", "--verbose", "model.cps", "--", "--tmp=/t" };
    // Each argument becomes an unmanaged ANSI string; argv holds their pointers and is passed on
    // as a char** wrapper.
    IntPtr[] words = args.Select(Marshal.StringToHGlobalAnsi).ToArray();
    IntPtr argv = Marshal.AllocHGlobal(IntPtr.Size * words.Length);
    Marshal.Copy(words, 0, argv, words.Length);
    COptions.init(args.Length, new SWIGTYPE_p_p_char(argv, false));
    Assert.True(COptions.isSet("verbose"));
    // --tmp=/t comes after "--", so it is not read as an option.
    Assert.False(COptions.isSet("tmp"));
    Assert.Equal("/h", COptions.getHome());
    Assert.Equal("/h/.weltavex", COptions.getConfigDir());
    Assert.Equal("/h/.weltavex/weltavex.cfg", COptions.getConfigFile());
    Assert.Equal(Environment.GetEnvironmentVariable("PATH"), COptions.getEnvironmentVariable("PATH"));
    Assert.Equal(Directory.GetCurrentDirectory(), COptions.getPWD());
    Assert.Equal(Environment.GetEnvironmentVariable("WELTAVEX_DIR") ?? "", COptions.getWeltavexDir());

    COptions.init();
    Assert.False(COptions.isSet("verbose"));
    Assert.Equal(Environment.GetEnvironmentVariable("HOME"), COptions.getHome());
    Assert.Equal(Environment.GetEnvironmentVariable("TMPDIR") ?? "/tmp", COptions.getTemp());
    Assert.Throws<ArgumentNullException>(() => COptions.isSet(null));
    // Unmanaged memory is not collected by the runtime, so the strings and the pointer array are
    // freed by hand.
    foreach (var w in words) Marshal.FreeHGlobal(w);
    Marshal.FreeHGlobal(argv);
  }
}
