/*
 * Values 1 and 2 on an explicit int base, so the default 0 has no name.
 */
namespace WelreVio.Sis.WebApp.Shared.Models;

public enum SourceImportDetailType : int
{
    Constant = 1,
    Multiple = 2
}
