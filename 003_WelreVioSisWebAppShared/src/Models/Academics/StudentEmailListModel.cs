/*
 * Carries one email row for a list: sender and recipient person ids, the address used, the
 * definition and origin, subject, body and status text.
 */
using System;

namespace WelreVio.Sis.WebApp.Shared.Models.Academics
{
    public class StudentEmailListModel
    {
        public int Id { get; set; }
        public string FirstName { get; set; }
        public string LastName { get; set; }
        public string ToAddress { get; set; }
        /// <summary>
        /// Null when no send time is recorded; DateTimeOffset keeps the time's offset.
        /// </summary>
        public DateTimeOffset? DateSent { get; set; }
        public int FromPersonId { get; set; }
        public int ToPersonId { get; set; }
        public int EmailDefinitionId { get; set; }
        public string EmailOrigin { get; set; }
        public string EmailSubject { get; set; }
        public string EmailBody { get; set; }
        public string EmailMessageStatus { get; set; }
    }
}
