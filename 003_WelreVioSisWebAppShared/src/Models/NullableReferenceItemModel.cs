/*
 * Reference item shape whose Id may be null, along with its type, name and code.
 */
namespace WelreVio.Sis.WebApp.Shared.Models;

public class NullableReferenceItemModel {

    public int? Id { get; set; }

    public string RefItemType { get; set; }


    public string Name { get; set; }

    public string Code { get; set; }
}
