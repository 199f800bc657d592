/*
 * Supplies menus without calling any server. Both reads return a new empty list whatever the menu
 * type, and persisting only waits one millisecond.
 */
using WelreVio.Sis.WebApp.Shared.Models;
using WelreVio.Sis.WebApp.Shared.Services;
using System;

namespace WelreVio.Sis.StudentPortal.SPA.Services;

public class MenuService : IMenuService
{
    public async Task<List<NavMenuItem>?> GetAuthorizedMenuItems(MenuType menuType)
    {
        return await Task.FromResult(new List<NavMenuItem>());
    }

    public async Task<List<NavMenuItem>?> GetDefinedMenuItems(MenuType menuType)
    {
        return await Task.FromResult(new List<NavMenuItem>());
    }

    public async Task PersistAllMenuItems()
    {
        await Task.Delay(1);
    }
}
