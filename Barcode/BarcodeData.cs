/*
 * Holds one label's barcode value together with its sample stage and article text.
 */
namespace Sample_Barcode_Printing.Barcode
{
    public class BarcodeData
    {
        public string Barcode { get; set; }
        public string SampleStage   { get; set; }
        public string Article { get; set; }           
    }
}
