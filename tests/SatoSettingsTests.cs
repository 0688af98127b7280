using Sample_Barcode_Printing.Barcode;
using Sample_Barcode_Printing.Properties;
using Xunit;

namespace Tests
{
    /// <summary>
    /// Checks that the layout numbers survive a store-and-reload cycle. Adding a different amount
    /// to each field makes the new values differ from those already stored, and it makes a swapped
    /// field fail the check.
    /// </summary>
    public class SatoSettingsTests
    {
        [Fact]
        public void The_layout_is_saved_and_read_back()
        {
            SATO_CG408_LIB.Settings saved = SatoSettings.get_settings();
            SATO_CG408_LIB.Settings wanted = new SATO_CG408_LIB.Settings();
            wanted.FontSize = saved.FontSize + 1;
            wanted.BarcodeScale = saved.BarcodeScale + 2;
            wanted.FontPercentageSubText = saved.FontPercentageSubText + 3;

            SatoSettings.set_settings(wanted);
            // Reload rereads the values from persistent storage, so a pass shows that set_settings
            // saved them and did not only change them in memory.
            Settings.Default.Reload();
            SATO_CG408_LIB.Settings read = SatoSettings.get_settings();

            Assert.NotSame(wanted, read);
            Assert.Equal(wanted.FontSize, read.FontSize);
            Assert.Equal(wanted.BarcodeScale, read.BarcodeScale);
            Assert.Equal(wanted.FontPercentageSubText, read.FontPercentageSubText);
        }
    }
}
