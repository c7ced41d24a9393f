/*
 * Checks that rename notices reach a handler registered with CRegisteredCommonName. A managed
 * delegate is turned into a native function pointer that records each old and new name; the test
 * imports a model, registers the handler, and then sanitizes names, toggles enabling and
 * deregisters, counting the recorded calls. The finally block resets the shared handler and
 * enabled settings.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Runtime.InteropServices;
using org.WELTAVEX;
using Xunit;

public class CommonNameTests {
  [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
  delegate void RenameFn(IntPtr oldCN, IntPtr newCN);

  [Fact]
  public void RenamesReachTheRegisteredHandlersWhileEnabled() {
    var seen = new List<(string Old, string New)>();
    RenameFn fn = (o, n) => seen.Add((Marshal.PtrToStringUTF8(o), Marshal.PtrToStringUTF8(n)));
    var method = new SWIGTYPE_p_f_r_q_const__std__string_r_q_const__std__string__void(Marshal.GetFunctionPointerForDelegate(fn), false);
    using var handler = new CRegisteredCommonName.Rename(method);
    using var dm = new CDataModel();
    Assert.True(dm.importSBML(Path.Combine(AppContext.BaseDirectory, "data", "odd.xml")));
    // Registered only after the import, so seen collects just the calls made from here on.
    CRegisteredCommonName.registerHandler(handler);
    try {
      using var name = new CRegisteredCommonName("", dm.findObjectByDisplayName("A\tx"));
      Assert.Equal(dm.getKey(), name.getDataModel().getKey());
      CRegisteredCommonName.sanitizeObjectNames();
      Assert.Single(seen);
      Assert.Equal(seen[0].Old.Replace("A\tx", "A x"), seen[0].New);
      Assert.NotNull(dm.findObjectByDisplayName("A x"));

      using var to = new CRegisteredCommonName("CN=Root,Model=m#2");
      CRegisteredCommonName.setEnabled(false);
      CRegisteredCommonName.handle("CN=Root,Model=n#1", to);
      Assert.Single(seen);
      CRegisteredCommonName.setEnabled(true);
      CRegisteredCommonName.handle("CN=Root,Model=n#1", to);
      Assert.Equal(("CN=Root,Model=n#1", "CN=Root,Model=m#2"), seen[1]);
      CRegisteredCommonName.deregisterHandler(handler);
      CRegisteredCommonName.handle("CN=Root,Model=n#1", to);
      Assert.Equal(2, seen.Count);
      Assert.Throws<ArgumentNullException>(() => CRegisteredCommonName.handle("CN=Root", null));
    } finally {
      CRegisteredCommonName.deregisterHandler(handler);
      CRegisteredCommonName.setEnabled(true);
    }
    // The native side holds only a function pointer, which does not keep fn alive; KeepAlive stops
    // the delegate being collected before the test ends.
    GC.KeepAlive(fn);
  }
}
