/*
 * Wraps a native breaking-waves parameter object behind a managed IDisposable handle. Each setter
 * and getter forwards straight to a TritonEnvironmentPINVOKE entry point with the stored pointer,
 * so no value is cached here and every read returns the current native state. The public
 * constructor creates and owns a new native object, and Dispose or the finalizer deletes it at
 * most once, after which the handle is zero. Only SetWaveDirection checks for an exception left
 * pending by the native call.
 */
using System;
using System.Runtime.InteropServices;

namespace Triton {

public class BreakingWavesParameters : global::System.IDisposable {
  /// <summary>
  /// Native pointer paired with this wrapper; HandleRef keeps the wrapper reachable until a
  /// P/Invoke call that uses it returns.
  /// </summary>
  private HandleRef swigCPtr;
  /// <summary>
  /// True when Dispose must delete the native object; false for a pointer that something else
  /// frees.
  /// </summary>
  protected bool swigCMemOwn;

  internal BreakingWavesParameters(IntPtr cPtr, bool cMemoryOwn) {
    swigCMemOwn = cMemoryOwn;
    swigCPtr = new HandleRef(this, cPtr);
  }

  internal static HandleRef getCPtr(BreakingWavesParameters obj) {
    // A null wrapper maps to a zero pointer, so native code receives a null pointer instead of the
    // call throwing here.
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  ~BreakingWavesParameters() {
    Dispose();
  }

  public virtual void Dispose() {
    // The lock stops an explicit Dispose and the finalizer from both reaching the delete.
    lock(this) {
      if(swigCPtr.Handle != IntPtr.Zero) {
        if (swigCMemOwn) {
          // Ownership is cleared before the delete, so a second Dispose, including one from the
          // finalizer, cannot delete the same object twice.
          swigCMemOwn = false;
          TritonEnvironmentPINVOKE.delete_BreakingWavesParameters(swigCPtr);
        }
        // With the handle zeroed, later Dispose calls only suppress finalization, and later method
        // calls pass a zero pointer.
        swigCPtr = new HandleRef(null, IntPtr.Zero);
      }
      GC.SuppressFinalize(this);
    }
  }

  public BreakingWavesParameters() : this(TritonEnvironmentPINVOKE.new_BreakingWavesParameters(), true) {
  }

  public void SetSteepness(float pSteepness) {
    TritonEnvironmentPINVOKE.BreakingWavesParameters_SetSteepness(swigCPtr, pSteepness);
  }

  public void SetWavelength(float pWavelength) {
    TritonEnvironmentPINVOKE.BreakingWavesParameters_SetWavelength(swigCPtr, pWavelength);
  }

  public void SetWavelengthVariance(float pWavelengthVariance) {
    TritonEnvironmentPINVOKE.BreakingWavesParameters_SetWavelengthVariance(swigCPtr, pWavelengthVariance);
  }

  public void SetWaveDirection(Vector3 pDirection) {
    TritonEnvironmentPINVOKE.BreakingWavesParameters_SetWaveDirection(swigCPtr, Vector3.getCPtr(pDirection));
    // Any exception the native setter recorded while using the passed vector is rethrown here.
    if (TritonEnvironmentPINVOKE.SWIGPendingException.Pending) throw TritonEnvironmentPINVOKE.SWIGPendingException.Retrieve();
  }

  public void SetAmplitude(float pAmplitude) {
    TritonEnvironmentPINVOKE.BreakingWavesParameters_SetAmplitude(swigCPtr, pAmplitude);
  }

  public void SetSurgeDepth(float pSurgeDepth) {
    TritonEnvironmentPINVOKE.BreakingWavesParameters_SetSurgeDepth(swigCPtr, pSurgeDepth);
  }

  public void SetSteepnessVariance(float pSteepnessVariance) {
    TritonEnvironmentPINVOKE.BreakingWavesParameters_SetSteepnessVariance(swigCPtr, pSteepnessVariance);
  }

  public float GetSteepness() {
    float ret = TritonEnvironmentPINVOKE.BreakingWavesParameters_GetSteepness(swigCPtr);
    return ret;
  }

  public float GetWavelength() {
    float ret = TritonEnvironmentPINVOKE.BreakingWavesParameters_GetWavelength(swigCPtr);
    return ret;
  }

  public float GetWavelengthVariance() {
    float ret = TritonEnvironmentPINVOKE.BreakingWavesParameters_GetWavelengthVariance(swigCPtr);
    return ret;
  }

  public Vector3 GetWaveDirection() {
    // Passes false as the ownership flag, whereas WakeGenerator.GetPosition passes true; each call
    // builds a new Vector3 around the pointer the native getter returns.
    Vector3 ret = new Vector3(TritonEnvironmentPINVOKE.BreakingWavesParameters_GetWaveDirection(swigCPtr), false);
    return ret;
  }

  public float GetAmplitude() {
    float ret = TritonEnvironmentPINVOKE.BreakingWavesParameters_GetAmplitude(swigCPtr);
    return ret;
  }

  public float GetSurgeDepth() {
    float ret = TritonEnvironmentPINVOKE.BreakingWavesParameters_GetSurgeDepth(swigCPtr);
    return ret;
  }

  public float GetSteepnessVariance() {
    float ret = TritonEnvironmentPINVOKE.BreakingWavesParameters_GetSteepnessVariance(swigCPtr);
    return ret;
  }

  public float GetPhaseConstant() {
    float ret = TritonEnvironmentPINVOKE.BreakingWavesParameters_GetPhaseConstant(swigCPtr);
    return ret;
  }

  public float GetExpK() {
    float ret = TritonEnvironmentPINVOKE.BreakingWavesParameters_GetExpK(swigCPtr);
    return ret;
  }

  public float GetSpeed() {
    float ret = TritonEnvironmentPINVOKE.BreakingWavesParameters_GetSpeed(swigCPtr);
    return ret;
  }

}

}
