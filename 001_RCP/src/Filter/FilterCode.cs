/*
 * Holds three text criteria for filtering codes; IsFiltered reports whether any of them is
 * non-empty.
 */
namespace RCP.Filter
{
    public class FilterCode
    {
        public string LastName { get; set; }
        public string FirstName { get; set; }
        public string CodeValue { get; set; }

        public FilterCode()
        {
            Clear();
        }

        public void Clear()
        {
            // Clear uses empty strings, not null, because IsFiltered compares each field with "";
            // a null field would count as set.
            LastName = "";
            FirstName = "";
            CodeValue = "";
        }

        public bool IsFiltered {
            get
            {
                return LastName != "" ||
                       FirstName != "" ||
                       CodeValue != "";
            }
        }
    }
}
