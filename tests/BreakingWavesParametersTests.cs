/*
 * Checks that breaking wave settings read back unchanged, and that speed, phase constant and ExpK
 * follow from wavelength and surge depth. It also checks that a null direction throws without
 * affecting the next call.
 */
using System;
using Xunit;

namespace Triton.Tests {

public class BreakingWavesParametersTests {

  [Fact]
  public void SettingsReadBackWithTheValuesDerivedFromThem() {
    using (var waves = new BreakingWavesParameters())
    using (var direction = new Vector3(0.6, 0.0, 0.8)) {
      waves.SetSteepness(0.4f);
      waves.SetWavelength(50f);
      waves.SetWavelengthVariance(5f);
      waves.SetAmplitude(1.5f);
      waves.SetSurgeDepth(4f);
      waves.SetSteepnessVariance(0.1f);
      waves.SetWaveDirection(direction);

      Assert.Equal(0.4f, waves.GetSteepness());
      Assert.Equal(50f, waves.GetWavelength());
      Assert.Equal(5f, waves.GetWavelengthVariance());
      Assert.Equal(1.5f, waves.GetAmplitude());
      Assert.Equal(4f, waves.GetSurgeDepth());
      Assert.Equal(0.1f, waves.GetSteepnessVariance());
      // With wavelength 50, speed is sqrt(490.5 / 6.2832), about 8.835; the phase constant is then
      // 2π·8.835/50, about 1.110; ExpK with surge depth 4 is exp(-0.5027), about 0.605. All three
      // are compared to 4 decimal places.
      double speed = Math.Sqrt(9.81 * 50 / (2 * Math.PI));
      Assert.Equal(speed, waves.GetSpeed(), 4);
      Assert.Equal(2 * Math.PI * speed / 50, waves.GetPhaseConstant(), 4);
      Assert.Equal(Math.Exp(-2 * Math.PI * 4 / 50), waves.GetExpK(), 4);
      Vector3 read = waves.GetWaveDirection();
      Assert.Equal(new[] { 0.6, 0.0, 0.8 }, new[] { read.x, read.y, read.z });
    }
  }

  [Fact]
  public void NullDirectionThrowsAndTheNextCallStartsClean() {
    using (var waves = new BreakingWavesParameters())
    using (var direction = new Vector3(0.0, 1.0, 0.0)) {
      // The second set succeeding after this throw shows that no exception was left pending to
      // surface on the next call.
      Assert.Throws<ArgumentNullException>(() => waves.SetWaveDirection(null));

      waves.SetWaveDirection(direction);
      Assert.Equal(1.0, waves.GetWaveDirection().y);
    }
  }

}

}
