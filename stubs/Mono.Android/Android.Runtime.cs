// A plain stand-in for the Android framework, on plain .NET: its own lookup of the app's resources.

using System.IO;
using System.Linq;
using System.Reflection;

namespace Android.Runtime
{
    /// <summary>
    /// The app's generated class Resource names each id by kind (Layout, Id), and its layouts lie in
    /// Resources/layout/ beside the app's assembly.
    /// </summary>
    public static class ResourceLookup
    {
        static System.Type Kind(Assembly app, string kind)
        {
            return app.GetTypes().First(t => t.Name == "Resource").GetNestedType(kind);
        }

        public static string NameOf(Assembly app, string kind, int value)
        {
            FieldInfo field = Kind(app, kind).GetFields().FirstOrDefault(f => (int)f.GetRawConstantValue() == value);
            return field == null ? null : field.Name;
        }

        public static int ValueOf(Assembly app, string kind, string name)
        {
            return (int)Kind(app, kind).GetField(name).GetRawConstantValue();
        }

        public static string LayoutPath(Assembly app, int layout)
        {
            return Path.Combine(Path.GetDirectoryName(app.Location), "Resources", "layout", NameOf(app, "Layout", layout) + ".axml");
        }
    }
}
