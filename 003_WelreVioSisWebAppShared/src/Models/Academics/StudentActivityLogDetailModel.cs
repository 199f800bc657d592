/*
 * One change-log entry for a person: name and id, when it was added, which property changed from
 * its previous to its new value, the activity type and date, a comment and the acting user.
 */
using System;

namespace WelreVio.Sis.WebApp.Shared.Models.Academics
{
	public class StudentActivityLogDetailModel
	{
		public string FullName { get; set; }
		public int PersonId { get; set; }
        public int PersonActivityLogId { get; set; }
        public DateTimeOffset DateAdded { get; set; }
		public string? PropertyName { get; set; }
		public string? PreviousValue { get; set; }
		public string? NewValue { get; set; }
		public string? ActivityType { get; set; }
        public DateTimeOffset ActivityDate { get; set; }
		public string? Comment { get; set; }
		public string? ByUserName { get; set; }
		public int? ByUserId { get; set; }
	}
}
