/*
 * Holds a person's first, middle and last name and joins them into one space-separated string,
 * skipping null or empty parts so the result has no leading or doubled spaces.
 */
namespace DrataVan.Views.Clients
{
    public class ClientName
    {
        public ClientName()
        {
        }

        public ClientName(string first, string middle, string last)
        {
        	First = first;
        	Middle = middle;
        	Last = last;
        }

        public string First { get; set; }

        public string Middle { get; set; }

        public string Last { get; set; }

        /// <summary>
        /// Builds the full name from the non-empty name parts.
        /// </summary>
        /// <param name="name"></param>
        /// <returns></returns>
        private static string SetFullName(ClientName name)
        {
        	string fullName = string.Empty;
        	if (!string.IsNullOrEmpty(name.First))
        	{
        		fullName = name.First;
        	}
        	if (!string.IsNullOrEmpty(name.Middle))
        	{
        		// A separating space is added only when an earlier part was kept; for example,
        		// First null, Middle "Ann" and Last "Lee" give "Ann Lee".
        		fullName += string.IsNullOrEmpty(fullName) ? name.Middle : " " + name.Middle;
        	}
        	if (!string.IsNullOrEmpty(name.Last))
        	{
        		fullName += string.IsNullOrEmpty(fullName) ? name.Last : " " + name.Last;
        	}
        	return fullName;
        }

        public override string ToString()
        {
        	return SetFullName(this);
        }

        /// <summary>
        /// Clears all name parts.
        /// </summary>
        public void Clear()
        {
        	// The parts are set to empty strings rather than null, so ToString then returns an
        	// empty string.
        	First = string.Empty;
        	Middle = string.Empty;
        	Last = string.Empty;
        }
    }
}
