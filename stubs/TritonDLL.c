/*
 * Stand-in for TritonDLL, the native ocean renderer library that the Triton bindings drive. The
 * renderer can't be had here and is not rebuilt: this plain C library exports the entry points that
 * the C# declares, so the bindings' jobs run. It accepts no licence key, so it never initializes a
 * renderer and hands out no environment, ocean or resource loader.
 * C# bool crosses as a 4-byte int; a returned string is heap memory, which the marshaller frees.
 */
#include <stdlib.h>

/* Pending exceptions: the C# side registers the callback that records an ArgumentNullException. */

typedef void (*ArgumentExceptionCallback)(const char *message, const char *paramName);

static ArgumentExceptionCallback argumentNullCallback;

void SWIGRegisterExceptionArgumentCallbacks_TritonEnvironment(ArgumentExceptionCallback argumentNull) {
  argumentNullCallback = argumentNull;
}

/* UnityBindings */

/* The licence check stays in force: no key is accepted, every call is refused with a non-zero
   error code and nothing is initialized. */
int InitializeTriton(const char *pResourcePath, const char *pUserName, const char *pLicenseKey,
                     int enableHeightReads, double worldUnits, int wgs84, int yUp, int enableBreakingWaves) {
  return 1;
}

void *UnityGetEnvironment(void) {
  return NULL;
}

void *UnityGetOcean(void) {
  return NULL;
}

void *UnityGetResourceLoader(void) {
  return NULL;
}

/* With nothing initialized, these take their arguments and change nothing. */

void DestroyTriton(void) {
}

void SetUnityTime(float time) {
}

void SetEnvironmentMap(int dimension, int unity4, void *posX, void *negX, void *posY, void *negY,
                       void *posZ, void *negZ) {
}

void SetRandomSeed(int seedVal) {
}

void SetPlanarReflectionMap(int dimension, int unity4, void *pixels, const double *textureMatrix) {
}

void SetPlanarReflectionMapFromPtr(void *texPtr, const double *textureMatrix) {
}

void SetEnvironmentMapFromPtr(void *texPtr) {
}

void SetHeightMapFromPtr(void *texPtr, const double *textureMatrix) {
}
