using System;
using System.Runtime.InteropServices;

namespace evviria.conversion.office2pdf {

/// <summary>
/// This class is used to fill the settings which are used in Office to PDF conversion.
/// </summary>
public class Office2PDFSettingData : IDisposable {
  /// <summary>
  /// Native object address. HandleRef keeps this wrapper reachable for the length of each native
  /// call, so the finalizer cannot free it during the call.
  /// </summary>
  private HandleRef swigCPtr;
  /// <summary>
  /// True only when this wrapper must delete the native object. Wrappers returned by property
  /// getters get false because another object owns that memory.
  /// </summary>
  protected bool swigCMemOwn;

  /// <summary>
  /// cMemoryOwn decides whether Dispose frees cPtr; pass false for a pointer borrowed from another
  /// native object.
  /// </summary>
  internal Office2PDFSettingData(IntPtr cPtr, bool cMemoryOwn) {
    swigCMemOwn = cMemoryOwn;
    swigCPtr = new HandleRef(this, cPtr);
  }

  /// <summary>
  /// A null wrapper maps to a zero handle, which is how a null Word or Excel setting reaches the
  /// native side.
  /// </summary>
  internal static HandleRef getCPtr(Office2PDFSettingData obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  /// <summary>
  /// Finalizer path; it deletes the native object only if Dispose has not already run.
  /// </summary>
  ~Office2PDFSettingData() {
    Dispose();
  }

  public virtual void Dispose() {
    // The lock stops two concurrent Dispose calls from both deleting the native object.
    lock(this) {
      if(swigCPtr.Handle != IntPtr.Zero) {
        if (swigCMemOwn) {
          // Ownership is cleared before the delete, so a repeated Dispose cannot free the same
          // memory twice.
          swigCMemOwn = false;
          Office2PDFModulePINVOKE.delete_Office2PDFSettingData(swigCPtr);
        }
        // With a zero handle, later Dispose calls skip the whole block.
        swigCPtr = new HandleRef(null, IntPtr.Zero);
      }
      // Nothing is left for the finalizer, whichever path ran.
      GC.SuppressFinalize(this);
    }
  }

  /// <summary>
  /// Constructor.
  /// </summary>
  /// <remarks>This constructor is used to initialize the module with default settings.</remarks>
  public Office2PDFSettingData() : this(Office2PDFModulePINVOKE.new_Office2PDFSettingData__SWIG_0(), true) {
  }

  /// <summary>
  /// Constructor.
  /// </summary>
  /// <remarks>This constructor is called to specify the setting parameters used to Office to PDF conversion.</remarks>
  /// <param name="resource_folder_path">
  /// The file path of the resource folder. This resource folder should include font files which are necessary to generate the PDF text. 
  /// Please copy the \".EvviriaFonts\" folder of the Office2PDF resource to your resource_folder_path.
  /// </param>
  /// <param name="is_embed_font">True means to embed all fonts which are used in PDF, PDF file size will be large if all fonts are embedded. False means only embed standard fonts. Default to false.</param>
  /// <param name="word_setting_data">The Word setting object.</param>
  /// <param name="excel_setting_data">The Excel setting object.</param>
  public Office2PDFSettingData(string resource_folder_path, bool is_embed_font, Word2PDFSettingData word_setting_data, Excel2PDFSettingData excel_setting_data) : this(Office2PDFModulePINVOKE.new_Office2PDFSettingData__SWIG_1(resource_folder_path, is_embed_font, Word2PDFSettingData.getCPtr(word_setting_data), Excel2PDFSettingData.getCPtr(excel_setting_data)), true) {
    // Native errors are queued rather than thrown across the native boundary. Rethrowing here
    // makes a failed construction surface as a .NET exception.
    if (Office2PDFModulePINVOKE.SWIGPendingException.Pending) throw Office2PDFModulePINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Function to set the settings used in Office to PDF.
  /// </summary>
  /// <param name="resource_folder_path">
  /// The file path of the resource folder. This resource folder should include font files which are necessary to generate the PDF text.
  /// Please copy the \".EvviriaFonts\" folder of the Office2PDF resource to your resource_folder_path.
  /// </param>
  /// <param name="is_embed_font">True means to embed all fonts which are used in PDF, PDF file size will be large if all fonts are embedded. False means only embed standard fonts. Default to false.</param>
  /// <param name="word_setting_data">Word setting object, if the source document is not the Word, this can be set to NULL.</param>
  /// <param name="excel_setting_data">Excel setting object, if the source document is not the Excel, this can be set to NULL.</param>
  public void Set(string resource_folder_path, bool is_embed_font, Word2PDFSettingData word_setting_data, Excel2PDFSettingData excel_setting_data) {
    // A null Word or Excel setting passes as a zero handle through getCPtr.
    Office2PDFModulePINVOKE.Office2PDFSettingData_Set(swigCPtr, resource_folder_path, is_embed_font, Word2PDFSettingData.getCPtr(word_setting_data), Excel2PDFSettingData.getCPtr(excel_setting_data));
    // Same pending-exception check as the constructor; without it a native failure would go
    // unnoticed.
    if (Office2PDFModulePINVOKE.SWIGPendingException.Pending) throw Office2PDFModulePINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// The file path of the resource folder. This resource folder should include necessary font files. 
  /// </summary>
  public string resource_folder_path {
    set {
      Office2PDFModulePINVOKE.Office2PDFSettingData_resource_folder_path_set(swigCPtr, value);
    } 
    get {
      string ret = Office2PDFModulePINVOKE.Office2PDFSettingData_resource_folder_path_get(swigCPtr);
      return ret;
    } 
  }

  /// <summary>
  /// true means to embed all fonts which are used in PDF, PDF file size will be large if all fonts are embedded. false means only embed standard fonts. Default to false.
  /// </summary>
  public bool is_embed_font {
    set {
      Office2PDFModulePINVOKE.Office2PDFSettingData_is_embed_font_set(swigCPtr, value);
    } 
    get {
      bool ret = Office2PDFModulePINVOKE.Office2PDFSettingData_is_embed_font_get(swigCPtr);
      return ret;
    } 
  }

  /// <summary>
  /// The Word setting object, if the source document is not the Word file, this can be set to NULL.
  /// </summary>
  public Word2PDFSettingData word_setting_data {
    set {
      Office2PDFModulePINVOKE.Office2PDFSettingData_word_setting_data_set(swigCPtr, Word2PDFSettingData.getCPtr(value));
    } 
    get {
      IntPtr cPtr = Office2PDFModulePINVOKE.Office2PDFSettingData_word_setting_data_get(swigCPtr);
      // Borrowed wrapper with ownership false, so disposing it leaves the native child in place.
      // Each get builds a new wrapper over the same pointer.
      Word2PDFSettingData ret = (cPtr == IntPtr.Zero) ? null : new Word2PDFSettingData(cPtr, false);
      return ret;
    } 
  }

  /// <summary>
  /// The Excel setting object, if the source document is not the Excel file, this can be set to NULL.
  /// </summary>
  public Excel2PDFSettingData excel_setting_data {
    set {
      Office2PDFModulePINVOKE.Office2PDFSettingData_excel_setting_data_set(swigCPtr, Excel2PDFSettingData.getCPtr(value));
    } 
    get {
      IntPtr cPtr = Office2PDFModulePINVOKE.Office2PDFSettingData_excel_setting_data_get(swigCPtr);
      // Zero from native code becomes null; a non-zero pointer gets a non-owning wrapper, as for
      // the Word setting.
      Excel2PDFSettingData ret = (cPtr == IntPtr.Zero) ? null : new Excel2PDFSettingData(cPtr, false);
      return ret;
    } 
  }

}

}
