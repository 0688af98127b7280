/*
 * Records one borrow of a sample, with who took it and why, and the return and release steps, each
 * as a flag plus who and when.
 */
using System.ComponentModel;

namespace Source
{
    public class SampleBorrowHistory
    {
        [DisplayName("Sample Id")]
        public string sample_id { get; set; }
        [DisplayName("Factory")]
        public string factory { get; set; }
        [DisplayName("Region")]
        public string region { get; set; }
        [DisplayName("Borrowed By")]
        public string borrowed_by { get; set; }
        [DisplayName("Reason")]
        public string reason { get; set; }
        [DisplayName("Returned")]
        public bool returned { get; set; }
        [DisplayName("Returned By")]
        public string returned_by { get; set; }
        [DisplayName("Returned Date")]
        public string returned_date { get; set; }
        [DisplayName("Released")]
        public bool released { get; set; }
        [DisplayName("Released By")]
        public string released_by { get; set; }
        [DisplayName("Released Date")]
        public string released_date { get; set; }
        /// <summary>
        /// selected is a public field, not a property, so property-based grid binding does not list
        /// it as a column; it starts as false.
        /// </summary>
        public bool selected = false;
    }
}
