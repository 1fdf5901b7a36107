// Stand-in: namespaces the code imports but takes no type from; each needs one type to exist.
namespace Serenity.Extensibility
{
    internal static class NamespaceMarker
    {
    }
}

namespace Serenity.Localization
{
    internal static class NamespaceMarker
    {
    }
}

namespace Serenity.Security
{
    internal static class NamespaceMarker
    {
    }
}

namespace Serenity.IO
{
    internal static class NamespaceMarker
    {
    }
}
