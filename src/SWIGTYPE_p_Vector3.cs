/*
 * Carries a raw native pointer between interop calls as an opaque value; the wrapper owns nothing
 * and never releases the memory behind it.
 */
using System;
using System.Runtime.InteropServices;

namespace Triton {

public class SWIGTYPE_p_Vector3 {
  private HandleRef swigCPtr;

  internal SWIGTYPE_p_Vector3(IntPtr cPtr, bool futureUse) {
    swigCPtr = new HandleRef(this, cPtr);
  }

  protected SWIGTYPE_p_Vector3() {
    swigCPtr = new HandleRef(null, IntPtr.Zero);
  }

  internal static HandleRef getCPtr(SWIGTYPE_p_Vector3 obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }
}

}
