
using System;
using System.Runtime.CompilerServices;
using evviria.conversion.office2pdf;
using evviria.conversion.pdf2office;
using Xunit;

namespace evviria.Tests {

// A native object deleted twice makes the C allocator abort the whole test run.
public class DisposeTests {
  [MethodImpl(MethodImplOptions.NoInlining)]
  static void DisposeTwiceOrDrop(Word2PDFSettingData kept) {
    Word2PDFSettingData word = new Word2PDFSettingData();
    Excel2PDFSettingData excel = new Excel2PDFSettingData();
    Office2PDFSettingData office = new Office2PDFSettingData("fonts", false, word, excel);
    foreach (IDisposable wrapper in new IDisposable[] { office.word_setting_data, office.excel_setting_data, office, word, excel, new PDF2ExcelSettingData(), new ConvertCallback() }) {
      wrapper.Dispose();
      wrapper.Dispose();
    }
    // Left to the finalizer: an owned parent and a borrowed wrapper over the caller's Word setting.
    _ = new Office2PDFSettingData("fonts", false, kept, null).word_setting_data;
  }

  [Fact]
  public void OwnedObjectsAreDeletedOnceAndBorrowedOnesNever() {
    using Word2PDFSettingData kept = new Word2PDFSettingData();
    DisposeTwiceOrDrop(kept);
    GC.Collect();
    GC.WaitForPendingFinalizers();
    Assert.True(kept.is_generate_bookmark);
  }
}

}
