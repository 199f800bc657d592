/*
 * Wraps a list of county-municipality models as a request's Data payload.
 */
using System.Collections.Generic;

namespace WelreVio.Sis.WebApp.Shared.Models.SystemConfiguration;

public class CountyMunicipalityRequestModel
{
    public List<CountyMunicipalityModel> Data { get; set; }
}
