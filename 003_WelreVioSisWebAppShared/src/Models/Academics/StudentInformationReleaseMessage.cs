/*
 * Bundles a consent flag with the student's information release entries; the collection has no
 * initializer, so it may be null.
 */
using WelreVio.Sis.WebApp.Shared.Models.Student;

using System.Collections.Generic;

namespace WelreVio.Sis.WebApp.Shared.Models.Academics
{
    public class StudentInformationReleaseMessage
    {
        public bool HasConfirmedDisclosureAndConsent { get; set; }
        public ICollection<StudentInformationReleaseModel> StudentInformationReleases { get; set; }
    }
}
