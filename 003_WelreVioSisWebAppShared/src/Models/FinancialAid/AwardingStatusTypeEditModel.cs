/*
 * Pairs an awarding status type's integer id with its name.
 */
using System.ComponentModel.DataAnnotations;

namespace WelreVio.Sis.WebApp.Shared.Models.FinancialAid
{
    public class AwardingStatusTypeEditModel
    {
        public int Id { get; set; }

        public string Name { get; set; }
    };
}
