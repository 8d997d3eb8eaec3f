/*
 * Static helpers that allocate, write, read and free a single native float through
 * TritonOceanPINVOKE, so managed code can hold a float by pointer. A zero pointer from either
 * allocation call yields null instead of a wrapper.
 */
using System;

namespace Triton {
public class TritonOcean {

	public static SWIGTYPE_p_float new_floatp() {
	  IntPtr cPtr = TritonOceanPINVOKE.new_floatp();
	  SWIGTYPE_p_float ret = (cPtr == IntPtr.Zero) ? null : new SWIGTYPE_p_float(cPtr, false);
	  return ret;
	}

	public static SWIGTYPE_p_float copy_floatp(float value) {
	  IntPtr cPtr = TritonOceanPINVOKE.copy_floatp(value);
	  SWIGTYPE_p_float ret = (cPtr == IntPtr.Zero) ? null : new SWIGTYPE_p_float(cPtr, false);
	  return ret;
	}

	public static void delete_floatp(SWIGTYPE_p_float obj) {
	  // Frees the native float but leaves the wrapper's pointer unchanged, so that wrapper must
	  // not be used afterwards.
	  TritonOceanPINVOKE.delete_floatp(SWIGTYPE_p_float.getCPtr(obj));
	}

	public static void floatp_assign(SWIGTYPE_p_float obj, float value) {
	  TritonOceanPINVOKE.floatp_assign(SWIGTYPE_p_float.getCPtr(obj), value);
	}

	public static float floatp_value(SWIGTYPE_p_float obj) {
	  float ret = TritonOceanPINVOKE.floatp_value(SWIGTYPE_p_float.getCPtr(obj));
	  return ret;
	}

}

}
