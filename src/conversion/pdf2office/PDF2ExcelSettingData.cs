using System;
using System.Runtime.InteropServices;

namespace evviria.conversion.pdf2office {

/// <summary>
/// This is the settings used to convert PDF to Excel.
/// </summary>
public class PDF2ExcelSettingData : IDisposable {
  private HandleRef swigCPtr;
  protected bool swigCMemOwn;

  /// <summary>
  /// cMemoryOwn false means another native object owns cPtr, and Dispose will not free it.
  /// </summary>
  internal PDF2ExcelSettingData(IntPtr cPtr, bool cMemoryOwn) {
    swigCMemOwn = cMemoryOwn;
    swigCPtr = new HandleRef(this, cPtr);
  }

  /// <summary>
  /// A null wrapper maps to a zero handle for the native side.
  /// </summary>
  internal static HandleRef getCPtr(PDF2ExcelSettingData obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  ~PDF2ExcelSettingData() {
    Dispose();
  }

  /// <summary>
  /// Deletes only an owned native object, at most once. The lock and the cleared ownership flag
  /// prevent a double delete.
  /// </summary>
  public virtual void Dispose() {
    lock(this) {
      if(swigCPtr.Handle != IntPtr.Zero) {
        if (swigCMemOwn) {
          swigCMemOwn = false;
          PDF2OfficeModulePINVOKE.delete_PDF2ExcelSettingData(swigCPtr);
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
  public PDF2ExcelSettingData() : this(PDF2OfficeModulePINVOKE.new_PDF2ExcelSettingData__SWIG_0(), true) {
  }

  /// <summary>
  /// Constructor.
  /// </summary>
  /// <remarks>This constructor is called to specify the setting parameters used in Pdf2excel conversion.</remarks>
  /// <param name="decimal_symbol">The Decimal symbol to append in the result csv, default is "."</param>
  /// <param name="thousands_separator">Thousands separator symbol to append in the result csv, default is ","</param>
  /// <param name="workbook_settings">How many workbooks to include in the result file. See enumeration e_WorkbookSettings for details.</param>
  /// <param name="enable_aggressive_table_repair">true: enable table border repair when it's necessary (merging cell can be affected by enabling this), false: not enable</param>
  /// <param name="include_watermarks">true: include the watermarks too if possible, false: discard watermarks</param>
  public PDF2ExcelSettingData(string decimal_symbol, string thousands_separator, PDF2ExcelSettingData.WorkbookSettings workbook_settings, bool enable_aggressive_table_repair, bool include_watermarks) : this(PDF2OfficeModulePINVOKE.new_PDF2ExcelSettingData__SWIG_1(decimal_symbol, thousands_separator, (int)workbook_settings, enable_aggressive_table_repair, include_watermarks), true) {
  }

  /// <summary>
  /// Function to set the settings used in PDF to Excel conversion.
  /// </summary>
  /// <param name="decimal_symbol">The Decimal symbol to append in the result csv, default is "."</param>
  /// <param name="thousands_separator">Thousands separator symbol to append in the result csv, default is ","</param>
  /// <param name="workbook_settings">How many workbooks to include in the result file. See enumeration e_WorkbookSettings for details.</param>
  /// <param name="enable_aggressive_table_repair">true: enable table border repair when it's necessary (merging cell can be affected by enabling this), false: not enable</param>
  /// <param name="include_watermarks">true: include the watermarks too if possible, false: discard watermarks</param>
  public void Set(string decimal_symbol, string thousands_separator, PDF2ExcelSettingData.WorkbookSettings workbook_settings, bool enable_aggressive_table_repair, bool include_watermarks) {
    // workbook_settings crosses as its int value, so the enum numbers 0, 1 and 2 must stay in step
    // with the native side.
    PDF2OfficeModulePINVOKE.PDF2ExcelSettingData_Set(swigCPtr, decimal_symbol, thousands_separator, (int)workbook_settings, enable_aggressive_table_repair, include_watermarks);
  }

  /// <summary>
  /// The Decimal symbol to append in the result csv, default is "."
  /// </summary>
  public string decimal_symbol {
    set {
      // The separators are plain strings; nothing here limits them to one character or stops both
      // being the same.
      PDF2OfficeModulePINVOKE.PDF2ExcelSettingData_decimal_symbol_set(swigCPtr, value);
    } 
    get {
      string ret = PDF2OfficeModulePINVOKE.PDF2ExcelSettingData_decimal_symbol_get(swigCPtr);
      return ret;
    } 
  }

  /// <summary>
  /// Thousands separator symbol to append in the result csv, default is ","
  /// </summary>
  public string thousands_separator {
    set {
      PDF2OfficeModulePINVOKE.PDF2ExcelSettingData_thousands_separator_set(swigCPtr, value);
    } 
    get {
      string ret = PDF2OfficeModulePINVOKE.PDF2ExcelSettingData_thousands_separator_get(swigCPtr);
      return ret;
    } 
  }

  /// <summary>
  /// How many workbooks to include in the result file. See enumeration e_WorkbookSettings for details.
  /// </summary>
  public PDF2ExcelSettingData.WorkbookSettings workbook_settings {
    set {
      // Stored as an int, so a value cast from an out-of-range number is passed through unchanged.
      PDF2OfficeModulePINVOKE.PDF2ExcelSettingData_workbook_settings_set(swigCPtr, (int)value);
    } 
    get {
      // Cast without a range check: an unknown native number becomes an undefined WorkbookSettings
      // value rather than an exception.
      PDF2ExcelSettingData.WorkbookSettings ret = (PDF2ExcelSettingData.WorkbookSettings)PDF2OfficeModulePINVOKE.PDF2ExcelSettingData_workbook_settings_get(swigCPtr);
      return ret;
    } 
  }

  /// <summary>
  /// true: enable table border repair when it's necessary (merging cell can be affected by enabling this), false: not enable
  /// </summary>
  public bool enable_aggressive_table_repair {
    set {
      // Repair can change how merged cells come out, so keep false where merged layout matters.
      PDF2OfficeModulePINVOKE.PDF2ExcelSettingData_enable_aggressive_table_repair_set(swigCPtr, value);
    } 
    get {
      bool ret = PDF2OfficeModulePINVOKE.PDF2ExcelSettingData_enable_aggressive_table_repair_get(swigCPtr);
      return ret;
    } 
  }

  /// <summary>
  /// true: include the watermarks too if possible, false: discard watermarks
  /// </summary>
  public bool include_watermarks {
    set {
      PDF2OfficeModulePINVOKE.PDF2ExcelSettingData_include_watermarks_set(swigCPtr, value);
    } 
    get {
      bool ret = PDF2OfficeModulePINVOKE.PDF2ExcelSettingData_include_watermarks_get(swigCPtr);
      return ret;
    } 
  }

/// <summary>
/// Types of workbooks to include in the result file.
/// </summary>
public enum WorkbookSettings {
  /// <summary>
  /// Means inclusive both in Each Table mode and Each Page mode. This represents a complete workbook with all the worksheets, and it can be equivalent to the results which produced by the sum of both Each Table mode and Each Page mode.
  /// </summary>
  e_WorkbookSettingsDocument = 0,
  /// <summary>
  /// Each table is exported on a single worksheet on a single workbook. In this mode, only tables are exported.
  /// </summary>
  e_WorkbookSettingsEachTable = 1,
  /// <summary>
  /// Each page is exported to a single worksheet on a single workbook. In this mode, all paged texts are exported.
  /// </summary>
  e_WorkbookSettingsEachPage = 2
}

}

}
