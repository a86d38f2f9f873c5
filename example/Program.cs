
/*
 * Creates an Office-to-PDF setting from a Word and an Excel setting, changes them and prints what
 * the getters read back. Then it gives a null path to Set and prints the ArgumentNullException's
 * parameter name. It does the same for a PDF-to-Excel setting made from the command-line
 * separators. Last, it compares NeedToPause on a plain callback with a subclass that overrides it.
 * Each object sits in a using block, so it is disposed at the block's end.
 */
using System;
using evviria.conversion.office2pdf;
using evviria.conversion.pdf2office;

// Builds each settings object with values from the command line (resource folder path, decimal
// symbol, thousands separator), changes them, and prints what the native side gives back.
string folder = args.Length > 0 ? args[0] : "fonts";
// Used in the PDF-to-Excel block below. With no arguments, the decimal symbol is "," and the
// thousands separator is ".".
string decimalSymbol = args.Length > 1 ? args[1] : ",";
string thousandsSeparator = args.Length > 2 ? args[2] : ".";

// Stacked usings dispose in reverse order. So office, which refers to word and excel, is disposed
// before either of them.
using (Word2PDFSettingData word = new Word2PDFSettingData(false))
using (Excel2PDFSettingData excel = new Excel2PDFSettingData())
using (Office2PDFSettingData office = new Office2PDFSettingData(folder, true, word, excel)) {
  // This changes word after office was built from it. The next line reads the flag through office,
  // and the test suite asserts that office holds the caller's Word setting rather than a copy of
  // it.
  word.Set(true);
  Console.WriteLine($"Office2PDF: resource_folder_path={office.resource_folder_path} is_embed_font={office.is_embed_font} is_generate_bookmark={office.word_setting_data.is_generate_bookmark} excel_setting_data={(office.excel_setting_data != null ? "set" : "null")}");
  // A null Excel argument is allowed, and the next print shows excel_setting_data as "null".
  office.Set(folder + "/more", false, word, null);
  office.is_embed_font = true;
  Console.WriteLine($"Office2PDF after Set: resource_folder_path={office.resource_folder_path} is_embed_font={office.is_embed_font} excel_setting_data={(office.excel_setting_data != null ? "set" : "null")}");
  try {
    // A null path throws ArgumentNullException, and the test suite asserts that its ParamName is
    // "resource_folder_path".
    office.Set(null, false, word, excel);
  } catch (ArgumentNullException e) {
    Console.WriteLine($"Office2PDF Set(null, ...): ArgumentNullException for {e.ParamName}");
  }
}

using (PDF2ExcelSettingData excel = new PDF2ExcelSettingData(decimalSymbol, thousandsSeparator, PDF2ExcelSettingData.WorkbookSettings.e_WorkbookSettingsEachTable, true, false)) {
  excel.include_watermarks = true;
  Console.WriteLine($"PDF2Excel: decimal_symbol={excel.decimal_symbol} thousands_separator={excel.thousands_separator} workbook_settings={excel.workbook_settings} enable_aggressive_table_repair={excel.enable_aggressive_table_repair} include_watermarks={excel.include_watermarks}");
  // Passes the two separators in swapped order. The print after it shows each value landing in the
  // other field.
  excel.Set(thousandsSeparator, decimalSymbol, PDF2ExcelSettingData.WorkbookSettings.e_WorkbookSettingsEachPage, false, false);
  Console.WriteLine($"PDF2Excel after Set: decimal_symbol={excel.decimal_symbol} thousands_separator={excel.thousands_separator} workbook_settings={excel.workbook_settings} enable_aggressive_table_repair={excel.enable_aggressive_table_repair} include_watermarks={excel.include_watermarks}");
}

using (ConvertCallback plain = new ConvertCallback())
using (ConvertCallback pausing = new PausingCallback()) {
  // The variable's type is ConvertCallback, but this call runs PausingCallback's override.
  pausing.ProgressNotify(3, 10);
  Console.WriteLine($"ConvertCallback.NeedToPause: {plain.NeedToPause()}, PausingCallback.NeedToPause: {pausing.NeedToPause()}");
}

// A caller's callback: it is told of progress and asks for a pause.
class PausingCallback : ConvertCallback {
  public override bool NeedToPause() {
    return true;
  }

  public override void ProgressNotify(int converted_count, int total_count) {
    Console.WriteLine($"PausingCallback.ProgressNotify: {converted_count} of {total_count} pages");
  }
}
