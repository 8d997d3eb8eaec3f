/*
 * Checks that each of the three swell fields reads back exactly the float it was set to, through
 * separate native setters and getters.
 */
using Xunit;

namespace Triton.Tests {

public class SwellDescriptionTests {

  [Fact]
  public void EachPropertyReadsWhatWasSet() {
    using (var swell = new SwellDescription()) {
      swell.wavelength = 120f;
      swell.height = 2.5f;
      swell.direction = 0.75f;

      Assert.Equal(120f, swell.wavelength);
      Assert.Equal(2.5f, swell.height);
      Assert.Equal(0.75f, swell.direction);
    }
  }

}

}
