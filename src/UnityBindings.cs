/*
 * Declares direct P/Invoke entry points into the native TritonDLL library for the Unity host:
 * setup and teardown, time, random seed, and passing environment, reflection and height textures.
 * All are static externs with no managed state or argument checks.
 */
using System;
using System.Runtime.InteropServices;

namespace Triton
{
    public class UnityBindings
    {
        // Interop

        [DllImport("TritonDLL")]
        public static extern IntPtr UnityGetEnvironment();

        [DllImport("TritonDLL")]
        public static extern IntPtr UnityGetOcean();

        [DllImport("TritonDLL")]
        public static extern IntPtr UnityGetResourceLoader();

        /// <summary>
        /// CharSet.Auto picks the string encoding per platform; the bool arguments, like every bool
        /// in these imports, marshal with the default four-byte BOOL layout.
        /// </summary>
        [DllImport("TritonDLL", CharSet = CharSet.Auto)]
        public static extern int InitializeTriton(
            String pResourcePath, String pUserName, String pLicenseKey,
            bool enableHeightReads, double worldUnits,
            bool wgs84, bool yUp, bool enableBreakingWaves);

        [DllImport("TritonDLL")]
        public static extern void DestroyTriton();

        [DllImport("TritonDLL")]
        public static extern void SetUnityTime(float time);

        [DllImport("TritonDLL")]
        public static extern void SetEnvironmentMap(int dimension, bool unity4,
                                                    IntPtr posX, IntPtr negX, IntPtr posY,
                                                    IntPtr negY, IntPtr posZ, IntPtr negZ);

        [DllImport("TritonDLL")]
        public static extern void SetRandomSeed(int seedVal);

        /// <summary>
        /// No length accompanies textureMatrix, so the native side decides how many doubles it
        /// reads from the array.
        /// </summary>
        [DllImport("TritonDLL")]
        public static extern void SetPlanarReflectionMap(int dimension, bool unity4,
                                                         IntPtr pixels, double[] textureMatrix);

        [DllImport("TritonDLL")]
        public static extern void SetPlanarReflectionMapFromPtr(IntPtr texPtr, double[] textureMatrix);

		[DllImport("TritonDLL")]
        public static extern void SetEnvironmentMapFromPtr(IntPtr texPtr);
		
		[DllImport("TritonDLL")]
        public static extern void SetHeightMapFromPtr(IntPtr texPtr, double[] textureMatrix);

    }
}
