using System;
using System.Runtime.InteropServices;

namespace Triton {

/// <summary>
/// Wraps a native ocean, such as the one UnityBindings.UnityGetOcean returns. The ocean belongs to
/// the native library, so this wrapper frees nothing.
/// </summary>
public class Ocean {
  private HandleRef swigCPtr;
  protected bool swigCMemOwn;

  public Ocean(IntPtr cPtr, bool cMemoryOwn) {
    swigCMemOwn = cMemoryOwn;
    swigCPtr = new HandleRef(this, cPtr);
  }

  internal static HandleRef getCPtr(Ocean obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

}

}
