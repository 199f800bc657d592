/*
 * Two chart data shapes: one row per status with a deposit name, a count and an Explode flag, and
 * a stacked form with three arrays. Deposits and NoDeposits start empty, while StatusNames is null
 * until set.
 */
namespace WelreVio.Sis.WebApp.Shared.Models.Admissions
{
	public class ApplicantsSummaryChartModel
	{
		public int StatusTypeId { get; set; }
		public string StatusName { get; set; }
		public string DepositName { get; set; }
		public int AppCount { get; set; }
		public bool Explode { get; set; }
	}
	public class ApplicantsSummaryStackChartModel
	{
		public string[] StatusNames { get; set; }
		public object[] Deposits { get; set; } = Array.Empty<object>();
		public object[] NoDeposits { get; set; } = Array.Empty<object>();
	}
}
