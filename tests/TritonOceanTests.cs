/*
 * Checks that copy_floatp and new_floatp give separate native floats, so assigning 4 to one leaves
 * 2.5 in the other. Both are deleted by hand, since the holder never frees them.
 */
using Xunit;

namespace Triton.Tests {

public class TritonOceanTests {

  [Fact]
  public void NativeFloatsHoldWhatIsCopiedAndAssigned() {
    SWIGTYPE_p_float copied = TritonOcean.copy_floatp(2.5f);
    SWIGTYPE_p_float created = TritonOcean.new_floatp();
    Assert.Equal(2.5f, TritonOcean.floatp_value(copied));

    TritonOcean.floatp_assign(created, 4f);
    Assert.Equal(4f, TritonOcean.floatp_value(created));
    Assert.Equal(2.5f, TritonOcean.floatp_value(copied));

    TritonOcean.delete_floatp(copied);
    TritonOcean.delete_floatp(created);
  }

}

}
