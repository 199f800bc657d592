/*
 * Request body holding two optional lists of integer IDs, one for students and one for terms.
 */
using System.Collections.Generic;

namespace WelreVio.Sis.WebApp.Shared.Models.ReportingTools.Academics;
public class GenerateStudentSheduleRequestModel
{
    public List<int>? StudentIds { get; set; }
    public List<int>? TermIds { get; set; }

}
