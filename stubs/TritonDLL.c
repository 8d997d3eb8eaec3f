/*
 * Stand-in for TritonDLL, the native ocean renderer library that the Triton bindings drive. The
 * renderer can't be had here and is not rebuilt: this plain C library exports the entry points that
 * the C# declares, so the bindings' jobs run. It accepts no licence key, so it never initializes a
 * renderer and hands out no environment, ocean or resource loader.
 * C# bool crosses as a 4-byte int; a returned string is heap memory, which the marshaller frees.
 */
#include <math.h>
#include <stdio.h>
#include <stdlib.h>
#include <string.h>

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
#define TWO_PI (2 * M_PI)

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

/* ResourceLoader: a folder of resources. useAddDllDirectory is a Windows DLL-search flag, taken and
   ignored here. */

typedef struct {
  char *resourceDirPath;
} ResourceLoader;

void ResourceLoader_SetResourceDirPath__SWIG_1(ResourceLoader *self, const char *path) {
  free(self->resourceDirPath);
  self->resourceDirPath = strdup(path);
}

void ResourceLoader_SetResourceDirPath__SWIG_0(ResourceLoader *self, const char *path, int useAddDllDirectory) {
  ResourceLoader_SetResourceDirPath__SWIG_1(self, path);
}

ResourceLoader *new_ResourceLoader__SWIG_1(const char *resourceDirPath) {
  ResourceLoader *self = calloc(1, sizeof *self);
  ResourceLoader_SetResourceDirPath__SWIG_1(self, resourceDirPath);
  return self;
}

ResourceLoader *new_ResourceLoader__SWIG_0(const char *resourceDirPath, int useAddDllDirectory) {
  return new_ResourceLoader__SWIG_1(resourceDirPath);
}

void delete_ResourceLoader(ResourceLoader *self) {
  free(self->resourceDirPath);
  free(self);
}

char *ResourceLoader_GetResourceDirPath(ResourceLoader *self) {
  return strdup(self->resourceDirPath);
}

/* Opens pathName inside the loader's folder: false when it is missing, else its length goes to
   *dataLen. */
int ResourceLoader_LoadResource(ResourceLoader *self, const char *pathName, const char *data,
                                unsigned int *dataLen, int text) {
  if (!dataLen) {
    setPendingArgumentNull("dataLen");
    return 0;
  }
  size_t size = strlen(self->resourceDirPath) + strlen(pathName) + 2;
  char *fullPath = malloc(size);
  snprintf(fullPath, size, "%s/%s", self->resourceDirPath, pathName);
  FILE *file = fopen(fullPath, "rb");
  free(fullPath);
  if (!file) {
    return 0;
  }
  fseek(file, 0, SEEK_END);
  *dataLen = (unsigned int)ftell(file);
  fclose(file);
  return 1;
}

/* data is the marshaller's own copy of the string, so there is nothing to free. */
void ResourceLoader_FreeResource(ResourceLoader *self, const char *data) {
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

/* WakeGeneratorParameters: the settings of a ship's wake, in the order of the longest WakeGenerator
   constructor. */

typedef struct {
  int sprayEffects;
  double bowOffset;
  double length;
  double beamWidth;
  int propWash;
  double propWashOffset;
  double draft;
  double sprayVelocityScale;
  double bowWaveScale;
  double bowWaveMax;
  double bowSize;
  int adjustBowWakePosition;
  double spraySizeScale;
  int numHullSprays;
  double hullSprayExtent;
  double hullSprayScale;
} WakeGeneratorParameters;

/* Plain values, with prop wash on. */
static const WakeGeneratorParameters defaultWakeGeneratorParameters = {
  0, 0.0, 100.0, 20.0, 1, 0.0, 5.0, 1.0, 1.0, 10.0, 1.0, 0, 1.0, 0, 0.0, 1.0
};

WakeGeneratorParameters *new_WakeGeneratorParameters(void) {
  WakeGeneratorParameters *self = malloc(sizeof *self);
  *self = defaultWakeGeneratorParameters;
  return self;
}

void delete_WakeGeneratorParameters(WakeGeneratorParameters *self) {
  free(self);
}

/* WakeGenerator: a ship on an ocean. The ocean pointer is opaque and never read through; a generator
   leaves a wake on each update while it has an ocean. */

typedef struct {
  void *ocean;
  WakeGeneratorParameters parameters;
  Vector3 position;
  double velocity, distanceTravelled, lodDistance;
  int updated, wakes;
} WakeGenerator;

static WakeGenerator *newWakeGenerator(void *ocean, const WakeGeneratorParameters *parameters) {
  WakeGenerator *self = calloc(1, sizeof *self);
  self->ocean = ocean;
  self->parameters = *parameters;
  return self;
}

WakeGenerator *new_WakeGenerator__SWIG_0(void *pOcean, const WakeGeneratorParameters *parameters) {
  if (!parameters) {
    setPendingArgumentNull("parameters");
    return NULL;
  }
  return newWakeGenerator(pOcean, parameters);
}

/* The shorter constructors pass the first settings of the longest one, in its order; the others
   keep their defaults. */
static WakeGenerator *newWakeGeneratorFromSettings(void *ocean, int given, const double *settings) {
  WakeGeneratorParameters parameters = defaultWakeGeneratorParameters;
  switch (given) {
  case 16: parameters.hullSprayScale = settings[15]; /* fall through */
  case 15: parameters.hullSprayExtent = settings[14]; /* fall through */
  case 14: parameters.numHullSprays = (int)settings[13]; /* fall through */
  case 13: parameters.spraySizeScale = settings[12]; /* fall through */
  case 12: parameters.adjustBowWakePosition = (int)settings[11]; /* fall through */
  case 11: parameters.bowSize = settings[10]; /* fall through */
  case 10: parameters.bowWaveMax = settings[9]; /* fall through */
  case 9: parameters.bowWaveScale = settings[8]; /* fall through */
  case 8: parameters.sprayVelocityScale = settings[7]; /* fall through */
  case 7: parameters.draft = settings[6]; /* fall through */
  case 6: parameters.propWashOffset = settings[5]; /* fall through */
  case 5: parameters.propWash = (int)settings[4]; /* fall through */
  case 4: parameters.beamWidth = settings[3]; /* fall through */
  case 3: parameters.length = settings[2]; /* fall through */
  case 2: parameters.bowOffset = settings[1]; /* fall through */
  case 1: parameters.sprayEffects = (int)settings[0];
  }
  return newWakeGenerator(ocean, &parameters);
}

#define WAKE_SETTINGS_1 int pSprayEffects
#define WAKE_VALUES_1 pSprayEffects
#define WAKE_SETTINGS_2 WAKE_SETTINGS_1, double pBowOffset
#define WAKE_VALUES_2 WAKE_VALUES_1, pBowOffset
#define WAKE_SETTINGS_3 WAKE_SETTINGS_2, double pLength
#define WAKE_VALUES_3 WAKE_VALUES_2, pLength
#define WAKE_SETTINGS_4 WAKE_SETTINGS_3, double pBeamWidth
#define WAKE_VALUES_4 WAKE_VALUES_3, pBeamWidth
#define WAKE_SETTINGS_5 WAKE_SETTINGS_4, int pPropWash
#define WAKE_VALUES_5 WAKE_VALUES_4, pPropWash
#define WAKE_SETTINGS_6 WAKE_SETTINGS_5, double pPropWashOffset
#define WAKE_VALUES_6 WAKE_VALUES_5, pPropWashOffset
#define WAKE_SETTINGS_7 WAKE_SETTINGS_6, double pDraft
#define WAKE_VALUES_7 WAKE_VALUES_6, pDraft
#define WAKE_SETTINGS_8 WAKE_SETTINGS_7, double pSprayVelocityScale
#define WAKE_VALUES_8 WAKE_VALUES_7, pSprayVelocityScale
#define WAKE_SETTINGS_9 WAKE_SETTINGS_8, double pBowWaveScale
#define WAKE_VALUES_9 WAKE_VALUES_8, pBowWaveScale
#define WAKE_SETTINGS_10 WAKE_SETTINGS_9, double pBowWaveMax
#define WAKE_VALUES_10 WAKE_VALUES_9, pBowWaveMax
#define WAKE_SETTINGS_11 WAKE_SETTINGS_10, double pBowSize
#define WAKE_VALUES_11 WAKE_VALUES_10, pBowSize
#define WAKE_SETTINGS_12 WAKE_SETTINGS_11, int pAdjustBowWakePosition
#define WAKE_VALUES_12 WAKE_VALUES_11, pAdjustBowWakePosition
#define WAKE_SETTINGS_13 WAKE_SETTINGS_12, double pSpraySizeScale
#define WAKE_VALUES_13 WAKE_VALUES_12, pSpraySizeScale
#define WAKE_SETTINGS_14 WAKE_SETTINGS_13, int pNumHullSprays
#define WAKE_VALUES_14 WAKE_VALUES_13, pNumHullSprays
#define WAKE_SETTINGS_15 WAKE_SETTINGS_14, double pHullSprayExtent
#define WAKE_VALUES_15 WAKE_VALUES_14, pHullSprayExtent
#define WAKE_SETTINGS_16 WAKE_SETTINGS_15, double pHullSprayScale
#define WAKE_VALUES_16 WAKE_VALUES_15, pHullSprayScale

#define WAKE_GENERATOR_FROM_SETTINGS(overload, given) \
  WakeGenerator *new_WakeGenerator__SWIG_##overload(void *pOcean, WAKE_SETTINGS_##given) { \
    return newWakeGeneratorFromSettings(pOcean, given, (const double[]){WAKE_VALUES_##given}); \
  }

WAKE_GENERATOR_FROM_SETTINGS(1, 16)
WAKE_GENERATOR_FROM_SETTINGS(2, 15)
WAKE_GENERATOR_FROM_SETTINGS(3, 14)
WAKE_GENERATOR_FROM_SETTINGS(4, 13)
WAKE_GENERATOR_FROM_SETTINGS(5, 12)
WAKE_GENERATOR_FROM_SETTINGS(6, 11)
WAKE_GENERATOR_FROM_SETTINGS(7, 10)
WAKE_GENERATOR_FROM_SETTINGS(8, 9)
WAKE_GENERATOR_FROM_SETTINGS(9, 8)
WAKE_GENERATOR_FROM_SETTINGS(10, 7)
WAKE_GENERATOR_FROM_SETTINGS(11, 6)
WAKE_GENERATOR_FROM_SETTINGS(12, 5)
WAKE_GENERATOR_FROM_SETTINGS(13, 4)
WAKE_GENERATOR_FROM_SETTINGS(14, 3)
WAKE_GENERATOR_FROM_SETTINGS(15, 2)
WAKE_GENERATOR_FROM_SETTINGS(16, 1)

WakeGenerator *new_WakeGenerator__SWIG_17(void *pOcean) {
  return newWakeGeneratorFromSettings(pOcean, 0, NULL);
}

void delete_WakeGenerator(WakeGenerator *self) {
  free(self);
}

void WakeGenerator_Update(WakeGenerator *self, const Vector3 *pPosition, const Vector3 *pDirection,
                          double pVelocity, double pTime) {
  if (!pPosition || !pDirection) {
    setPendingArgumentNull(pPosition ? "pDirection" : "pPosition");
    return;
  }
  if (self->updated) {
    double dx = pPosition->x - self->position.x, dy = pPosition->y - self->position.y,
           dz = pPosition->z - self->position.z;
    self->distanceTravelled += sqrt(dx * dx + dy * dy + dz * dz);
  }
  self->updated = 1;
  self->position = *pPosition;
  self->velocity = pVelocity;
  if (self->ocean) {
    self->wakes++;
  }
}

void WakeGenerator_ClearWakes(WakeGenerator *self) {
  self->wakes = 0;
}

/* A new copy that the caller owns. */
Vector3 *WakeGenerator_GetPosition(WakeGenerator *self) {
  return new_Vector3(self->position.x, self->position.y, self->position.z);
}

double WakeGenerator_GetVelocity(WakeGenerator *self) {
  return self->velocity;
}

int WakeGenerator_HasPropWash(WakeGenerator *self) {
  return self->parameters.propWash;
}

void WakeGenerator_SetLODDistance(WakeGenerator *self, double distance) {
  self->lodDistance = distance;
}

double WakeGenerator_GetLODDistance(WakeGenerator *self) {
  return self->lodDistance;
}

/* A new copy that the caller owns. */
WakeGeneratorParameters *WakeGenerator_GetParameters(WakeGenerator *self) {
  WakeGeneratorParameters *copy = malloc(sizeof *copy);
  *copy = self->parameters;
  return copy;
}

void WakeGenerator_SetParameters(WakeGenerator *self, const WakeGeneratorParameters *parameters) {
  if (!parameters) {
    setPendingArgumentNull("parameters");
    return;
  }
  self->parameters = *parameters;
}

void WakeGenerator_OceanDestroyed(WakeGenerator *self) {
  self->ocean = NULL;
}

int WakeGenerator_GetMaxWakeNumber(WakeGenerator *self) {
  return self->wakes;
}

double WakeGenerator_GetDistanceTravelled(WakeGenerator *self) {
  return self->distanceTravelled;
}
