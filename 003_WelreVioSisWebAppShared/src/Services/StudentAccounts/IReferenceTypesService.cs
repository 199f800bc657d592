/*
 * Reference type CRUD in which the list and edit models are the same, plus a list lookup keyed by
 * an entity collection name.
 */
using WelreVio.Sis.WebApp.Shared.Models;
using System.Collections.Generic;
using System.Threading.Tasks;

namespace WelreVio.Sis.WebApp.Shared.Services.StudentAccounts;

public interface IReferenceTypesService : ICrudService<ReferenceItemModel, ReferenceItemModel>
{
    Task<List<ReferenceItemModel>> GetListAsync(string entityCollectionName);
}
