
using System;
using System.Runtime.InteropServices;

namespace evviria.conversion.office2pdf {

/// <summary>
/// Native entry points for evviria.conversion.office2pdf. Strings returned as char* are freed by
/// the marshaller; bool crosses as a 4-byte int.
/// </summary>
internal class Office2PDFModulePINVOKE {

  /// <summary>
  /// Holds an exception raised by native code until the wrapper that made the call rethrows it.
  /// Per thread, so a call on one thread never sees another thread's error.
  /// </summary>
  internal class SWIGPendingException {
    [ThreadStatic]
    private static Exception pendingException;

    internal static bool Pending {
      get {
        return pendingException != null;
      }
    }

    internal static void Set(Exception e) {
      pendingException = e;
    }

    /// <summary>
    /// Hands the exception over and clears it, so the next call starts clean.
    /// </summary>
    internal static Exception Retrieve() {
      Exception e = pendingException;
      pendingException = null;
      return e;
    }
  }

  internal delegate void SWIGExceptionArgumentDelegate(string message, string paramName);

  /// <summary>
  /// Kept in a field so the garbage collector does not collect the delegate while native code holds
  /// its function pointer.
  /// </summary>
  private static SWIGExceptionArgumentDelegate argumentNullDelegate = SetPendingArgumentNullException;

  private static void SetPendingArgumentNullException(string message, string paramName) {
    SWIGPendingException.Set(new ArgumentNullException(paramName, message));
  }

  [DllImport("evviria")]
  private static extern void SWIGRegisterArgumentNullExceptionCallback_Office2PDFModule(SWIGExceptionArgumentDelegate argumentNullDelegate);

  /// <summary>
  /// An explicit static constructor runs before the first call into the native library, so its
  /// errors always have somewhere to go.
  /// </summary>
  static Office2PDFModulePINVOKE() {
    SWIGRegisterArgumentNullExceptionCallback_Office2PDFModule(argumentNullDelegate);
  }

  [DllImport("evviria")]
  internal static extern IntPtr new_Word2PDFSettingData__SWIG_0();

  [DllImport("evviria")]
  internal static extern IntPtr new_Word2PDFSettingData__SWIG_1(bool jarg1);

  [DllImport("evviria")]
  internal static extern void delete_Word2PDFSettingData(HandleRef jarg1);

  [DllImport("evviria")]
  internal static extern void Word2PDFSettingData_Set(HandleRef jarg1, bool jarg2);

  [DllImport("evviria")]
  internal static extern void Word2PDFSettingData_is_generate_bookmark_set(HandleRef jarg1, bool jarg2);

  [DllImport("evviria")]
  internal static extern bool Word2PDFSettingData_is_generate_bookmark_get(HandleRef jarg1);

  [DllImport("evviria")]
  internal static extern IntPtr new_Excel2PDFSettingData();

  [DllImport("evviria")]
  internal static extern void delete_Excel2PDFSettingData(HandleRef jarg1);

  [DllImport("evviria")]
  internal static extern IntPtr new_Office2PDFSettingData__SWIG_0();

  [DllImport("evviria")]
  internal static extern IntPtr new_Office2PDFSettingData__SWIG_1(string jarg1, bool jarg2, HandleRef jarg3, HandleRef jarg4);

  [DllImport("evviria")]
  internal static extern void delete_Office2PDFSettingData(HandleRef jarg1);

  [DllImport("evviria")]
  internal static extern void Office2PDFSettingData_Set(HandleRef jarg1, string jarg2, bool jarg3, HandleRef jarg4, HandleRef jarg5);

  [DllImport("evviria")]
  internal static extern void Office2PDFSettingData_resource_folder_path_set(HandleRef jarg1, string jarg2);

  [DllImport("evviria")]
  internal static extern string Office2PDFSettingData_resource_folder_path_get(HandleRef jarg1);

  [DllImport("evviria")]
  internal static extern void Office2PDFSettingData_is_embed_font_set(HandleRef jarg1, bool jarg2);

  [DllImport("evviria")]
  internal static extern bool Office2PDFSettingData_is_embed_font_get(HandleRef jarg1);

  [DllImport("evviria")]
  internal static extern void Office2PDFSettingData_word_setting_data_set(HandleRef jarg1, HandleRef jarg2);

  [DllImport("evviria")]
  internal static extern IntPtr Office2PDFSettingData_word_setting_data_get(HandleRef jarg1);

  [DllImport("evviria")]
  internal static extern void Office2PDFSettingData_excel_setting_data_set(HandleRef jarg1, HandleRef jarg2);

  [DllImport("evviria")]
  internal static extern IntPtr Office2PDFSettingData_excel_setting_data_get(HandleRef jarg1);
}

}
