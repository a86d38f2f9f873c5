
using System;
using System.Runtime.InteropServices;

namespace evviria.conversion.office2pdf {

/// <summary>
/// The class is responsible for storing the settings for Excel to PDF.
/// </summary>
public class Excel2PDFSettingData : IDisposable {
  private HandleRef swigCPtr;
  protected bool swigCMemOwn;

  /// <summary>
  /// cMemoryOwn is false when Office2PDFSettingData hands out this object, so Dispose then frees
  /// nothing.
  /// </summary>
  internal Excel2PDFSettingData(IntPtr cPtr, bool cMemoryOwn) {
    swigCMemOwn = cMemoryOwn;
    swigCPtr = new HandleRef(this, cPtr);
  }

  /// <summary>
  /// Null maps to a zero handle, which lets Office2PDFSettingData accept no Excel setting.
  /// </summary>
  internal static HandleRef getCPtr(Excel2PDFSettingData obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  ~Excel2PDFSettingData() {
    Dispose();
  }

  public virtual void Dispose() {
    lock(this) {
      if(swigCPtr.Handle != IntPtr.Zero) {
        if (swigCMemOwn) {
          swigCMemOwn = false;
          Office2PDFModulePINVOKE.delete_Excel2PDFSettingData(swigCPtr);
        }
        swigCPtr = new HandleRef(null, IntPtr.Zero);
      }
      GC.SuppressFinalize(this);
    }
  }

  /// <summary>
  /// Constructor.
  /// </summary>
  /// <remarks>This constructor is used to initialize the module with default settings.</remarks>
  public Excel2PDFSettingData() : this(Office2PDFModulePINVOKE.new_Excel2PDFSettingData(), true) {
  }

}

}
