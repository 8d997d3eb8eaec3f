/*
 * Checks that setup with this user and key returns nonzero, and that the environment, ocean and
 * resource loader getters then all return a zero handle.
 */
using System;
using Xunit;

namespace Triton.Tests {

public class UnityBindingsTests {

  [Fact]
  public void InitializeTritonRefusesEveryKeyAndHandsOutNothing() {
    int result = UnityBindings.InitializeTriton("Resources", "user", "key", false, 1.0, false, true, true);

    Assert.NotEqual(0, result);
    Assert.Equal(IntPtr.Zero, UnityBindings.UnityGetEnvironment());
    Assert.Equal(IntPtr.Zero, UnityBindings.UnityGetOcean());
    Assert.Equal(IntPtr.Zero, UnityBindings.UnityGetResourceLoader());
  }

}

}
