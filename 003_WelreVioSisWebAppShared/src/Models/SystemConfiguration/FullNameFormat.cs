/*
 * Name-order choices for showing a person's full name; each member's Display name is a token
 * template showing that order, and the using line supplies the Display attribute.
 */
using System.ComponentModel.DataAnnotations;

namespace WelreVio.Sis.WebApp.Shared.Models.SystemConfiguration
{
    public enum FullNameFormat
    {
        /// <summary>
        /// NoDefault is 0, so an unset value means no format is chosen.
        /// </summary>
        [Display(Name = "No Default")]
        NoDefault                               = 0,
        [Display(Name = "{FirstName} {LastName}")]
        FirstNameLastName                       = 1,
        [Display(Name = "{LastName}, {FirstName}")]
        LastNameCommaFirstName                  = 2,
        [Display(Name = "{FirstName} {Middle} {LastName}")]
        FirstNameMiddleNameLastName             = 3,
        [Display(Name = "{LastName}, {FirstName} {Middle}")]
        LastNameCommaFirstNameMiddle            = 4,
        [Display(Name = "{FirstName} {LastName} {AdditionalLastName}")]
        FirstNameLastNameAdditionalLastName     = 5,
        [Display(Name = "{FirstName} {Middle} {LastName} {AdditionalLastName}")]
        FirstNameMiddleNameLastNameAdditionalLastName = 6
    }
}
