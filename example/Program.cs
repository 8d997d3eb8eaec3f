/*
 * Runs each wrapped area of the native library once, in order, and prints what comes back: setup
 * and the shared ocean handle, breaking wave and swell settings, a raw native float, a wake
 * generator moved between two points, and a resource loaded from a temporary folder. Each wrapper
 * sits in a using block, so it is disposed as its block ends, and any native memory it owns is
 * freed then. The raw float and the length buffer have no such wrapper and are released by hand.
 */
using System;
using System.IO;
using System.Runtime.InteropServices;
using Triton;

/// <summary>
/// The library's start: calls the public calls of each job on values of its own and prints what
/// comes back from TritonDLL (here the stand-in in stubs/TritonDLL.c).
/// </summary>
class Program {

  static void Main() {
    // A nonzero result is printed as a refusal, but every later step still runs either way.
    int result = UnityBindings.InitializeTriton("Resources", "example", "no-key", false, 1.0, false, true, true);
    Console.WriteLine("InitializeTriton: " + result + (result != 0 ? " (refused: no licence)" : ""));
    Console.WriteLine("UnityGetOcean: " + UnityBindings.UnityGetOcean());

    using (var waves = new BreakingWavesParameters())
    using (var direction = new Vector3(0.0, 0.0, 1.0)) {
      waves.SetWavelength(40f);
      waves.SetSurgeDepth(3f);
      waves.SetWaveDirection(direction);
      Console.WriteLine("Breaking waves: wavelength " + waves.GetWavelength() + ", speed " + waves.GetSpeed() +
                        ", phase constant " + waves.GetPhaseConstant() + ", ExpK " + waves.GetExpK() +
                        ", direction z " + waves.GetWaveDirection().z);
    }

    using (var swell = new SwellDescription()) {
      swell.wavelength = 150f;
      swell.height = 1.2f;
      swell.direction = 0.5f;
      Console.WriteLine("Swell: wavelength " + swell.wavelength + ", height " + swell.height + ", direction " + swell.direction);
    }

    // The float holder never frees its memory, so delete_floatp below is the only release; 1.5 is
    // doubled in place and 3 is printed.
    SWIGTYPE_p_float native = TritonOcean.copy_floatp(1.5f);
    TritonOcean.floatp_assign(native, TritonOcean.floatp_value(native) * 2);
    Console.WriteLine("Native float: " + TritonOcean.floatp_value(native));
    TritonOcean.delete_floatp(native);

    // The ocean wrapper is built with ownership false, so the generator only borrows whatever
    // handle UnityGetOcean returns.
    using (var ship = new WakeGenerator(new Ocean(UnityBindings.UnityGetOcean(), false), true, 2.0, 80.0, 12.0))
    using (var heading = new Vector3(1.0, 0.0, 0.0))
    using (var from = new Vector3(0.0, 0.0, 0.0))
    using (var to = new Vector3(10.0, 0.0, 0.0)) {
      ship.Update(from, heading, 10.0, 0.0);
      ship.Update(to, heading, 10.0, 1.0);
      using (Vector3 position = ship.GetPosition()) {
        Console.WriteLine("Wake generator: position (" + position.x + ", " + position.y + ", " + position.z +
                          "), velocity " + ship.GetVelocity() + ", distance " + ship.GetDistanceTravelled() +
                          ", prop wash " + ship.HasPropWash() + ", wakes " + ship.GetMaxWakeNumber());
      }
    }

    string folder = Directory.CreateTempSubdirectory("triton-example").FullName;
    File.WriteAllText(Path.Combine(folder, "swell.txt"), "long, low swell");
    // Four bytes of unmanaged memory that the loader writes the resource length into; "long, low
    // swell" is 15 bytes, so 15 is printed when loading succeeds.
    IntPtr length = Marshal.AllocHGlobal(sizeof(uint));
    using (var loader = new ResourceLoader(folder)) {
      bool loaded = loader.LoadResource("swell.txt", null, new SWIGTYPE_p_unsigned_int(length, false), true);
      Console.WriteLine("Resource loader: " + loader.GetResourceDirPath() + ", swell.txt loaded " + loaded +
                        ", length " + Marshal.ReadInt32(length));
    }
    // Released only after the length has been read and printed above.
    Marshal.FreeHGlobal(length);
    Directory.Delete(folder, true);
  }

}
