/*
 * Holds a group id and a list of user ids that is null until assigned.
 */
using System.Collections.Generic;

namespace WelreVio.Sis.WebApp.Shared.Models.Admissions;

public class ApplicantGroupSharedUserEditModel
{
    public int Id { get; set; }
    public List<int> UsersId { get; set; }
}
