// Stand-in for the SATO CG408 printer library, which no registry serves: only the label layout
// settings that the program keeps. It talks to no printer.
namespace SATO_CG408_LIB
{
    public class Settings
    {
        public int FontSize { get; set; }
        public int BarcodeScale { get; set; }
        public int FontPercentageSubText { get; set; }
    }
}
