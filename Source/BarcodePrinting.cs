/*
 * Describes one barcode print record as a set of string properties, of which only barcode,
 * working_number and adder are left browsable.
 */
namespace Source
{
    public class BarcodePrinting
    {
        public BarcodePrinting()
        {
        }

        [System.ComponentModel.Browsable(false)]
        public string id { set; get; }
        [System.ComponentModel.Browsable(false)]
        public string added_by { set; get; }
        public string barcode { get; set; }
        public string working_number { get; set; }
        public string adder { set; get; }
        [System.ComponentModel.Browsable(false)]
        public string created_at { set; get; }
        [System.ComponentModel.Browsable(false)]
        public string factory { get; set; }
        [System.ComponentModel.Browsable(false)]
        public string printed { get; set; }
        [System.ComponentModel.Browsable(false)]
        public string printed_at { set; get; }
        [System.ComponentModel.Browsable(false)]
        public string region { get; set; }
        [System.ComponentModel.Browsable(false)]
        public string sample_id { get; set; }
        [System.ComponentModel.Browsable(false)]
        public string updated_at { set; get; }
    }
}
