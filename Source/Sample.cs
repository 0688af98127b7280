/*
 * Describes one stored sample as a row for a data-bound grid. DisplayName sets the column headers,
 * and Browsable(false) hides bookkeeping fields such as the id, audit users, disposal details and
 * timestamps from binding that honours that attribute. Dates stay strings, while the selection,
 * borrowed and transferred states are booleans.
 */
using System.ComponentModel;

namespace Source
{
    public class Sample
    {
        [DisplayName("Select")]
        public bool selected { get; set; }
        /// <summary>
        /// id is hidden yet kept on the object, so a row chosen in the grid still carries the key
        /// for that sample.
        /// </summary>
        [Browsable(false)]
        public string id { get; set; }
        [DisplayName("Barcode")]
        public string barcode { get; set; }
        [DisplayName("Sequence")]
        public string sequence { get; set; }
        [DisplayName("Working Number")]
        public string working_number { get; set; }
        [DisplayName("Region")]
        public string region { get; set; }
        [DisplayName("Factory")]
        public string factory { get; set; }
        [DisplayName("Room")]
        public string room { get; set; }
        [DisplayName("T1")]
        public string t1_name { get; set; }
        [DisplayName("Storage Place")]
        public string place { get; set; }
        [DisplayName("Rack")]
        public string rack { get; set; }
        [DisplayName("Article")]
        public string article { get; set; }
        [DisplayName("Carton")]
        public string carton_number { get; set; }
        [DisplayName("Season")]
        public string season { get; set; }
        [DisplayName("Creation Center")]
        public string creation_center { get; set; }
        [DisplayName("Business Unit")]
        public string business_unit { get; set; }
        [DisplayName("Sample Stage")]
        public string sample_stage { get; set; }
        /// <summary>
        /// stored_date is a string, so sorting a bound column orders it as text rather than by
        /// date.
        /// </summary>
        [DisplayName("Stored Date")]
        public string stored_date { get; set; }
        [Browsable(false)]
        public string created_by { get; set; }
        [Browsable(false)]
        public string edited_by { get; set; }
        /// <summary>
        /// disposed is a string, unlike the boolean borrowed and transferred flags, so its value is
        /// kept exactly as received.
        /// </summary>
        [Browsable(false)]
        public string disposed { get; set; }
        [Browsable(false)]
        public string disposed_by { get; set; }
        [Browsable(false)]
        public string disposed_at { get; set; }
        [Browsable(false)]
        public bool borrowed { get; set; }
        [Browsable(false)]
        public bool transferred { get; set; }
        [Browsable(false)]
        public string created_at { get; set; }
        [Browsable(false)]
        public string updated_at { get; set; }

    }
}
