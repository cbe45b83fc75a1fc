/*
 * Holds three column-level statuses for awarded, locked and locked-among-awarded items, each
 * taking All, Some, None or Unknown and starting at Unknown.
 */
namespace TalvoNix.QuoteServices
{
    public class ColumnMenuStatusInfo
    {
        public enum ColumnMenuStatus {
            All,
            Some,
            None,
            Unknown,
        }
        public ColumnMenuStatus mAwardedStatus = ColumnMenuStatus.Unknown;
        public ColumnMenuStatus mLockedStatus = ColumnMenuStatus.Unknown;
        public ColumnMenuStatus mThoseAwardedAreLocked = ColumnMenuStatus.Unknown;
    }
}
