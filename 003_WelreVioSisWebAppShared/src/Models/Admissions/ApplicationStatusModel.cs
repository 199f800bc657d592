/*
 * Holds per-section completion flags for an application, from which AllOk gives an overall result.
 */
namespace WelreVio.Sis.WebApp.Shared.Models.Admissions
{
	public class ApplicationStatusModel
	{
		public bool AddressDone { get; set; }
		public bool ProfileDone { get; set; }
		public bool InternationalDone { get; set; }
		public bool EducationDone { get; set; }
		public bool TransfersDone { get; set; }
		public bool ApplicationDone { get; set; }
		/// <summary>
		/// The only flag that starts true; the others start false.
		/// </summary>
		public bool EmailsDone { get; set; } = true;
		public bool FinancialAidDone { get; set; }
		public bool ExamsDone { get; set; }
		public bool DocumentsDone { get; set; }
		public bool PaymentsDone { get; set; }
		public bool ActivitiesDone { get; set; }

		/// <summary>
		/// ANDs seven flags: Profile, Education, Transfers, Application, Exams, Documents and
		/// Payments. Address, International, Emails, FinancialAid and Activities are ignored, so
		/// with the seven true and AddressDone false it still returns true.
		/// </summary>
		public bool AllOk()
		{
			return ProfileDone && EducationDone && TransfersDone && ApplicationDone && ExamsDone && DocumentsDone && PaymentsDone;
		}
	}
}
