/*
 * Opaque holder for a native pointer that managed code passes along without reading; with no
 * Dispose or finalizer, it never frees what it points to.
 */
using System;
using System.Runtime.InteropServices;

namespace Triton {

public class SWIGTYPE_p_Triton__Vector3 {
  private HandleRef swigCPtr;

  internal SWIGTYPE_p_Triton__Vector3(IntPtr cPtr, bool futureUse) {
    swigCPtr = new HandleRef(this, cPtr);
  }

  protected SWIGTYPE_p_Triton__Vector3() {
    swigCPtr = new HandleRef(null, IntPtr.Zero);
  }

  internal static HandleRef getCPtr(SWIGTYPE_p_Triton__Vector3 obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }
}

}
