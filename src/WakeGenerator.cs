/*
 * Wraps a native wake generator tied to an ocean object, with creation, per-frame updates and
 * parameter access all routed through TritonWakeGeneratorPINVOKE. Every public constructor creates
 * and owns a new native generator, either from a parameters object or from a positional list of up
 * to sixteen values after the ocean; shorter overloads pass fewer values to their own native entry
 * point. Update feeds position, direction, velocity and time, while the getters read values back
 * from native code on each call. Dispose or the finalizer deletes an owned generator at most once,
 * and the parameters constructor, Update and SetParameters rethrow any exception the native call
 * recorded.
 */
using System;
using System.Runtime.InteropServices;

namespace Triton {

public class WakeGenerator : global::System.IDisposable {
  /// <summary>
  /// Native generator pointer; HandleRef keeps this wrapper reachable for the duration of each
  /// native call.
  /// </summary>
  private HandleRef swigCPtr;
  /// <summary>
  /// Whether Dispose deletes the native generator; every public constructor sets it true.
  /// </summary>
  protected bool swigCMemOwn;

  /// <summary>
  /// Wraps an existing pointer without creating anything; the flag decides whether Dispose later
  /// deletes it.
  /// </summary>
  internal WakeGenerator(IntPtr cPtr, bool cMemoryOwn) {
    swigCMemOwn = cMemoryOwn;
    swigCPtr = new HandleRef(this, cPtr);
  }

  internal static HandleRef getCPtr(WakeGenerator obj) {
    // Null maps to a zero handle, so a null generator reaches native code as a null pointer.
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  /// <summary>
  /// Runs Dispose only if the object was never disposed explicitly, since Dispose calls
  /// SuppressFinalize.
  /// </summary>
  ~WakeGenerator() {
    Dispose();
  }

  public virtual void Dispose() {
    // Holding the wrapper's lock means concurrent Dispose calls release the native object at most
    // once.
    lock(this) {
      if(swigCPtr.Handle != IntPtr.Zero) {
        if (swigCMemOwn) {
          // Ownership is dropped before deleting, so re-entry cannot delete the same generator
          // twice.
          swigCMemOwn = false;
          TritonWakeGeneratorPINVOKE.delete_WakeGenerator(swigCPtr);
        }
        // Zeroing the handle makes later Dispose calls skip straight to SuppressFinalize; method
        // calls after this pass a zero pointer.
        swigCPtr = new HandleRef(null, IntPtr.Zero);
      }
      GC.SuppressFinalize(this);
    }
  }

  /// <summary>
  /// Only this constructor among the overloads checks for a pending native exception after creation
  /// and rethrows it.
  /// </summary>
  public WakeGenerator(Ocean pOcean, WakeGeneratorParameters parameters) : this(TritonWakeGeneratorPINVOKE.new_WakeGenerator__SWIG_0(Ocean.getCPtr(pOcean), WakeGeneratorParameters.getCPtr(parameters)), true) {
    if (TritonWakeGeneratorPINVOKE.SWIGPendingException.Pending) throw TritonWakeGeneratorPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Each positional overload from here down drops the last parameter of the one above and calls
  /// the next numbered native constructor; for example, WakeGenerator(ocean, true, 5.0) sends three
  /// values to new_WakeGenerator__SWIG_15, and pLength and everything after it are not passed from
  /// C#.
  /// </summary>
  public WakeGenerator(Ocean pOcean, bool pSprayEffects, double pBowOffset, double pLength, double pBeamWidth, bool pPropWash, double pPropWashOffset, double pDraft, double pSprayVelocityScale, double pBowWaveScale, double pBowWaveMax, double pBowSize, bool pAdjustBowWakePosition, double pSpraySizeScale, int pNumHullSprays, double pHullSprayExtent, double pHullSprayScale) : this(TritonWakeGeneratorPINVOKE.new_WakeGenerator__SWIG_1(Ocean.getCPtr(pOcean), pSprayEffects, pBowOffset, pLength, pBeamWidth, pPropWash, pPropWashOffset, pDraft, pSprayVelocityScale, pBowWaveScale, pBowWaveMax, pBowSize, pAdjustBowWakePosition, pSpraySizeScale, pNumHullSprays, pHullSprayExtent, pHullSprayScale), true) {
  }

  /// <summary>
  /// Omits pHullSprayScale only, so sixteen values including the ocean reach
  /// new_WakeGenerator__SWIG_2.
  /// </summary>
  public WakeGenerator(Ocean pOcean, bool pSprayEffects, double pBowOffset, double pLength, double pBeamWidth, bool pPropWash, double pPropWashOffset, double pDraft, double pSprayVelocityScale, double pBowWaveScale, double pBowWaveMax, double pBowSize, bool pAdjustBowWakePosition, double pSpraySizeScale, int pNumHullSprays, double pHullSprayExtent) : this(TritonWakeGeneratorPINVOKE.new_WakeGenerator__SWIG_2(Ocean.getCPtr(pOcean), pSprayEffects, pBowOffset, pLength, pBeamWidth, pPropWash, pPropWashOffset, pDraft, pSprayVelocityScale, pBowWaveScale, pBowWaveMax, pBowSize, pAdjustBowWakePosition, pSpraySizeScale, pNumHullSprays, pHullSprayExtent), true) {
  }

  /// <summary>
  /// Omits pHullSprayExtent and pHullSprayScale; pNumHullSprays is the only int in the list and
  /// marshals as a 32-bit integer.
  /// </summary>
  public WakeGenerator(Ocean pOcean, bool pSprayEffects, double pBowOffset, double pLength, double pBeamWidth, bool pPropWash, double pPropWashOffset, double pDraft, double pSprayVelocityScale, double pBowWaveScale, double pBowWaveMax, double pBowSize, bool pAdjustBowWakePosition, double pSpraySizeScale, int pNumHullSprays) : this(TritonWakeGeneratorPINVOKE.new_WakeGenerator__SWIG_3(Ocean.getCPtr(pOcean), pSprayEffects, pBowOffset, pLength, pBeamWidth, pPropWash, pPropWashOffset, pDraft, pSprayVelocityScale, pBowWaveScale, pBowWaveMax, pBowSize, pAdjustBowWakePosition, pSpraySizeScale, pNumHullSprays), true) {
  }

  public WakeGenerator(Ocean pOcean, bool pSprayEffects, double pBowOffset, double pLength, double pBeamWidth, bool pPropWash, double pPropWashOffset, double pDraft, double pSprayVelocityScale, double pBowWaveScale, double pBowWaveMax, double pBowSize, bool pAdjustBowWakePosition, double pSpraySizeScale) : this(TritonWakeGeneratorPINVOKE.new_WakeGenerator__SWIG_4(Ocean.getCPtr(pOcean), pSprayEffects, pBowOffset, pLength, pBeamWidth, pPropWash, pPropWashOffset, pDraft, pSprayVelocityScale, pBowWaveScale, pBowWaveMax, pBowSize, pAdjustBowWakePosition, pSpraySizeScale), true) {
  }

  /// <summary>
  /// Ends at pAdjustBowWakePosition, the last bool in the list; spray size and hull spray settings
  /// are left to the native entry point.
  /// </summary>
  public WakeGenerator(Ocean pOcean, bool pSprayEffects, double pBowOffset, double pLength, double pBeamWidth, bool pPropWash, double pPropWashOffset, double pDraft, double pSprayVelocityScale, double pBowWaveScale, double pBowWaveMax, double pBowSize, bool pAdjustBowWakePosition) : this(TritonWakeGeneratorPINVOKE.new_WakeGenerator__SWIG_5(Ocean.getCPtr(pOcean), pSprayEffects, pBowOffset, pLength, pBeamWidth, pPropWash, pPropWashOffset, pDraft, pSprayVelocityScale, pBowWaveScale, pBowWaveMax, pBowSize, pAdjustBowWakePosition), true) {
  }

  public WakeGenerator(Ocean pOcean, bool pSprayEffects, double pBowOffset, double pLength, double pBeamWidth, bool pPropWash, double pPropWashOffset, double pDraft, double pSprayVelocityScale, double pBowWaveScale, double pBowWaveMax, double pBowSize) : this(TritonWakeGeneratorPINVOKE.new_WakeGenerator__SWIG_6(Ocean.getCPtr(pOcean), pSprayEffects, pBowOffset, pLength, pBeamWidth, pPropWash, pPropWashOffset, pDraft, pSprayVelocityScale, pBowWaveScale, pBowWaveMax, pBowSize), true) {
  }

  public WakeGenerator(Ocean pOcean, bool pSprayEffects, double pBowOffset, double pLength, double pBeamWidth, bool pPropWash, double pPropWashOffset, double pDraft, double pSprayVelocityScale, double pBowWaveScale, double pBowWaveMax) : this(TritonWakeGeneratorPINVOKE.new_WakeGenerator__SWIG_7(Ocean.getCPtr(pOcean), pSprayEffects, pBowOffset, pLength, pBeamWidth, pPropWash, pPropWashOffset, pDraft, pSprayVelocityScale, pBowWaveScale, pBowWaveMax), true) {
  }

  public WakeGenerator(Ocean pOcean, bool pSprayEffects, double pBowOffset, double pLength, double pBeamWidth, bool pPropWash, double pPropWashOffset, double pDraft, double pSprayVelocityScale, double pBowWaveScale) : this(TritonWakeGeneratorPINVOKE.new_WakeGenerator__SWIG_8(Ocean.getCPtr(pOcean), pSprayEffects, pBowOffset, pLength, pBeamWidth, pPropWash, pPropWashOffset, pDraft, pSprayVelocityScale, pBowWaveScale), true) {
  }

  public WakeGenerator(Ocean pOcean, bool pSprayEffects, double pBowOffset, double pLength, double pBeamWidth, bool pPropWash, double pPropWashOffset, double pDraft, double pSprayVelocityScale) : this(TritonWakeGeneratorPINVOKE.new_WakeGenerator__SWIG_9(Ocean.getCPtr(pOcean), pSprayEffects, pBowOffset, pLength, pBeamWidth, pPropWash, pPropWashOffset, pDraft, pSprayVelocityScale), true) {
  }

  /// <summary>
  /// Stops after pDraft, so spray velocity and all bow wave settings are not passed.
  /// </summary>
  public WakeGenerator(Ocean pOcean, bool pSprayEffects, double pBowOffset, double pLength, double pBeamWidth, bool pPropWash, double pPropWashOffset, double pDraft) : this(TritonWakeGeneratorPINVOKE.new_WakeGenerator__SWIG_10(Ocean.getCPtr(pOcean), pSprayEffects, pBowOffset, pLength, pBeamWidth, pPropWash, pPropWashOffset, pDraft), true) {
  }

  public WakeGenerator(Ocean pOcean, bool pSprayEffects, double pBowOffset, double pLength, double pBeamWidth, bool pPropWash, double pPropWashOffset) : this(TritonWakeGeneratorPINVOKE.new_WakeGenerator__SWIG_11(Ocean.getCPtr(pOcean), pSprayEffects, pBowOffset, pLength, pBeamWidth, pPropWash, pPropWashOffset), true) {
  }

  public WakeGenerator(Ocean pOcean, bool pSprayEffects, double pBowOffset, double pLength, double pBeamWidth, bool pPropWash) : this(TritonWakeGeneratorPINVOKE.new_WakeGenerator__SWIG_12(Ocean.getCPtr(pOcean), pSprayEffects, pBowOffset, pLength, pBeamWidth, pPropWash), true) {
  }

  public WakeGenerator(Ocean pOcean, bool pSprayEffects, double pBowOffset, double pLength, double pBeamWidth) : this(TritonWakeGeneratorPINVOKE.new_WakeGenerator__SWIG_13(Ocean.getCPtr(pOcean), pSprayEffects, pBowOffset, pLength, pBeamWidth), true) {
  }

  public WakeGenerator(Ocean pOcean, bool pSprayEffects, double pBowOffset, double pLength) : this(TritonWakeGeneratorPINVOKE.new_WakeGenerator__SWIG_14(Ocean.getCPtr(pOcean), pSprayEffects, pBowOffset, pLength), true) {
  }

  public WakeGenerator(Ocean pOcean, bool pSprayEffects, double pBowOffset) : this(TritonWakeGeneratorPINVOKE.new_WakeGenerator__SWIG_15(Ocean.getCPtr(pOcean), pSprayEffects, pBowOffset), true) {
  }

  public WakeGenerator(Ocean pOcean, bool pSprayEffects) : this(TritonWakeGeneratorPINVOKE.new_WakeGenerator__SWIG_16(Ocean.getCPtr(pOcean), pSprayEffects), true) {
  }

  /// <summary>
  /// Shortest form: only the ocean pointer reaches new_WakeGenerator__SWIG_17, and no other setting
  /// is passed from C#.
  /// </summary>
  public WakeGenerator(Ocean pOcean) : this(TritonWakeGeneratorPINVOKE.new_WakeGenerator__SWIG_17(Ocean.getCPtr(pOcean)), true) {
  }

  /// <summary>
  /// Position and direction go by pointer and the two doubles by value; any exception the native
  /// update recorded is rethrown afterwards.
  /// </summary>
  public void Update(Vector3 pPosition, Vector3 pDirection, double pVelocity, double pTime) {
    TritonWakeGeneratorPINVOKE.WakeGenerator_Update(swigCPtr, Vector3.getCPtr(pPosition), Vector3.getCPtr(pDirection), pVelocity, pTime);
    if (TritonWakeGeneratorPINVOKE.SWIGPendingException.Pending) throw TritonWakeGeneratorPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Forwards straight to native code; this wrapper keeps its handle and ownership.
  /// </summary>
  public void ClearWakes() {
    TritonWakeGeneratorPINVOKE.WakeGenerator_ClearWakes(swigCPtr);
  }

  public Vector3 GetPosition() {
    // Passes true as the ownership flag, and each call builds a new Vector3 wrapper;
    // BreakingWavesParameters.GetWaveDirection passes false instead.
    Vector3 ret = new Vector3(TritonWakeGeneratorPINVOKE.WakeGenerator_GetPosition(swigCPtr), true);
    return ret;
  }

  public double GetVelocity() {
    double ret = TritonWakeGeneratorPINVOKE.WakeGenerator_GetVelocity(swigCPtr);
    return ret;
  }

  public bool HasPropWash() {
    bool ret = TritonWakeGeneratorPINVOKE.WakeGenerator_HasPropWash(swigCPtr);
    return ret;
  }

  /// <summary>
  /// Nothing is stored in the wrapper; GetLODDistance asks native code on every call.
  /// </summary>
  public void SetLODDistance(double distance) {
    TritonWakeGeneratorPINVOKE.WakeGenerator_SetLODDistance(swigCPtr, distance);
  }

  public double GetLODDistance() {
    double ret = TritonWakeGeneratorPINVOKE.WakeGenerator_GetLODDistance(swigCPtr);
    return ret;
  }

  public WakeGeneratorParameters GetParameters() {
    // Creates a new WakeGeneratorParameters wrapper on each call, with true as the ownership flag.
    WakeGeneratorParameters ret = new WakeGeneratorParameters(TritonWakeGeneratorPINVOKE.WakeGenerator_GetParameters(swigCPtr), true);
    return ret;
  }

  public void SetParameters(WakeGeneratorParameters parameters) {
    // Rethrows any exception the native setter recorded before returning.
    TritonWakeGeneratorPINVOKE.WakeGenerator_SetParameters(swigCPtr, WakeGeneratorParameters.getCPtr(parameters));
    if (TritonWakeGeneratorPINVOKE.SWIGPendingException.Pending) throw TritonWakeGeneratorPINVOKE.SWIGPendingException.Retrieve();
  }

  public void OceanDestroyed() {
    // Only forwards to native code; it neither zeroes the handle nor drops ownership, so Dispose
    // is still what releases an owned generator.
    TritonWakeGeneratorPINVOKE.WakeGenerator_OceanDestroyed(swigCPtr);
  }

  public int GetMaxWakeNumber() {
    // Returned as a 32-bit int straight from the native getter.
    int ret = TritonWakeGeneratorPINVOKE.WakeGenerator_GetMaxWakeNumber(swigCPtr);
    return ret;
  }

  public double GetDistanceTravelled() {
    double ret = TritonWakeGeneratorPINVOKE.WakeGenerator_GetDistanceTravelled(swigCPtr);
    return ret;
  }

}

}
