/*
 * Names the source and target students for a merge.
 */
namespace WelreVio.Sis.WebApp.Shared.Models.Academics
{
    public class StudentMergeModel
    {
        public int PersonId { get; set; }
        public int StudentId { get; set; }
        public int StudentTargetId { get; set; }
        public int StudentSourceId { get; set; }
        /// <summary>
        /// The three option fields default to 1, so an unset instance carries 1 in each; what 1
        /// selects is not defined in this class.
        /// </summary>
        public int LookupMethod { get; set; } = 1;
        public int MergeDirection { get; set; } = 1;
        public int MergeScope { get; set; } = 1;
    }
}
