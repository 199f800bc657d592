/*
 * Declares a component with no members that inherits ComponentBase's empty render output.
 */
using Microsoft.AspNetCore.Authorization;
using Microsoft.AspNetCore.Components;

namespace WelreVio.Sis.ApplicantPortal.SPA.Shared;

public class PageHeader : ComponentBase
{
    
}
