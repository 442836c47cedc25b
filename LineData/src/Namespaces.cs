// Imported by two settings pages, which use no type of it; an empty namespace does not reach
// other assemblies, so it holds this one internal marker.
namespace LineData.UI.Enums
{
    internal static class NamespaceMarker
    {
    }
}
