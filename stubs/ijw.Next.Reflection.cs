// Stand-in for the ijw.Next.Reflection namespace: only the members that src/ calls.
namespace ijw.Next.Reflection
{
    using System;
    using System.Globalization;
    using System.Reflection;

    public static class ReflectionExtensions
    {
        /// <summary>
        /// The value of obj's public property of that name.
        /// </summary>
        public static object Get(this object obj, string propertyName) => obj.GetType().GetProperty(propertyName).GetValue(obj);

        /// <summary>
        /// The first attribute of type T on member, or null.
        /// </summary>
        public static T FirstAttributeOrDefault<T>(this MemberInfo member) where T : Attribute
        {
            var attributes = Attribute.GetCustomAttributes(member, typeof(T), true);
            return attributes.Length == 0 ? null : (T)attributes[0];
        }

        /// <summary>
        /// Sets each public writable property of a basic type (string, bool, char, the numeric types,
        /// DateTime, and their nullable forms) to what getValue returns for it, converted through its
        /// invariant text. A NotAppliableException from getValue leaves that property as it is.
        /// </summary>
        public static void FillPropertiesOfBasicType<T>(this T obj, Func<PropertyInfo, object> getValue)
        {
            foreach (var p in obj.GetType().GetProperties())
            {
                var type = Nullable.GetUnderlyingType(p.PropertyType) ?? p.PropertyType;
                if (p.GetSetMethod() == null || type.IsEnum || Type.GetTypeCode(type) < TypeCode.Boolean) continue;
                object value;
                try
                {
                    value = getValue(p);
                }
                catch (NotAppliableException)
                {
                    continue;
                }
                p.SetValue(obj, value == null ? null : Convert.ChangeType(Convert.ToString(value, CultureInfo.InvariantCulture), type, CultureInfo.InvariantCulture));
            }
        }
    }
}
