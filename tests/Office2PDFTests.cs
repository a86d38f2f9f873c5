
/*
 * Checks how Office2PDFSettingData stores a resource path, an embed-font flag and references to a
 * Word and an Excel setting. The tests set values through the constructor, through Set and through
 * the properties, and read them back. They also check the native defaults. A null path must throw
 * ArgumentNullException without breaking later calls. The Word and Excel settings must be shared
 * with the caller, not copied.
 */
using System;
using evviria.conversion.office2pdf;
using Xunit;

namespace evviria.Tests {

public class Office2PDFTests {
  [Fact]
  public void SettingsHoldWhatTheCallerGives() {
    using Word2PDFSettingData word = new Word2PDFSettingData(false);
    using Excel2PDFSettingData excel = new Excel2PDFSettingData();
    using Office2PDFSettingData settings = new Office2PDFSettingData("fonts/Schrift", true, word, excel);
    // Each value given to the constructor must read back unchanged.
    Assert.Equal("fonts/Schrift", settings.resource_folder_path);
    Assert.True(settings.is_embed_font);
    Assert.False(settings.word_setting_data.is_generate_bookmark);
    Assert.NotNull(settings.excel_setting_data);

    // Sets a path with non-ASCII characters to check that the string is marshalled both ways
    // without loss. Nulls for both child settings clear them.
    settings.Set("größe/字体", false, null, null);
    Assert.Equal("größe/字体", settings.resource_folder_path);
    Assert.False(settings.is_embed_font);
    Assert.Null(settings.word_setting_data);
    Assert.Null(settings.excel_setting_data);

    settings.resource_folder_path = "other";
    settings.is_embed_font = true;
    settings.word_setting_data = word;
    settings.excel_setting_data = excel;
    // Runs after word was assigned to settings, yet the change shows through settings. This means
    // settings refers to the caller's Word setting rather than a copy.
    word.Set(true);
    Assert.Equal("other", settings.resource_folder_path);
    Assert.True(settings.is_embed_font);
    Assert.True(settings.word_setting_data.is_generate_bookmark);
    Assert.NotNull(settings.excel_setting_data);
  }

  [Fact]
  public void DefaultConstructorsGiveTheNativeDefaults() {
    using Office2PDFSettingData settings = new Office2PDFSettingData();
    using Word2PDFSettingData word = new Word2PDFSettingData();
    // The default path reads back as an empty string, not null.
    Assert.Equal("", settings.resource_folder_path);
    Assert.False(settings.is_embed_font);
    Assert.Null(settings.word_setting_data);
    Assert.Null(settings.excel_setting_data);
    Assert.True(word.is_generate_bookmark);
  }

  [Fact]
  public void NullResourceFolderPathThrowsAndLeavesTheNextCallClean() {
    // The exception comes from the native call through the module's pending-exception slot and
    // names the path parameter.
    ArgumentNullException e = Assert.Throws<ArgumentNullException>(() => new Office2PDFSettingData(null, false, null, null));
    Assert.Equal("resource_folder_path", e.ParamName);

    using Office2PDFSettingData settings = new Office2PDFSettingData("fonts", true, null, null);
    e = Assert.Throws<ArgumentNullException>(() => settings.Set(null, false, null, null));
    Assert.Equal("resource_folder_path", e.ParamName);
    // A Set that threw must leave the path stored earlier unchanged.
    Assert.Equal("fonts", settings.resource_folder_path);

    // The failed calls above must leave no pending exception behind. This Set and the constructor
    // after it must not throw.
    settings.Set("next", false, null, null);
    using Office2PDFSettingData next = new Office2PDFSettingData("next", false, null, null);
    Assert.Equal("next", settings.resource_folder_path);
  }

  [Fact]
  public void WordAndExcelSettingsAreBorrowedNotCopied() {
    using Word2PDFSettingData word = new Word2PDFSettingData(true);
    using Excel2PDFSettingData excel = new Excel2PDFSettingData();
    using Office2PDFSettingData settings = new Office2PDFSettingData("fonts", false, word, excel);

    // The change goes through the caller's object and must be seen through settings.
    word.is_generate_bookmark = false;
    Word2PDFSettingData borrowed = settings.word_setting_data;
    Assert.False(borrowed.is_generate_bookmark);
    borrowed.is_generate_bookmark = true;
    Assert.True(word.is_generate_bookmark);

    // Disposing wrappers returned by the getters must not delete the native objects behind them.
    // Afterwards the caller's word and the references in settings still work.
    borrowed.Dispose();
    settings.excel_setting_data.Dispose();
    Assert.True(word.is_generate_bookmark);
    Assert.True(settings.word_setting_data.is_generate_bookmark);
    Assert.NotNull(settings.excel_setting_data);
  }
}

}
