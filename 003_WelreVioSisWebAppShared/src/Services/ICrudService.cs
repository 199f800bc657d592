/*
 * Generic contract for list-and-edit services: TList is the row type for lists and TEdit the
 * single-record type; reads return typed data, while writes return the raw HTTP response.
 */
using System.Diagnostics.CodeAnalysis;
using System.Net.Http.Json;
using System.Text.Json;

namespace WelreVio.Sis.WebApp.Shared.Services
{
    /// <summary>
    /// CRUD services
    /// </summary>
    public interface ICrudService<TList, TEdit>
    {
        Task<List<TList>> GetListAsync();
        Task<List<TList>> GetListAsync(bool activeOnly, int? id = null);
        [return: MaybeNull]
        Task<TEdit> GetAsync(int id);
        Task<HttpResponseMessage> AddAsync(TEdit item);
        Task<HttpResponseMessage> UpdateAsync(TEdit item);
    }
}
