/*
 * Holds the program's settings: login credentials, phone format and filter, a save-only-with-phone
 * flag, URL filters and three Min/Max interval pairs. The constructor gives every property a
 * default value.
 */
namespace Obsalin
{
    public class AppSettings
    {
        public string PhoneFormat { get; set; }
        public string FilterPhoneInitial { get; set; }
        public string Username { get; set; }
        public string Password { get; set; }
        public bool IsSaveOnlyHasPhone { get; set; }
        /// <summary>
        /// The intervals come in Min/Max pairs, and nothing here checks that Min is no greater than
        /// Max.
        /// </summary>
        public int IntervalListMin { get; set; }
        public int IntervalListMax { get; set; }
        public int IntervalNextPageMin { get; set; }
        public int IntervalNextPageMax { get; set; }
        public int IntervalDetailMin { get; set; }
        public int IntervalDetailMax { get; set; }
        public string FilterUrls { get; set; }

        public AppSettings()
        {
            Username = "";
            Password = "";
            // Module1.SERT builds this default and the other two filter defaults at runtime from a
            // string and a number, rather than taking them from literals.
            PhoneFormat = Module1.SERT("ḔḹḺḿḠḿḷṶṾṽṣṯṧṿ", 802823766);
            FilterPhoneInitial = Module1.SERT("\u21C9", 776544766);
            IsSaveOnlyHasPhone = false;
            IntervalListMin = 1;
            IntervalListMax = 5;
            IntervalNextPageMin = 1;
            IntervalNextPageMax = 5;
            IntervalDetailMin = 1;
            IntervalDetailMax = 5;
            FilterUrls = Module1.SERT("\u03EA", 1003438930);
        }
    }
}
