/*
 * Extends the edit model so a request can target either one student or a student group, with a
 * flag to tell which.
 */
namespace WelreVio.Sis.WebApp.Shared.Models.DocumentManagement
{
    public class DocumentationRequestModel : DocumentationRequestEditModel
    {
        #region Properties
        public bool IsStudentGroup { get; set; }
        /// <summary>
        /// Both ids are plain ints that default to 0; IsStudentGroup says which of them applies.
        /// </summary>
        public int StudentId { get; set; }
        public int StudentGroupId { get; set; }
        #endregion
    }
}
