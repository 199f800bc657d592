/*
 * Menu contract: MenuType picks one of four menus, whose authorized or defined items can be
 * fetched, and all items can be persisted.
 */
using WelreVio.Sis.WebApp.Shared.Models;

namespace WelreVio.Sis.WebApp.Shared.Services
{
    //dynamic menus
    public enum MenuType
    {
        MainNavigation,
        StudentNavigation,
        ReportsNavigation,
        ConfigurationNavigation,
        // The names the callers use.
        Main = MainNavigation,
        Module = MainNavigation,
        Student = StudentNavigation,
        Report = ReportsNavigation,
        Configuration = ConfigurationNavigation
    }

    public interface IMenuService
    {
        
        Task<List<NavMenuItem>> GetAuthorizedMenuItems(MenuType menuType);
        Task<List<NavMenuItem>> GetDefinedMenuItems(MenuType menuType);
        Task PersistAllMenuItems();
    }
}
