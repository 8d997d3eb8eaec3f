/*
 * Stand-in for TritonDLL, the native ocean renderer library that the Triton bindings drive. The
 * renderer can't be had here and is not rebuilt: this plain C library exports the entry points that
 * the C# declares, so the bindings' jobs run. It accepts no licence key, so it never initializes a
 * renderer and hands out no environment, ocean or resource loader.
 * C# bool crosses as a 4-byte int; a returned string is heap memory, which the marshaller frees.
 */
#include <math.h>
#include <stdlib.h>

/* Pending exceptions: the C# side registers the callback that records an ArgumentNullException. */

typedef void (*ArgumentExceptionCallback)(const char *message, const char *paramName);

static ArgumentExceptionCallback argumentNullCallback;

void SWIGRegisterExceptionArgumentCallbacks_TritonEnvironment(ArgumentExceptionCallback argumentNull) {
  argumentNullCallback = argumentNull;
}

static void setPendingArgumentNull(const char *paramName) {
  argumentNullCallback("null reference argument", paramName);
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

/* Vector3: a record of three doubles. */

typedef struct {
  double x, y, z;
} Vector3;

Vector3 *new_Vector3(double x, double y, double z) {
  Vector3 *self = malloc(sizeof *self);
  self->x = x;
  self->y = y;
  self->z = z;
  return self;
}

void delete_Vector3(Vector3 *self) {
  free(self);
}

double Vector3_x_get(Vector3 *self) {
  return self->x;
}

double Vector3_y_get(Vector3 *self) {
  return self->y;
}

double Vector3_z_get(Vector3 *self) {
  return self->z;
}

/* BreakingWavesParameters: the settings, with speed, phase constant and ExpK derived from them for
   deep-water waves. */

#define GRAVITY 9.81
#define TWO_PI 6.283185307179586

typedef struct {
  float steepness, wavelength, wavelengthVariance, amplitude, surgeDepth, steepnessVariance;
  Vector3 direction;
} BreakingWavesParameters;

BreakingWavesParameters *new_BreakingWavesParameters(void) {
  BreakingWavesParameters *self = malloc(sizeof *self);
  *self = (BreakingWavesParameters){0.5f, 100.0f, 0.0f, 1.0f, 10.0f, 0.0f, {1.0, 0.0, 0.0}};
  return self;
}

void delete_BreakingWavesParameters(BreakingWavesParameters *self) {
  free(self);
}

#define BREAKING_WAVES_SETTING(Name, member) \
  void BreakingWavesParameters_Set##Name(BreakingWavesParameters *self, float value) { self->member = value; } \
  float BreakingWavesParameters_Get##Name(BreakingWavesParameters *self) { return self->member; }

BREAKING_WAVES_SETTING(Steepness, steepness)
BREAKING_WAVES_SETTING(Wavelength, wavelength)
BREAKING_WAVES_SETTING(WavelengthVariance, wavelengthVariance)
BREAKING_WAVES_SETTING(Amplitude, amplitude)
BREAKING_WAVES_SETTING(SurgeDepth, surgeDepth)
BREAKING_WAVES_SETTING(SteepnessVariance, steepnessVariance)

void BreakingWavesParameters_SetWaveDirection(BreakingWavesParameters *self, const Vector3 *pDirection) {
  if (!pDirection) {
    setPendingArgumentNull("pDirection");
    return;
  }
  self->direction = *pDirection;
}

/* The record's own vector: the caller does not own it. */
Vector3 *BreakingWavesParameters_GetWaveDirection(BreakingWavesParameters *self) {
  return &self->direction;
}

static double waveSpeed(BreakingWavesParameters *self) {
  return sqrt(GRAVITY * self->wavelength / TWO_PI);
}

float BreakingWavesParameters_GetSpeed(BreakingWavesParameters *self) {
  return (float)waveSpeed(self);
}

float BreakingWavesParameters_GetPhaseConstant(BreakingWavesParameters *self) {
  return (float)(TWO_PI * waveSpeed(self) / self->wavelength);
}

float BreakingWavesParameters_GetExpK(BreakingWavesParameters *self) {
  return (float)exp(-TWO_PI * self->surgeDepth / self->wavelength);
}

/* SwellDescription: a record of three floats. */

typedef struct {
  float wavelength, height, direction;
} SwellDescription;

SwellDescription *new_SwellDescription(void) {
  return calloc(1, sizeof(SwellDescription));
}

void delete_SwellDescription(SwellDescription *self) {
  free(self);
}

void SwellDescription_wavelength_set(SwellDescription *self, float value) {
  self->wavelength = value;
}

float SwellDescription_wavelength_get(SwellDescription *self) {
  return self->wavelength;
}

void SwellDescription_height_set(SwellDescription *self, float value) {
  self->height = value;
}

float SwellDescription_height_get(SwellDescription *self) {
  return self->height;
}

void SwellDescription_direction_set(SwellDescription *self, float value) {
  self->direction = value;
}

float SwellDescription_direction_get(SwellDescription *self) {
  return self->direction;
}

/* TritonOcean's native floats. */

float *new_floatp(void) {
  return calloc(1, sizeof(float));
}

float *copy_floatp(float value) {
  float *self = new_floatp();
  *self = value;
  return self;
}

void delete_floatp(float *self) {
  free(self);
}

void floatp_assign(float *self, float value) {
  *self = value;
}

float floatp_value(float *self) {
  return *self;
}
