/*
 * Declares the native entry points for creating, moving and querying wake generators and their
 * parameter blocks. The class derives from TritonEnvironmentPINVOKE to reach its protected helper
 * type. It shares that class's per-thread pending exception slot, because both refer to the same
 * nested SWIGPendingException. A generator is built either from an ocean and a parameter block, or
 * from an ocean followed by up to sixteen separate settings. It is then given positions through
 * Update and read back through the getters.
 */
using System;
using System.Runtime.InteropServices;

namespace Triton {

/// <summary>
/// Native entry points of TritonDLL for WakeGenerator and WakeGeneratorParameters. They share the
/// environment module's pending exception and callback; the helper field below registers that
/// callback when a wake generator call comes first in the process.
/// </summary>
class TritonWakeGeneratorPINVOKE : TritonEnvironmentPINVOKE {

  /// <summary>
  /// Creating a helper runs the helper's static constructor if no earlier class has done so, which
  /// registers the callback even when no environment call has happened yet; if registration already
  /// ran, nothing more happens.
  /// </summary>
  protected static SWIGExceptionHelper wakeGeneratorExceptionHelper = new SWIGExceptionHelper();

  /// <summary>
  /// This empty static constructor ties the field initialiser above to the first use of this
  /// class's members.
  /// </summary>
  static TritonWakeGeneratorPINVOKE() {
  }

  [DllImport("TritonDLL")]
  public static extern IntPtr new_WakeGeneratorParameters();

  [DllImport("TritonDLL")]
  public static extern void delete_WakeGeneratorParameters(HandleRef jarg1);

  /// <summary>
  /// Builds a generator from an ocean handle and a parameter block; the tests expect
  /// ArgumentNullException when the block is null.
  /// </summary>
  [DllImport("TritonDLL")]
  public static extern IntPtr new_WakeGenerator__SWIG_0(HandleRef jarg1, HandleRef jarg2);

  /// <summary>
  /// Each overload from _1 to _17 drops the last argument of the one before, so _n takes 18 - n
  /// arguments: _1 takes all 17, _13 takes the ocean, a flag and three doubles, and _17 takes only
  /// the ocean.
  /// </summary>
  [DllImport("TritonDLL")]
  public static extern IntPtr new_WakeGenerator__SWIG_1(HandleRef jarg1, bool jarg2, double jarg3, double jarg4, double jarg5, bool jarg6, double jarg7, double jarg8, double jarg9, double jarg10, double jarg11, double jarg12, bool jarg13, double jarg14, int jarg15, double jarg16, double jarg17);

  [DllImport("TritonDLL")]
  public static extern IntPtr new_WakeGenerator__SWIG_2(HandleRef jarg1, bool jarg2, double jarg3, double jarg4, double jarg5, bool jarg6, double jarg7, double jarg8, double jarg9, double jarg10, double jarg11, double jarg12, bool jarg13, double jarg14, int jarg15, double jarg16);

  [DllImport("TritonDLL")]
  public static extern IntPtr new_WakeGenerator__SWIG_3(HandleRef jarg1, bool jarg2, double jarg3, double jarg4, double jarg5, bool jarg6, double jarg7, double jarg8, double jarg9, double jarg10, double jarg11, double jarg12, bool jarg13, double jarg14, int jarg15);

  [DllImport("TritonDLL")]
  public static extern IntPtr new_WakeGenerator__SWIG_4(HandleRef jarg1, bool jarg2, double jarg3, double jarg4, double jarg5, bool jarg6, double jarg7, double jarg8, double jarg9, double jarg10, double jarg11, double jarg12, bool jarg13, double jarg14);

  [DllImport("TritonDLL")]
  public static extern IntPtr new_WakeGenerator__SWIG_5(HandleRef jarg1, bool jarg2, double jarg3, double jarg4, double jarg5, bool jarg6, double jarg7, double jarg8, double jarg9, double jarg10, double jarg11, double jarg12, bool jarg13);

  [DllImport("TritonDLL")]
  public static extern IntPtr new_WakeGenerator__SWIG_6(HandleRef jarg1, bool jarg2, double jarg3, double jarg4, double jarg5, bool jarg6, double jarg7, double jarg8, double jarg9, double jarg10, double jarg11, double jarg12);

  [DllImport("TritonDLL")]
  public static extern IntPtr new_WakeGenerator__SWIG_7(HandleRef jarg1, bool jarg2, double jarg3, double jarg4, double jarg5, bool jarg6, double jarg7, double jarg8, double jarg9, double jarg10, double jarg11);

  [DllImport("TritonDLL")]
  public static extern IntPtr new_WakeGenerator__SWIG_8(HandleRef jarg1, bool jarg2, double jarg3, double jarg4, double jarg5, bool jarg6, double jarg7, double jarg8, double jarg9, double jarg10);

  [DllImport("TritonDLL")]
  public static extern IntPtr new_WakeGenerator__SWIG_9(HandleRef jarg1, bool jarg2, double jarg3, double jarg4, double jarg5, bool jarg6, double jarg7, double jarg8, double jarg9);

  [DllImport("TritonDLL")]
  public static extern IntPtr new_WakeGenerator__SWIG_10(HandleRef jarg1, bool jarg2, double jarg3, double jarg4, double jarg5, bool jarg6, double jarg7, double jarg8);

  [DllImport("TritonDLL")]
  public static extern IntPtr new_WakeGenerator__SWIG_11(HandleRef jarg1, bool jarg2, double jarg3, double jarg4, double jarg5, bool jarg6, double jarg7);

  [DllImport("TritonDLL")]
  public static extern IntPtr new_WakeGenerator__SWIG_12(HandleRef jarg1, bool jarg2, double jarg3, double jarg4, double jarg5, bool jarg6);

  [DllImport("TritonDLL")]
  public static extern IntPtr new_WakeGenerator__SWIG_13(HandleRef jarg1, bool jarg2, double jarg3, double jarg4, double jarg5);

  [DllImport("TritonDLL")]
  public static extern IntPtr new_WakeGenerator__SWIG_14(HandleRef jarg1, bool jarg2, double jarg3, double jarg4);

  [DllImport("TritonDLL")]
  public static extern IntPtr new_WakeGenerator__SWIG_15(HandleRef jarg1, bool jarg2, double jarg3);

  [DllImport("TritonDLL")]
  public static extern IntPtr new_WakeGenerator__SWIG_16(HandleRef jarg1, bool jarg2);

  [DllImport("TritonDLL")]
  public static extern IntPtr new_WakeGenerator__SWIG_17(HandleRef jarg1);

  [DllImport("TritonDLL")]
  public static extern void delete_WakeGenerator(HandleRef jarg1);

  /// <summary>
  /// Takes the generator, a position, a heading and two doubles; in the tests the first double is
  /// what GetVelocity reports next, and GetDistanceTravelled grows by the straight-line distance
  /// between positions, so going from (0,0,0) to (3,4,0) adds 5.
  /// </summary>
  [DllImport("TritonDLL")]
  public static extern void WakeGenerator_Update(HandleRef jarg1, HandleRef jarg2, HandleRef jarg3, double jarg4, double jarg5);

  /// <summary>
  /// In the tests GetMaxWakeNumber reads 0 after this.
  /// </summary>
  [DllImport("TritonDLL")]
  public static extern void WakeGenerator_ClearWakes(HandleRef jarg1);

  /// <summary>
  /// Returns a pointer to a vector that the caller wraps; the tests dispose that wrapper after
  /// reading it.
  /// </summary>
  [DllImport("TritonDLL")]
  public static extern IntPtr WakeGenerator_GetPosition(HandleRef jarg1);

  [DllImport("TritonDLL")]
  public static extern double WakeGenerator_GetVelocity(HandleRef jarg1);

  [DllImport("TritonDLL")]
  public static extern bool WakeGenerator_HasPropWash(HandleRef jarg1);

  [DllImport("TritonDLL")]
  public static extern void WakeGenerator_SetLODDistance(HandleRef jarg1, double jarg2);

  [DllImport("TritonDLL")]
  public static extern double WakeGenerator_GetLODDistance(HandleRef jarg1);

  /// <summary>
  /// The tests pass the returned block to another generator through SetParameters, and that
  /// generator then takes on the source's prop wash setting.
  /// </summary>
  [DllImport("TritonDLL")]
  public static extern IntPtr WakeGenerator_GetParameters(HandleRef jarg1);

  [DllImport("TritonDLL")]
  public static extern void WakeGenerator_SetParameters(HandleRef jarg1, HandleRef jarg2);

  /// <summary>
  /// After this call the tests expect Update to keep adding distance but to leave no new wakes.
  /// </summary>
  [DllImport("TritonDLL")]
  public static extern void WakeGenerator_OceanDestroyed(HandleRef jarg1);

  [DllImport("TritonDLL")]
  public static extern int WakeGenerator_GetMaxWakeNumber(HandleRef jarg1);

  [DllImport("TritonDLL")]
  public static extern double WakeGenerator_GetDistanceTravelled(HandleRef jarg1);
}

}
