/*
 * Wraps a native vector of three doubles for reading through x, y and z. It frees the native
 * memory on Dispose or finalisation, but only when this wrapper owns it.
 */
using System;
using System.Runtime.InteropServices;

namespace Triton {

/// <summary>
/// Wraps a native vector of three doubles. The public constructor allocates and owns it; instances
/// from the internal constructor own it only if asked.
/// </summary>
public class Vector3 : global::System.IDisposable {
  private HandleRef swigCPtr;
  protected bool swigCMemOwn;

  internal Vector3(IntPtr cPtr, bool cMemoryOwn) {
    swigCMemOwn = cMemoryOwn;
    swigCPtr = new HandleRef(this, cPtr);
  }

  /// <summary>
  /// A null wrapper maps to a zero handle, which is how a null Vector3 reaches native code.
  /// </summary>
  internal static HandleRef getCPtr(Vector3 obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  ~Vector3() {
    Dispose();
  }

  public virtual void Dispose() {
    // The ownership flag is cleared before the delete and the handle is zeroed after it, so a
    // second Dispose, or the finalizer after an explicit Dispose, does nothing.
    lock(this) {
      if(swigCPtr.Handle != IntPtr.Zero) {
        if (swigCMemOwn) {
          swigCMemOwn = false;
          TritonEnvironmentPINVOKE.delete_Vector3(swigCPtr);
        }
        swigCPtr = new HandleRef(null, IntPtr.Zero);
      }
      GC.SuppressFinalize(this);
    }
  }

  public Vector3(double x, double y, double z) : this(TritonEnvironmentPINVOKE.new_Vector3(x, y, z), true) {
  }

  public double x {
    get {
      double ret = TritonEnvironmentPINVOKE.Vector3_x_get(swigCPtr);
      return ret;
    } 
  }

  public double y {
    get {
      double ret = TritonEnvironmentPINVOKE.Vector3_y_get(swigCPtr);
      return ret;
    } 
  }

  public double z {
    get {
      double ret = TritonEnvironmentPINVOKE.Vector3_z_get(swigCPtr);
      return ret;
    } 
  }

}

}
