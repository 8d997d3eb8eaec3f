using System;
using System.Runtime.InteropServices;

namespace Triton {

/// <summary>
/// Wraps native wake generator settings. The default constructor allocates and owns them, filled
/// with the native defaults; instances from the internal constructor own them only if asked.
/// </summary>
public class WakeGeneratorParameters : global::System.IDisposable {
  private HandleRef swigCPtr;
  protected bool swigCMemOwn;

  internal WakeGeneratorParameters(IntPtr cPtr, bool cMemoryOwn) {
    swigCMemOwn = cMemoryOwn;
    swigCPtr = new HandleRef(this, cPtr);
  }

  internal static HandleRef getCPtr(WakeGeneratorParameters obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  ~WakeGeneratorParameters() {
    Dispose();
  }

  /// <summary>
  /// Clears ownership before deleting and zeroes the handle, so double disposal is harmless.
  /// </summary>
  public virtual void Dispose() {
    lock(this) {
      if(swigCPtr.Handle != IntPtr.Zero) {
        if (swigCMemOwn) {
          swigCMemOwn = false;
          TritonWakeGeneratorPINVOKE.delete_WakeGeneratorParameters(swigCPtr);
        }
        swigCPtr = new HandleRef(null, IntPtr.Zero);
      }
      GC.SuppressFinalize(this);
    }
  }

  public WakeGeneratorParameters() : this(TritonWakeGeneratorPINVOKE.new_WakeGeneratorParameters(), true) {
  }

}

}
