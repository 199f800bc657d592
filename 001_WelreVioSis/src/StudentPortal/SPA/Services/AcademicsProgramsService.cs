/*
 * Fetches lists of academic programs from the academics web API through a named HttpClient,
 * deserialising the JSON array into list models. Of the IProgramsService members, only the
 * filtered GetListAsync overload does any work; the add, get, parameterless list and update
 * members throw NotSupportedException, so this portal can read programs but not change them
 * through this service.
 */
using WelreVio.Sis.WebApp.Shared.Models.Academics;
using WelreVio.Sis.WebApp.Shared.Services.Academics;
using Microsoft.AspNetCore.Components.Web;
using Microsoft.Extensions.Configuration;
using System;
using System.Collections.Generic;
using System.Diagnostics.CodeAnalysis;
using System.Linq;
using System.Net.Http;
using System.Net.Http.Json;
using System.Net.NetworkInformation;
using System.Security.Cryptography.X509Certificates;
using System.Threading.Tasks;
using System.Web;

namespace WelreVio.Sis.StudentPortal.SPA.Services
{
    public class AcademicsProgramsService : IProgramsService
    {
        private readonly HttpClient HttpClient;

        public AcademicsProgramsService(IHttpClientFactory httpClientFactory)
        {
            // The relative "Programs" URL built below is resolved against whatever base address
            // this named client is given where it is registered.
            this.HttpClient = httpClientFactory.CreateClient("AcademicsAPI");
        }

        public Task<HttpResponseMessage> AddAsync(ProgramEditModel item)
        {
            throw new NotSupportedException();
        }
        [return: MaybeNull]
        public Task<ProgramEditModel> GetAsync(int id)
        {
            throw new NotSupportedException();
        }

        public Task<List<ProgramListModel>> GetListAsync()
        {
            throw new NotSupportedException();
        }
        public async Task<List<ProgramListModel>> GetListAsync(bool activeOnly, int? id = default)
        {
            // A lifted comparison with a null id is false, so a null, zero or negative id adds no
            // filter; for example, id 7 gives "&id=7".
            var qryStr = id > 0 ? $"&id={id}" : string.Empty;
            // The flag is written out in lowercase, so activeOnly true with id 7 requests
            // "Programs?activeOnly=true&id=7".
            var lst = await HttpClient.GetFromJsonAsync<ProgramListModel[]>($"Programs?activeOnly={(activeOnly ? "true" : "false")}" + qryStr);
            // A JSON null body becomes an empty list, so callers of this overload never receive
            // null.
            if (lst is null)
                return new List<ProgramListModel>();
            else
                return lst.ToList();
        }

        public Task<HttpResponseMessage> UpdateAsync(ProgramEditModel item)
        {
            throw new NotSupportedException();
        }
    }
}
