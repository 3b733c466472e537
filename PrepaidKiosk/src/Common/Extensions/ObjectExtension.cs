/*
 * Reads a property by name through reflection and returns null when no such property exists.
 */
namespace PrepaidKiosk.Common.Extensions
{
    public static class ObjectExtension
    {
        public static object PropertyValue(this object value, string name)
        {
            var prop = value.GetType().GetProperty(name);
            return prop?.GetValue(value);
        }
    }
}
