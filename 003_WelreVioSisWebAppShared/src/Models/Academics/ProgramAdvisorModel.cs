/*
 * Links an advisor to a program for one advisement area and carries a list of AdvisorListModel
 * items for that area, which starts empty.
 */
using WelreVio.Sis.WebApp.Shared.Models.FinancialAid;

namespace WelreVio.Sis.WebApp.Shared.Models.Academics;

public class ProgramAdvisorModel
{
    public int Id { get; set; }

    public int ProgramId { get; set; }

    public int AdvisorId { get; set; }

    public int PersonId { get; set; }

    public string? Name { get; set; }

    public string? AdvisementArea { get; set; }

    public IEnumerable<AdvisorListModel> AdvisorListByAdvisementArea { get; set; } = new List<AdvisorListModel>();
}
