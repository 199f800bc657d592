/*
 * Describes a user dashboard whose Key is derived from its Name, with a validated dashboard type
 * and a free-form State string; the subclass adds a default-dashboard flag.
 */
using System.ComponentModel.DataAnnotations;
using WelreVio.Sis.WebApp.Shared.Models.ConstantLists;

namespace WelreVio.Sis.WebApp.Shared.Models.SystemConfiguration;

public class MyDashboardModel
{
    protected string _name;

    public MyDashboardModel()
    {
    }

    public MyDashboardModel(string name)
    {
        Name = name;
        // Example: "Sales Overview" gives "MyDashboard:salesoverview"; a null name throws here.
        Key = "MyDashboard:" + name.ToLower().Replace(" ", "");
    }

    /// <summary>
    /// Outside this assembly, Key changes only through Name.
    /// </summary>
    public string Key { get; internal set; }

    [Required]
    public string Name
    {
        get => _name;
        set
        {
            _name = value;
            // A null Name leaves Key as just "MyDashboard:".
            Key = "MyDashboard:" + Name?.ToLower().Replace(" ", "");
        }
    }

    /// <summary>
    /// Values outside 1 to 3, including the default 0, fail with this message.
    /// </summary>
    [Range(1, 3, ErrorMessage = "Select the type of dashboard")]
    public SystemConfigurationConstantListsValues.DashboardTypesEnum DashboardType { get; set; }

    public string State { get; set; }
}

public class AddMyDashboardModel : MyDashboardModel
{
    public bool IsDefaultDashboard { get; set; }
}
