using System;
using System.Runtime.InteropServices;

namespace Triton {

/// <summary>
/// Native entry points of TritonDLL for the float helpers of TritonOcean.
/// </summary>
class TritonOceanPINVOKE {

  [DllImport("TritonDLL")]
  public static extern IntPtr new_floatp();

  [DllImport("TritonDLL")]
  public static extern IntPtr copy_floatp(float jarg1);

  [DllImport("TritonDLL")]
  public static extern void delete_floatp(HandleRef jarg1);

  [DllImport("TritonDLL")]
  public static extern void floatp_assign(HandleRef jarg1, float jarg2);

  [DllImport("TritonDLL")]
  public static extern float floatp_value(HandleRef jarg1);
}

}
