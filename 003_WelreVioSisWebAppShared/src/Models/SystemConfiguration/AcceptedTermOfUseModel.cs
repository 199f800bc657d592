/*
 * Holds one record of a student accepting a term of use: which term, which student, when, and the
 * signer's name plus a signature image held as text.
 */
using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;

namespace WelreVio.Sis.WebApp.Shared.Models.SystemConfiguration
{
    public class AcceptedTermOfUseModel
    {
        public AcceptedTermOfUseModel(int termOfUseId, int studentId, DateTimeOffset dateAccepted, string signatureName, string signatureImageText)
        {
            TermOfUseId = termOfUseId;
            StudentId = studentId;
            DateAccepted = dateAccepted;
            SignatureName = signatureName;
            SignatureImageText = signatureImageText;
        }

        /// <summary>
        /// Declaring the five-argument constructor removes the implicit parameterless one, so this
        /// empty constructor keeps parameterless creation and object initializers available.
        /// </summary>
        public AcceptedTermOfUseModel()
        {
        }

        public int TermOfUseId { get; set; }
        public int StudentId { get; set; }
        public DateTimeOffset DateAccepted { get; set; }
        public string SignatureName { get; set; }
        public string SignatureImageText { get; set; }
    }
}
