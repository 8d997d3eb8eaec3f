/*
 * Wraps a native resource loader that holds a resource directory path and loads or frees named
 * resources. The string constructors create and own a new native loader, while the public pointer
 * constructor wraps an existing one with an ownership flag the caller picks. Every method forwards
 * to TritonEnvironmentPINVOKE with the stored handle, and only LoadResource checks for a pending
 * native exception.
 */
using System;
using System.Runtime.InteropServices;

namespace Triton {

public class ResourceLoader : global::System.IDisposable {
  private HandleRef swigCPtr;
  protected bool swigCMemOwn;

  /// <summary>
  /// Public, unlike the pointer constructors of the other wrappers here, so outside code can wrap a
  /// native loader; pass false when something else frees it.
  /// </summary>
  public ResourceLoader(IntPtr cPtr, bool cMemoryOwn) {
    swigCMemOwn = cMemoryOwn;
    swigCPtr = new HandleRef(this, cPtr);
  }

  internal static HandleRef getCPtr(ResourceLoader obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  ~ResourceLoader() {
    Dispose();
  }

  public virtual void Dispose() {
    lock(this) {
      if(swigCPtr.Handle != IntPtr.Zero) {
        if (swigCMemOwn) {
          swigCMemOwn = false;
          TritonEnvironmentPINVOKE.delete_ResourceLoader(swigCPtr);
        }
        swigCPtr = new HandleRef(null, IntPtr.Zero);
      }
      GC.SuppressFinalize(this);
    }
  }

  public ResourceLoader(string resourceDirPath, bool useAddDllDirectory) : this(TritonEnvironmentPINVOKE.new_ResourceLoader__SWIG_0(resourceDirPath, useAddDllDirectory), true) {
  }

  public ResourceLoader(string resourceDirPath) : this(TritonEnvironmentPINVOKE.new_ResourceLoader__SWIG_1(resourceDirPath), true) {
  }

  /// <summary>
  /// The two overloads differ only in whether useAddDllDirectory is passed; the one-argument form
  /// leaves that choice to its own native entry point.
  /// </summary>
  public virtual void SetResourceDirPath(string path, bool useAddDllDirectory) {
    TritonEnvironmentPINVOKE.ResourceLoader_SetResourceDirPath__SWIG_0(swigCPtr, path, useAddDllDirectory);
  }

  public virtual void SetResourceDirPath(string path) {
    TritonEnvironmentPINVOKE.ResourceLoader_SetResourceDirPath__SWIG_1(swigCPtr, path);
  }

  public virtual string GetResourceDirPath() {
    string ret = TritonEnvironmentPINVOKE.ResourceLoader_GetResourceDirPath(swigCPtr);
    return ret;
  }

  public virtual bool LoadResource(string pathName, string data, SWIGTYPE_p_unsigned_int dataLen, bool text) {
    bool ret = TritonEnvironmentPINVOKE.ResourceLoader_LoadResource(swigCPtr, pathName, data, SWIGTYPE_p_unsigned_int.getCPtr(dataLen), text);
    // Rethrows any exception the native load recorded before the result is returned.
    if (TritonEnvironmentPINVOKE.SWIGPendingException.Pending) throw TritonEnvironmentPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public virtual void FreeResource(string data) {
    TritonEnvironmentPINVOKE.ResourceLoader_FreeResource(swigCPtr, data);
  }

}

}
