/*
 * Territory info sort choices: 0 for none, 1 code, 2 name.
 */
namespace Dorlalix.P5.Interop.Map;

public enum tagMapTerritoryInfoSortType
{
    mtistNothing = 0,
    mtistCode = 1,
    mtistName = 2
}
