using System;
using System.Runtime.InteropServices;

namespace evviria.conversion.office2pdf {

/// <summary>
/// The class is responsible for storing the settings for Word to PDF.
/// </summary>
public class Word2PDFSettingData : IDisposable {
  /// <summary>
  /// Native object address; HandleRef keeps this wrapper reachable during each native call.
  /// </summary>
  private HandleRef swigCPtr;
  protected bool swigCMemOwn;

  /// <summary>
  /// cMemoryOwn is false when Office2PDFSettingData hands out this object, so Dispose then frees
  /// nothing.
  /// </summary>
  internal Word2PDFSettingData(IntPtr cPtr, bool cMemoryOwn) {
    swigCMemOwn = cMemoryOwn;
    swigCPtr = new HandleRef(this, cPtr);
  }

  /// <summary>
  /// Null maps to a zero handle, which lets Office2PDFSettingData accept no Word setting.
  /// </summary>
  internal static HandleRef getCPtr(Word2PDFSettingData obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  ~Word2PDFSettingData() {
    Dispose();
  }

  /// <summary>
  /// Deletes only an owned native object, and does so at most once; the handle is zeroed
  /// afterwards.
  /// </summary>
  public virtual void Dispose() {
    lock(this) {
      if(swigCPtr.Handle != IntPtr.Zero) {
        if (swigCMemOwn) {
          swigCMemOwn = false;
          Office2PDFModulePINVOKE.delete_Word2PDFSettingData(swigCPtr);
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
  public Word2PDFSettingData() : this(Office2PDFModulePINVOKE.new_Word2PDFSettingData__SWIG_0(), true) {
  }

  /// <summary>
  /// Constructor.
  /// </summary>
  /// <remarks>This constructor is called to specify the setting parameters used in Word to PDF conversion.</remarks>
  /// <param name="is_generate_bookmark">true: generate the document bookmarks from te document outlines. otherwise do not generate the document bookmarks. default to true.</param>
  public Word2PDFSettingData(bool is_generate_bookmark) : this(Office2PDFModulePINVOKE.new_Word2PDFSettingData__SWIG_1(is_generate_bookmark), true) {
  }

  /// <summary>
  /// Function to set the settings used in Word to PDF conversion.
  /// </summary>
  /// <param name="is_generate_bookmark">true: generate the document bookmarks from te document outlines. otherwise do not generate the document bookmarks. default to true.</param>
  public void Set(bool is_generate_bookmark) {
    Office2PDFModulePINVOKE.Word2PDFSettingData_Set(swigCPtr, is_generate_bookmark);
  }

  /// <summary>
  /// true: generate the document bookmarks from te document outlines. otherwise do not generate the document bookmarks. default to true.
  /// </summary>
  public bool is_generate_bookmark {
    set {
      Office2PDFModulePINVOKE.Word2PDFSettingData_is_generate_bookmark_set(swigCPtr, value);
    } 
    get {
      bool ret = Office2PDFModulePINVOKE.Word2PDFSettingData_is_generate_bookmark_get(swigCPtr);
      return ret;
    } 
  }

}

}
