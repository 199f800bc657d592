/*
 * One error code, tied to the field it refers to and a message.
 */
namespace WelreVio.Sis.WebApp.Shared.Models.ReportingTools.Academics.SSCR
{
    public class SSCRErrorCodeModel
    {
        public string Code { get; set; }
        public string FieldName { get; set; }
        public string ErrorMessage { get; set; }
    }
}
