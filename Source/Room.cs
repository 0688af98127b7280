/*
 * Holds one room record, with every field, timestamps included, kept as a plain string.
 */
namespace Source
{
    public class Room
    {
       public string name { get; set; }
       public string created_by { get; set; }
       public string edited_by { get; set; }
       public string region { get; set; }
       public string factory { get; set; }
       public string created_at { get; set; }
       public string updated_at { get; set; }
    }
}
