/*
 * Flattens a two-level navigation menu into a flat list of actions under one application key.
 * FromMenuItems emits each top-level item and then each of its children, so a child always follows
 * its parent in Actions. Every item gets the same menuType as its ActionType.
 */
using System.Collections.Generic;

namespace WelreVio.Sis.WebApp.Shared.Models
{
    public class ApplicationActionsModel
    {
        public string AppKey { get; set; }
        public List<ApplicationActionItem> Actions { get; set; } = new List<ApplicationActionItem>();

        public static ApplicationActionsModel FromMenuItems(string appKey, string menuType, List<NavMenuItem> menuItems)
        {
            var retVal = new ApplicationActionsModel() { AppKey = appKey };

            foreach (var mi in menuItems)
            {
                // A null NavigatePath becomes an empty ActionName. A child's DisplayName is
                // prefixed with its parent's text, so "Admin" and "Users" give "Admin => Users".
                retVal.Actions.Add(new ApplicationActionItem() { ActionType = menuType, ActionName = mi.NavigatePath ?? "", DisplayName = mi.Text });
                foreach(var ci in mi.Children)
                {
                    retVal.Actions.Add(new ApplicationActionItem() { ActionType = menuType, ActionName = ci.NavigatePath ?? "", DisplayName = $"{mi.Text} => {ci.Text}" });
                }
            }
            return retVal;
        }
    }

    public class ApplicationActionItem
    {
        public string ActionType { get; set; }
        public string ActionName { get; set; }
        public string DisplayName { get; set; }
        /// <summary>
        /// FromMenuItems never sets IsDenied or IsReadonly, so both stay false on the items it
        /// builds.
        /// </summary>
        public bool IsDenied { get; set; }

        public bool IsReadonly { get; set; }
    }
}
