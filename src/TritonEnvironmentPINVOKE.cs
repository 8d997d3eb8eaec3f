/*
 * Declares the native entry points for breaking wave settings, resource loading, swell
 * descriptions and vectors. It also holds the machinery that turns native null-argument errors
 * into managed exceptions. A nested helper registers a callback with the native side once per
 * process. The callback stores an ArgumentNullException in a per-thread slot, which callers check
 * and empty after a native call returns. Native objects arrive as IntPtr when created or returned
 * and go in as HandleRef, which keeps the managed wrapper alive until the call returns.
 */
using System;
using System.Runtime.InteropServices;

namespace Triton {

/// <summary>
/// Native entry points of TritonDLL for the environment classes. When the native side meets a null
/// reference argument it records an ArgumentNullException through the callback registered here, and
/// the wrapper throws it once the call has returned.
/// </summary>
class TritonEnvironmentPINVOKE {

  /// <summary>
  /// Instances hold no state; creating one only forces the static constructor below to run, and
  /// that performs the single registration.
  /// </summary>
  protected class SWIGExceptionHelper {

    /// <summary>
    /// Native code calls this with the message first and the parameter name second.
    /// </summary>
    public delegate void ExceptionArgumentDelegate(string message, string paramName);

    // Kept in a static field so the collector never frees the delegate native code holds on to.
    static ExceptionArgumentDelegate argumentNullDelegate = new ExceptionArgumentDelegate(SetPendingArgumentNullException);

    /// <summary>
    /// Hands the delegate to native code, which keeps it and calls it whenever a wrapped call
    /// receives a null reference.
    /// </summary>
    [DllImport("TritonDLL")]
    public static extern void SWIGRegisterExceptionArgumentCallbacks_TritonEnvironment(ExceptionArgumentDelegate argumentNullDelegate);

    static void SetPendingArgumentNullException(string message, string paramName) {
      // ArgumentNullException takes the parameter name first, so the two callback arguments are
      // swapped here; Set overwrites any earlier exception that was never retrieved.
      SWIGPendingException.Set(new ArgumentNullException(paramName, message));
    }

    /// <summary>
    /// Runs once per process, on the first creation of a helper, whichever declaring class gets
    /// there first.
    /// </summary>
    static SWIGExceptionHelper() {
      SWIGRegisterExceptionArgumentCallbacks_TritonEnvironment(argumentNullDelegate);
    }
  }

  /// <summary>
  /// Initialising this field is what triggers registration; the explicit static constructor further
  /// down fixes when that happens.
  /// </summary>
  protected static SWIGExceptionHelper swigExceptionHelper = new SWIGExceptionHelper();

  /// <summary>
  /// The exception recorded during a native call on this thread, until Retrieve hands it over and
  /// clears it.
  /// </summary>
  public class SWIGPendingException {
    /// <summary>
    /// Each thread has its own slot, so an exception recorded during one thread's native call is
    /// never seen by another; the null initialiser runs on one thread only, and every other thread
    /// starts from the default null.
    /// </summary>
    [ThreadStatic]
    private static Exception pendingException = null;

    /// <summary>
    /// Only reads the slot, so the exception stays for Retrieve to take.
    /// </summary>
    public static bool Pending {
      get {
        return pendingException != null;
      }
    }

    public static void Set(Exception e) {
      pendingException = e;
    }

    /// <summary>
    /// Returns null when nothing is pending; clearing the slot lets the next call start clean even
    /// if the caller drops what it got.
    /// </summary>
    public static Exception Retrieve() {
      Exception e = pendingException;
      pendingException = null;
      return e;
    }
  }

  // An explicit static constructor makes the helper above register before the first native call.
  static TritonEnvironmentPINVOKE() {
  }

  [DllImport("TritonDLL")]
  public static extern IntPtr new_BreakingWavesParameters();

  [DllImport("TritonDLL")]
  public static extern void delete_BreakingWavesParameters(HandleRef jarg1);

  [DllImport("TritonDLL")]
  public static extern void BreakingWavesParameters_SetSteepness(HandleRef jarg1, float jarg2);

  [DllImport("TritonDLL")]
  public static extern void BreakingWavesParameters_SetWavelength(HandleRef jarg1, float jarg2);

  [DllImport("TritonDLL")]
  public static extern void BreakingWavesParameters_SetWavelengthVariance(HandleRef jarg1, float jarg2);

  /// <summary>
  /// A null direction arrives as a zero handle from Vector3.getCPtr; the tests expect an
  /// ArgumentNullException for it.
  /// </summary>
  [DllImport("TritonDLL")]
  public static extern void BreakingWavesParameters_SetWaveDirection(HandleRef jarg1, HandleRef jarg2);

  [DllImport("TritonDLL")]
  public static extern void BreakingWavesParameters_SetAmplitude(HandleRef jarg1, float jarg2);

  [DllImport("TritonDLL")]
  public static extern void BreakingWavesParameters_SetSurgeDepth(HandleRef jarg1, float jarg2);

  [DllImport("TritonDLL")]
  public static extern void BreakingWavesParameters_SetSteepnessVariance(HandleRef jarg1, float jarg2);

  [DllImport("TritonDLL")]
  public static extern float BreakingWavesParameters_GetSteepness(HandleRef jarg1);

  [DllImport("TritonDLL")]
  public static extern float BreakingWavesParameters_GetWavelength(HandleRef jarg1);

  [DllImport("TritonDLL")]
  public static extern float BreakingWavesParameters_GetWavelengthVariance(HandleRef jarg1);

  [DllImport("TritonDLL")]
  public static extern IntPtr BreakingWavesParameters_GetWaveDirection(HandleRef jarg1);

  [DllImport("TritonDLL")]
  public static extern float BreakingWavesParameters_GetAmplitude(HandleRef jarg1);

  [DllImport("TritonDLL")]
  public static extern float BreakingWavesParameters_GetSurgeDepth(HandleRef jarg1);

  [DllImport("TritonDLL")]
  public static extern float BreakingWavesParameters_GetSteepnessVariance(HandleRef jarg1);

  [DllImport("TritonDLL")]
  public static extern float BreakingWavesParameters_GetPhaseConstant(HandleRef jarg1);

  [DllImport("TritonDLL")]
  public static extern float BreakingWavesParameters_GetExpK(HandleRef jarg1);

  [DllImport("TritonDLL")]
  public static extern float BreakingWavesParameters_GetSpeed(HandleRef jarg1);

  /// <summary>
  /// Two loader constructors: _0 takes the path and a flag, _1 takes only the path.
  /// </summary>
  [DllImport("TritonDLL")]
  public static extern IntPtr new_ResourceLoader__SWIG_0(string jarg1, bool jarg2);

  [DllImport("TritonDLL")]
  public static extern IntPtr new_ResourceLoader__SWIG_1(string jarg1);

  [DllImport("TritonDLL")]
  public static extern void delete_ResourceLoader(HandleRef jarg1);

  [DllImport("TritonDLL")]
  public static extern void ResourceLoader_SetResourceDirPath__SWIG_0(HandleRef jarg1, string jarg2, bool jarg3);

  [DllImport("TritonDLL")]
  public static extern void ResourceLoader_SetResourceDirPath__SWIG_1(HandleRef jarg1, string jarg2);

  /// <summary>
  /// The marshaller copies the returned native string into a managed one and then releases the
  /// native buffer with CoTaskMemFree.
  /// </summary>
  [DllImport("TritonDLL")]
  public static extern string ResourceLoader_GetResourceDirPath(HandleRef jarg1);

  /// <summary>
  /// The bool result and the last flag cross as four-byte Win32 BOOL values; the fourth argument
  /// points at the unsigned int that receives the loaded length.
  /// </summary>
  [DllImport("TritonDLL")]
  public static extern bool ResourceLoader_LoadResource(HandleRef jarg1, string jarg2, string jarg3, HandleRef jarg4, bool jarg5);

  [DllImport("TritonDLL")]
  public static extern void ResourceLoader_FreeResource(HandleRef jarg1, string jarg2);

  [DllImport("TritonDLL")]
  public static extern IntPtr new_SwellDescription();

  [DllImport("TritonDLL")]
  public static extern void delete_SwellDescription(HandleRef jarg1);

  [DllImport("TritonDLL")]
  public static extern void SwellDescription_wavelength_set(HandleRef jarg1, float jarg2);

  [DllImport("TritonDLL")]
  public static extern float SwellDescription_wavelength_get(HandleRef jarg1);

  [DllImport("TritonDLL")]
  public static extern void SwellDescription_height_set(HandleRef jarg1, float jarg2);

  [DllImport("TritonDLL")]
  public static extern float SwellDescription_height_get(HandleRef jarg1);

  [DllImport("TritonDLL")]
  public static extern void SwellDescription_direction_set(HandleRef jarg1, float jarg2);

  [DllImport("TritonDLL")]
  public static extern float SwellDescription_direction_get(HandleRef jarg1);

  /// <summary>
  /// Whoever wraps the returned pointer decides who frees it; Vector3's public constructor takes
  /// ownership and frees it through delete_Vector3.
  /// </summary>
  [DllImport("TritonDLL")]
  public static extern IntPtr new_Vector3(double jarg1, double jarg2, double jarg3);

  [DllImport("TritonDLL")]
  public static extern void delete_Vector3(HandleRef jarg1);

  [DllImport("TritonDLL")]
  public static extern double Vector3_x_get(HandleRef jarg1);

  [DllImport("TritonDLL")]
  public static extern double Vector3_y_get(HandleRef jarg1);

  [DllImport("TritonDLL")]
  public static extern double Vector3_z_get(HandleRef jarg1);
}

}
