/*
 * Wraps a native swell record with three float fields, each exposed as a property whose getter and
 * setter call the native field accessors directly. Nothing is cached, so a read always returns the
 * current native value. The public constructor allocates and owns a new record, which Dispose or
 * the finalizer deletes at most once; after that the handle is zero.
 */
using System;
using System.Runtime.InteropServices;

namespace Triton {

public class SwellDescription : global::System.IDisposable {
  private HandleRef swigCPtr;
  protected bool swigCMemOwn;

  internal SwellDescription(IntPtr cPtr, bool cMemoryOwn) {
    swigCMemOwn = cMemoryOwn;
    swigCPtr = new HandleRef(this, cPtr);
  }

  internal static HandleRef getCPtr(SwellDescription obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  ~SwellDescription() {
    Dispose();
  }

  public virtual void Dispose() {
    lock(this) {
      if(swigCPtr.Handle != IntPtr.Zero) {
        if (swigCMemOwn) {
          // Cleared first so a repeated Dispose finds no ownership and skips the delete.
          swigCMemOwn = false;
          TritonEnvironmentPINVOKE.delete_SwellDescription(swigCPtr);
        }
        swigCPtr = new HandleRef(null, IntPtr.Zero);
      }
      GC.SuppressFinalize(this);
    }
  }

  public float wavelength {
    set {
      TritonEnvironmentPINVOKE.SwellDescription_wavelength_set(swigCPtr, value);
    } 
    get {
      float ret = TritonEnvironmentPINVOKE.SwellDescription_wavelength_get(swigCPtr);
      return ret;
    } 
  }

  public float height {
    set {
      TritonEnvironmentPINVOKE.SwellDescription_height_set(swigCPtr, value);
    } 
    get {
      float ret = TritonEnvironmentPINVOKE.SwellDescription_height_get(swigCPtr);
      return ret;
    } 
  }

  public float direction {
    set {
      TritonEnvironmentPINVOKE.SwellDescription_direction_set(swigCPtr, value);
    } 
    get {
      float ret = TritonEnvironmentPINVOKE.SwellDescription_direction_get(swigCPtr);
      return ret;
    } 
  }

  public SwellDescription() : this(TritonEnvironmentPINVOKE.new_SwellDescription(), true) {
  }

}

}
