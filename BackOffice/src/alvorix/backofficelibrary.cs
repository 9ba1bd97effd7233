/*
 * Holds a numeric ID, a description and an optional info string as a list item that cannot be
 * changed after construction, and whose text form is its description.
 */
using Microsoft.VisualBasic.CompilerServices;

namespace alvorix
{
    public class backofficelibrary
    {
        public class lstItem
        {
            private string Description = "";
            private long ID = 0;
            private string Info = "";

            public lstItem(string lID, string lDescription, string lInfo = "")
            {
                Description = lDescription;
                // The ID arrives as a string and is converted with Visual Basic rules, so a
                // non-numeric lID makes the constructor throw.
                ID = Conversions.ToLong(lID);
                Info = lInfo;
            }

            /// <summary>
            /// Anything that shows the item as text shows only the description.
            /// </summary>
            public override string ToString()
            {
                return Description;
            }

            public string GetDescription()
            {
                return Description;
            }

            public long GetID()
            {
                return ID;
            }

            public string GetInfo()
            {
                return Info;
            }
        }
    }
}
