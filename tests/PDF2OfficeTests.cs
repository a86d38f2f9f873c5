
/*
 * Checks PDF2ExcelSettingData and ConvertCallback. The settings tests cover the native defaults
 * and values set through the constructor, Set and properties, including non-ASCII separators. They
 * also check that workbook settings outside the named values pass through by number. The callback
 * tests use two subclasses to check that a method that isn't overridden keeps the native answer,
 * and that an override replaces it.
 */
using evviria.conversion.pdf2office;
using Xunit;

namespace evviria.Tests {

public class PDF2OfficeTests {
  [Fact]
  public void ExcelSettingsHoldWhatTheCallerGives() {
    using PDF2ExcelSettingData settings = new PDF2ExcelSettingData();
    // Native defaults: "." as decimal symbol, "," as thousands separator, one workbook for the
    // whole document, and both flags off.
    Assert.Equal(".", settings.decimal_symbol);
    Assert.Equal(",", settings.thousands_separator);
    Assert.Equal(PDF2ExcelSettingData.WorkbookSettings.e_WorkbookSettingsDocument, settings.workbook_settings);
    Assert.False(settings.enable_aggressive_table_repair);
    Assert.False(settings.include_watermarks);

    // Single non-ASCII characters as separators check that both strings survive marshalling
    // intact.
    settings.Set("٫", "’", PDF2ExcelSettingData.WorkbookSettings.e_WorkbookSettingsEachPage, true, false);
    Assert.Equal("٫", settings.decimal_symbol);
    Assert.Equal("’", settings.thousands_separator);
    Assert.Equal(PDF2ExcelSettingData.WorkbookSettings.e_WorkbookSettingsEachPage, settings.workbook_settings);
    Assert.True(settings.enable_aggressive_table_repair);
    Assert.False(settings.include_watermarks);

    // Each property setter changes one field. The asserts below check each one alone.
    settings.decimal_symbol = ",";
    settings.thousands_separator = " ";
    settings.enable_aggressive_table_repair = false;
    settings.include_watermarks = true;
    Assert.Equal(",", settings.decimal_symbol);
    Assert.Equal(" ", settings.thousands_separator);
    Assert.False(settings.enable_aggressive_table_repair);
    Assert.True(settings.include_watermarks);

    using PDF2ExcelSettingData made = new PDF2ExcelSettingData(";", "_", PDF2ExcelSettingData.WorkbookSettings.e_WorkbookSettingsEachTable, false, true);
    Assert.Equal(";", made.decimal_symbol);
    Assert.Equal("_", made.thousands_separator);
    Assert.Equal(PDF2ExcelSettingData.WorkbookSettings.e_WorkbookSettingsEachTable, made.workbook_settings);
    Assert.False(made.enable_aggressive_table_repair);
    Assert.True(made.include_watermarks);
  }

  [Fact]
  public void WorkbookSettingsPassThroughByNumber() {
    using PDF2ExcelSettingData settings = new PDF2ExcelSettingData(".", ",", (PDF2ExcelSettingData.WorkbookSettings)7, false, false);
    Assert.Equal(7, (int)settings.workbook_settings);
    settings.workbook_settings = (PDF2ExcelSettingData.WorkbookSettings)(-1);
    Assert.Equal(-1, (int)settings.workbook_settings);
    settings.Set(".", ",", (PDF2ExcelSettingData.WorkbookSettings)3, false, false);
    Assert.Equal(3, (int)settings.workbook_settings);
  }

  /// <summary>
  /// Overrides only NeedToPause, so ProgressNotify stays the base one.
  /// </summary>
  class PausingCallback : ConvertCallback {
    public override bool NeedToPause() {
      return true;
    }
  }

  /// <summary>
  /// Keeps the last converted_count it was given, so the test can see that the override ran.
  /// </summary>
  class ProgressCallback : ConvertCallback {
    public int converted;

    public override void ProgressNotify(int converted_count, int total_count) {
      converted = converted_count;
    }
  }

  [Fact]
  public void CallbackAnswersTheNativeDefaultUnlessOverridden() {
    using ConvertCallback plain = new ConvertCallback();
    // A plain ConvertCallback gives the native default, false.
    Assert.False(plain.NeedToPause());
    // Only checks that the base ProgressNotify returns without throwing.
    plain.ProgressNotify(1, 2);
    using ConvertCallback pausing = new PausingCallback();
    Assert.True(pausing.NeedToPause());
  }

  [Fact]
  public void SubclassOverridingOnlyProgressNotifyKeepsTheNativeNeedToPause() {
    using ProgressCallback callback = new ProgressCallback();
    // With only ProgressNotify overridden, NeedToPause still gives the native false.
    Assert.False(callback.NeedToPause());
    callback.ProgressNotify(4, 9);
    // The call went to the override, which stored converted_count 4 from the call (4, 9).
    Assert.Equal(4, callback.converted);
  }
}

}
