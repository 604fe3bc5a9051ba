/*
 * Neither member is marked [Flags], so one value holds one choice; DontShowMajorNag is zero.
 */
using System.Windows.Forms;

namespace DrataVan.Views.Update
{
    public enum Nag
    {
        DontShowMajorNag,
        DontShowMinorNag
    }
}
