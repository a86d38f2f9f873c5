/*
 * Wraps a native pointer in a HandleRef and, when it owns that memory, frees it through the native
 * delete call on Dispose or finalization.
 */
using System;
using System.Runtime.InteropServices;


namespace evviria.common {

public class Base : IDisposable {
  private HandleRef swigCPtr;
  protected bool swigCMemOwn;

  internal Base(IntPtr cPtr, bool cMemoryOwn) {
    swigCMemOwn = cMemoryOwn;
    swigCPtr = new HandleRef(this, cPtr);
  }

  internal static HandleRef getCPtr(Base obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  ~Base() {
    Dispose();
  }

  public virtual void Dispose() {
    lock(this) {
      if(swigCPtr.Handle != IntPtr.Zero) {
        if(swigCMemOwn) {
          swigCMemOwn = false;
          BasicTypesModulePINVOKE.delete_Base(swigCPtr);
        }
        // Zeroing the handle makes any later Dispose, including the finalizer's, skip the release.
        swigCPtr = new HandleRef(null, IntPtr.Zero);
      }
      GC.SuppressFinalize(this);
    }
  }
}

}
