/*
 * Holds one configuration value, named by process and setting.
 */
namespace WelreVio.Sis.WebApp.BusinessProcesses.Models;

public class BusinessProcessConfigurationModel
{
    public string ProcessName { get; set; }
    public string Name { get; set; }
    public string Value { get; set; }
}
