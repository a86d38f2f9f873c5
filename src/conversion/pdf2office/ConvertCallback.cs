using System;
using System.Runtime.InteropServices;

namespace evviria.conversion.pdf2office {

/// <summary>
/// This class can be overridden to set pause parameter of Pdf2office conversion.
/// </summary>
public class ConvertCallback : IDisposable {
  private HandleRef swigCPtr;
  protected bool swigCMemOwn;

  internal ConvertCallback(IntPtr cPtr, bool cMemoryOwn) {
    swigCMemOwn = cMemoryOwn;
    swigCPtr = new HandleRef(this, cPtr);
  }

  internal static HandleRef getCPtr(ConvertCallback obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  ~ConvertCallback() {
    Dispose();
  }

  public virtual void Dispose() {
    lock(this) {
      if(swigCPtr.Handle != IntPtr.Zero) {
        if (swigCMemOwn) {
          swigCMemOwn = false;
          PDF2OfficeModulePINVOKE.delete_ConvertCallback(swigCPtr);
        }
        swigCPtr = new HandleRef(null, IntPtr.Zero);
      }
      GC.SuppressFinalize(this);
    }
  }

  /// <summary>
  /// Function to check whether needs to pause Pdf2office conversion.
  /// </summary>
  /// <returns>True means to pause the conversion process, otherwise false. User can override this function to set a different return value to pause Pdf2office conversion.</returns>
  public virtual bool NeedToPause() {
    // The base version defers to native code; a derived class overrides this to pause the
    // conversion.
    bool ret = PDF2OfficeModulePINVOKE.ConvertCallback_NeedToPause(swigCPtr);
    return ret;
  }

  /// <summary>
  /// Function being called when Pdf2office convert progress being notified.
  /// </summary>
  /// <param name="converted_count">[in] The count of converted pages.</param>
  /// <param name="total_count">The count of total pages when the source file is Pdf.</param>
  public virtual void ProgressNotify(int converted_count, int total_count) {
    PDF2OfficeModulePINVOKE.ConvertCallback_ProgressNotify(swigCPtr, converted_count, total_count);
  }

  /// <summary>
  /// The native object must exist before the director connect, so the engine can call back into the
  /// overrides.
  /// </summary>
  public ConvertCallback() : this(PDF2OfficeModulePINVOKE.new_ConvertCallback(), true) {
    SwigDirectorConnect();
  }

  private void SwigDirectorConnect() {
    // Only methods declared by a derived class get a delegate; the others stay null when handed to
    // the native side.
    if (SwigDerivedClassHasMethod("NeedToPause", swigMethodTypes0))
      swigDelegate0 = new SwigDelegateConvertCallback_0(SwigDirectorNeedToPause);
    if (SwigDerivedClassHasMethod("ProgressNotify", swigMethodTypes1))
      swigDelegate1 = new SwigDelegateConvertCallback_1(SwigDirectorProgressNotify);
    PDF2OfficeModulePINVOKE.ConvertCallback_director_connect(swigCPtr, swigDelegate0, swigDelegate1);
  }

  /// <summary>
  /// Looks the method up by exact parameter types. Its declaring type is a subclass only when a
  /// derived class overrides or hides it.
  /// </summary>
  private bool SwigDerivedClassHasMethod(string methodName, Type[] methodTypes) {
    System.Reflection.MethodInfo methodInfo = GetType().GetMethod(methodName, System.Reflection.BindingFlags.Public | System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Instance, null, methodTypes, null);
    bool hasDerivedMethod = methodInfo.DeclaringType.IsSubclassOf(typeof(ConvertCallback));
    return hasDerivedMethod;
  }

  private bool SwigDirectorNeedToPause() {
    return NeedToPause();
  }

  private void SwigDirectorProgressNotify(int converted_count, int total_count) {
    ProgressNotify(converted_count, total_count);
  }


  /// <summary>
  /// Kept in fields so the garbage collector does not collect the delegates while native code still
  /// holds their function pointers.
  /// </summary>
  private SwigDelegateConvertCallback_0 swigDelegate0;
  private SwigDelegateConvertCallback_1 swigDelegate1;

  /// <summary>
  /// Must match NeedToPause() and ProgressNotify(int, int) exactly, or the lookup finds no derived
  /// method.
  /// </summary>
  private static Type[] swigMethodTypes0 = new Type[] { };
  private static Type[] swigMethodTypes1 = new Type[] { typeof(int), typeof(int) };
  public delegate bool SwigDelegateConvertCallback_0();
  public delegate void SwigDelegateConvertCallback_1(int converted_count, int total_count);
}

}
