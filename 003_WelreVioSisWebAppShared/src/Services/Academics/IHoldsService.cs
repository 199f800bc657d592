/*
 * A single-method contract that takes a list of hold ids together with one release model.
 */
using WelreVio.Sis.WebApp.Shared.Models.Academics;
using System.Net.Http;

namespace WelreVio.Sis.WebApp.Shared.Services.Academics;

public interface IHoldsService
{
    Task<HttpResponseMessage> BatchReleaseHold(List<int> holdIds, StudentHoldReleaseModel model);
}
