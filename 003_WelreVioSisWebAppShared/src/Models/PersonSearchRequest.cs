/*
 * Person search criteria: name, identifier, SSN and email fields, an optional PersonType, and a
 * list of extra filters that starts empty.
 */
using System.Collections.Generic;
using System.ComponentModel.DataAnnotations;

namespace WelreVio.Sis.WebApp.Shared.Models;

public class PersonSearchRequest
{
    public string FirstName { get; set; }

    public string LastName { get; set; }

    public string StudentIdentifier { get; set; }

    public string SSN { get; set; }

    public string EmailAddress { get; set; }

    public PersonTypes? PersonType { get; set; }

    public List<PersonSearchFilter> SearchFilters { get; set; } = [];
}
