/*
 * Holds a text message and a success flag, both freely settable.
 */
namespace Source
{
    public class ApiResponse
    {
        public string message { set; get; }
        public bool success { set; get; }
    }
}
