/*
 * Loads a file from a temporary folder and reads its length from unmanaged memory, then checks
 * that an empty folder makes the same load fail. It also checks that a null length holder throws.
 * Each test gets a fresh folder and length buffer from the fields below, and Dispose releases
 * them.
 */
using System;
using System.IO;
using System.Runtime.InteropServices;
using Xunit;

namespace Triton.Tests {

public class ResourceLoaderTests : IDisposable {
  readonly string folder = Directory.CreateTempSubdirectory("triton-resources").FullName;
  readonly IntPtr lengthMemory = Marshal.AllocHGlobal(sizeof(uint));

  public void Dispose() {
    Marshal.FreeHGlobal(lengthMemory);
    Directory.Delete(folder, true);
  }

  [Fact]
  public void LoadsAResourceFromItsFolderWithItsLength() {
    File.WriteAllText(Path.Combine(folder, "waves.txt"), "breaking");
    string emptyFolder = Directory.CreateDirectory(Path.Combine(folder, "empty")).FullName;
    // The holder ignores the ownership flag; this class owns the memory and frees it in Dispose.
    var dataLen = new SWIGTYPE_p_unsigned_int(lengthMemory, false);
    using (var loader = new ResourceLoader(folder)) {
      Assert.Equal(folder, loader.GetResourceDirPath());
      Assert.True(loader.LoadResource("waves.txt", null, dataLen, true));
      // "breaking" is 8 bytes, so 8 is written.
      Assert.Equal(8, Marshal.ReadInt32(lengthMemory));

      loader.SetResourceDirPath(emptyFolder, false);
      Assert.Equal(emptyFolder, loader.GetResourceDirPath());
      // Fails because emptyFolder holds no waves.txt.
      Assert.False(loader.LoadResource("waves.txt", null, dataLen, true));
    }
  }

  [Fact]
  public void NullLengthHolderThrowsArgumentNullException() {
    using (var loader = new ResourceLoader(folder, false)) {
      Assert.Throws<ArgumentNullException>(() => loader.LoadResource("waves.txt", null, null, true));
    }
  }

}

}
