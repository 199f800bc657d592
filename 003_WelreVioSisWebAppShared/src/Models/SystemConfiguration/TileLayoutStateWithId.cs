/*
 * Holds a tile layout's item states in a list that starts empty rather than null.
 */
using System.Collections.Generic;

namespace WelreVio.Sis.WebApp.Shared.Models.SystemConfiguration;

public class TileLayoutStateWithId
{
    public IList<TileLayoutItemStateWithId> ItemStates { get; set; } = new List<TileLayoutItemStateWithId>();
}
