/*
 * Pairs an id with a name for one borrowing reason, both strings.
 */
namespace Source
{
    public class BorrowingReason
    {
        public string id { set; get; }
        public string name { set; get; }
    }
}
