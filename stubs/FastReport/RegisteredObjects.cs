// Stand-in for FastReport's RegisteredObjects: the connection types a template may name.
using System;
using System.Collections.Concurrent;

namespace FastReport.Utils
{
    public static class RegisteredObjects
    {
        internal static readonly ConcurrentDictionary<string, Type> Connections =
            new ConcurrentDictionary<string, Type>(StringComparer.OrdinalIgnoreCase);

        public static void AddConnection(Type connectionType)
        {
            Connections[connectionType.Name] = connectionType;
        }
    }
}
