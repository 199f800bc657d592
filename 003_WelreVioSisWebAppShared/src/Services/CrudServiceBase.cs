/*
 * Base class for HTTP clients of REST controllers that list, fetch, add and update records. The
 * constructor derives a controller name and a named HttpClient from the concrete subclass's type,
 * and every request is made relative to that controller name. Adds and updates send JSON, wrapped
 * in a one-item collection when the subclass reports that its controller accepts collections, and
 * return the raw response for the caller to check.
 */
using WelreVio.Sis.WebApp.Shared.Models;
using System;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.Linq;
using System.Net;
using System.Net.Http;
using System.Net.Http.Json;
using System.Threading.Tasks;
using Telerik.Blazor.Components;

namespace WelreVio.Sis.WebApp.Shared.Services
{
    public abstract class CrudServiceBase<TList, TEdit> : ICrudService<TList, TEdit>
        where TList : class, new()
        where TEdit : class, new()
    {
        protected readonly HttpClient HttpClient;
        protected string ControllerName;
        protected virtual bool ControllerSupportsCollections { get; set; }

        /// <summary>
        /// GetType returns the concrete subclass, and the two virtual calls run any overrides
        /// before the subclass's constructor body has run.
        /// </summary>
        public CrudServiceBase(IHttpClientFactory httpClientFactory)
        {
            var serviceType = this.GetType();
            var apiEndpointName = GetApiEndpointName(serviceType);
            ControllerName = GetControllerName(serviceType);
            HttpClient = httpClientFactory.CreateClient(apiEndpointName);  
        }

        /// <summary>
        /// Removes every "Service" in the type name, e.g. StudentService becomes Student.
        /// </summary>
        protected virtual string GetControllerName(Type serviceType)
        {
            return serviceType.Name.Replace("Service", "");
        }

        /// <summary>
        /// Uses the last namespace segment plus "API" as the client name, e.g. a namespace ending
        /// in .Academics gives AcademicsAPI; a type without a namespace falls back to
        /// SystemConfigurationAPI.
        /// </summary>
        protected virtual string GetApiEndpointName(Type serviceType)
        {
            if (serviceType.Namespace != null)
            {
                return serviceType.Namespace.Split(".").Last() + "API";
            }

            return "SystemConfigurationAPI";
        }


        /// <summary>
        /// Example: activeOnly true and id 5 request "Student?activeOnly=true&amp;id=5"; a null,
        /// zero or negative id adds nothing. A JSON null body becomes an empty list, while a
        /// failing status throws from GetFromJsonAsync.
        /// </summary>
        public virtual async Task<List<TList>> GetListAsync(bool activeOnly, int? id = null)
        {
            string idPram = id.HasValue && id > 0 ? $"&id={id}" : string.Empty;
            var arrayResult = await HttpClient.GetFromJsonAsync<TList[]?>($"{ControllerName}?activeOnly={(activeOnly ? "true" : "false")}{idPram}");

            if (arrayResult == null) return new List<TList>();

            return arrayResult.ToList();
        }

        public virtual async Task<List<TList>> GetListAsync()
        {
            return await GetListAsync(false);
        }

        /// <summary>
        /// Only a 200 response is read; any other status gives null.
        /// </summary>
        public virtual async Task<TEdit> GetAsync(int id)
        {
            var message = await HttpClient.GetAsync($"{ControllerName}/{id}");
            if (message.StatusCode == HttpStatusCode.OK)
            {
                var result = await message.Content.ReadFromJsonAsync<TEdit>();

                if (result == null) return default;

                return result;
            }

            return default;
        }

        public virtual async Task<HttpResponseMessage> AddAsync(TEdit item)
        {
            if (ControllerSupportsCollections)
            {
                return await HttpClient.PostAsJsonAsync($"{ControllerName}", new EntityCollection<Collection<TEdit>>(new Collection<TEdit> { item }));
            }
            else
            {
                return await HttpClient.PostAsJsonAsync($"{ControllerName}", item);
            }
        }

        public virtual async Task<HttpResponseMessage> UpdateAsync(TEdit item)
        {
            if(ControllerSupportsCollections)
            {
                return await HttpClient.PutAsJsonAsync($"{ControllerName}", new EntityCollection<Collection<TEdit>>(new Collection<TEdit> { item }));
            }
            else
            {
                return await HttpClient.PutAsJsonAsync($"{ControllerName}", item);
            }
        }
    }
}
