
using System;
using System.Runtime.InteropServices;

namespace evviria.conversion.pdf2office {

/// <summary>
/// Native entry points for evviria.conversion.pdf2office. Strings returned as char* are freed by
/// the marshaller; bool crosses as a 4-byte int.
/// </summary>
internal class PDF2OfficeModulePINVOKE {
  /// <summary>
  /// Each function takes a native object handle as jarg1. PDF2ExcelSettingData has a default and a
  /// full constructor, a delete, a Set, and a getter and setter per field. ConvertCallback has a
  /// constructor, a delete, two calls and one entry that connects managed delegates.
  /// WorkbookSettings crosses as a plain int, so any int value goes through. The tests read back 7
  /// and -1 unchanged.
  /// </summary>
  [DllImport("evviria")]
  internal static extern IntPtr new_PDF2ExcelSettingData__SWIG_0();

  /// <summary>
  /// Takes the same five values as the Set entry below: two strings, the workbook setting as an
  /// int, and two bools.
  /// </summary>
  [DllImport("evviria")]
  internal static extern IntPtr new_PDF2ExcelSettingData__SWIG_1(string jarg1, string jarg2, int jarg3, bool jarg4, bool jarg5);

  /// <summary>
  /// Deletes the native object at jarg1, so each handle must go here at most once.
  /// </summary>
  [DllImport("evviria")]
  internal static extern void delete_PDF2ExcelSettingData(HandleRef jarg1);

  /// <summary>
  /// jarg1 is the object being changed, and jarg2 to jarg6 are its new values.
  /// </summary>
  [DllImport("evviria")]
  internal static extern void PDF2ExcelSettingData_Set(HandleRef jarg1, string jarg2, string jarg3, int jarg4, bool jarg5, bool jarg6);

  [DllImport("evviria")]
  internal static extern void PDF2ExcelSettingData_decimal_symbol_set(HandleRef jarg1, string jarg2);

  [DllImport("evviria")]
  internal static extern string PDF2ExcelSettingData_decimal_symbol_get(HandleRef jarg1);

  [DllImport("evviria")]
  internal static extern void PDF2ExcelSettingData_thousands_separator_set(HandleRef jarg1, string jarg2);

  [DllImport("evviria")]
  internal static extern string PDF2ExcelSettingData_thousands_separator_get(HandleRef jarg1);

  /// <summary>
  /// Takes any int, with no check against the named WorkbookSettings values.
  /// </summary>
  [DllImport("evviria")]
  internal static extern void PDF2ExcelSettingData_workbook_settings_set(HandleRef jarg1, int jarg2);

  [DllImport("evviria")]
  internal static extern int PDF2ExcelSettingData_workbook_settings_get(HandleRef jarg1);

  [DllImport("evviria")]
  internal static extern void PDF2ExcelSettingData_enable_aggressive_table_repair_set(HandleRef jarg1, bool jarg2);

  [DllImport("evviria")]
  internal static extern bool PDF2ExcelSettingData_enable_aggressive_table_repair_get(HandleRef jarg1);

  [DllImport("evviria")]
  internal static extern void PDF2ExcelSettingData_include_watermarks_set(HandleRef jarg1, bool jarg2);

  [DllImport("evviria")]
  internal static extern bool PDF2ExcelSettingData_include_watermarks_get(HandleRef jarg1);

  /// <summary>
  /// Makes a native callback object. The tests show its NeedToPause answering false.
  /// </summary>
  [DllImport("evviria")]
  internal static extern IntPtr new_ConvertCallback();

  [DllImport("evviria")]
  internal static extern void delete_ConvertCallback(HandleRef jarg1);

  [DllImport("evviria")]
  internal static extern bool ConvertCallback_NeedToPause(HandleRef jarg1);

  [DllImport("evviria")]
  internal static extern void ConvertCallback_ProgressNotify(HandleRef jarg1, int jarg2, int jarg3);

  /// <summary>
  /// Passes the native callback at jarg1 two delegates of types declared in ConvertCallback. Native
  /// code keeps their function pointers, so the delegates must stay reachable while the object
  /// lives. The garbage collector would otherwise free them.
  /// </summary>
  [DllImport("evviria")]
  internal static extern void ConvertCallback_director_connect(HandleRef jarg1, ConvertCallback.SwigDelegateConvertCallback_0 delegate0, ConvertCallback.SwigDelegateConvertCallback_1 delegate1);
}

}
