/*
 * Runs wake generators against a borrowed ocean handle: it moves them and reads position,
 * velocity, distance and wake count, compares an explicit overload with the defaults, and checks
 * null arguments. Each test gets its own unmanaged handle, which Dispose frees after the
 * generators using it have been disposed.
 */
using System;
using System.Runtime.InteropServices;
using Xunit;

namespace Triton.Tests {

/// <summary>
/// The stand-in refuses every licence, so UnityGetOcean() yields no ocean: each test hands its
/// generators an ocean handle of its own, memory it allocates and frees.
/// </summary>
public class WakeGeneratorTests : IDisposable {
  readonly IntPtr oceanHandle = Marshal.AllocHGlobal(16);

  public void Dispose() {
    Marshal.FreeHGlobal(oceanHandle);
  }

  [Fact]
  public void UpdatesMoveTheGeneratorAndLeaveWakesWhileItHasAnOcean() {
    using (var parameters = new WakeGeneratorParameters())
    using (var generator = new WakeGenerator(new Ocean(oceanHandle, false), parameters))
    using (var start = new Vector3(0, 0, 0))
    using (var next = new Vector3(3, 4, 0))
    using (var last = new Vector3(3, 4, 12))
    using (var heading = new Vector3(1, 0, 0)) {
      generator.Update(start, heading, 5.0, 0.0);
      generator.Update(next, heading, 6.0, 1.0);

      using (Vector3 position = generator.GetPosition()) {
        Assert.Equal(new[] { 3.0, 4.0, 0.0 }, new[] { position.x, position.y, position.z });
      }
      Assert.Equal(6.0, generator.GetVelocity());
      // The move from (0,0,0) to (3,4,0) covers sqrt(9 + 16) = 5.
      Assert.Equal(5.0, generator.GetDistanceTravelled());
      Assert.Equal(2, generator.GetMaxWakeNumber());

      generator.ClearWakes();
      Assert.Equal(0, generator.GetMaxWakeNumber());

      // After OceanDestroyed, the move from (3,4,0) to (3,4,12) still adds 12, giving 17, but
      // creates no wake.
      generator.OceanDestroyed();
      generator.Update(last, heading, 7.0, 2.0);
      Assert.Equal(17.0, generator.GetDistanceTravelled());
      Assert.Equal(0, generator.GetMaxWakeNumber());
    }
  }

  [Fact]
  public void OverloadsTakeTheValuesPassedAndParametersCopyAcross() {
    var ocean = new Ocean(oceanHandle, false);
    // The sixth argument, false, is the flag this test expects HasPropWash to reflect; the
    // one-argument overload leaves it true.
    using (var withoutPropWash = new WakeGenerator(ocean, true, 1.0, 50.0, 10.0, false, 2.0, 3.0, 1.0, 1.0, 5.0, 2.0, true, 1.0, 4, 2.0, 1.0))
    using (var withDefaults = new WakeGenerator(ocean)) {
      Assert.False(withoutPropWash.HasPropWash());
      Assert.True(withDefaults.HasPropWash());

      using (WakeGeneratorParameters copied = withoutPropWash.GetParameters()) {
        withDefaults.SetParameters(copied);
      }
      // Checked after the returned block's wrapper is disposed, so withDefaults keeps the settings
      // without that wrapper.
      Assert.False(withDefaults.HasPropWash());
    }
  }

  [Fact]
  public void NullArgumentsThrowArgumentNullException() {
    var ocean = new Ocean(oceanHandle, false);
    // This throws inside the constructor, so there is no generator to dispose.
    Assert.Throws<ArgumentNullException>(() => new WakeGenerator(ocean, null));
    using (var generator = new WakeGenerator(ocean))
    using (var heading = new Vector3(1, 0, 0)) {
      Assert.Throws<ArgumentNullException>(() => generator.Update(null, heading, 1.0, 0.0));
      Assert.Throws<ArgumentNullException>(() => generator.Update(heading, null, 1.0, 0.0));
      Assert.Throws<ArgumentNullException>(() => generator.SetParameters(null));
    }
  }

}

}
