/*
 * Copies the SATO CG408 font size, barcode scale and sub-text percentage into the application's
 * user settings and reads them back, so print layout survives restarts.
 */
using Sample_Barcode_Printing.Properties;

namespace Sample_Barcode_Printing.Barcode
{
    internal class SatoSettings
    {
        public static void set_settings(SATO_CG408_LIB.Settings settings)
        {
            Settings.Default.SATO_FONT_SIZE = settings.FontSize;
            Settings.Default.SATO_BARCODE_SCALE = settings.BarcodeScale;
            Settings.Default.SATO_SUB_TEXT_SCALE = settings.FontPercentageSubText;
            // Without Save the new values stay in memory only and are lost on exit.
            Settings.Default.Save();
        }

        public static SATO_CG408_LIB.Settings get_settings()
        {
            // A fresh object is built on each call, so callers' edits reach storage only via
            // set_settings.
            SATO_CG408_LIB.Settings result = new SATO_CG408_LIB.Settings();
            result.FontSize = Settings.Default.SATO_FONT_SIZE;
            result.BarcodeScale = Settings.Default.SATO_BARCODE_SCALE;
            result.FontPercentageSubText = Settings.Default.SATO_SUB_TEXT_SCALE;
            return result;
        }
    }
}
