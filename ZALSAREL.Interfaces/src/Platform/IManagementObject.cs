/*
 * Reads typed properties by object class and property name, either directly or through Try
 * variants that report success as a bool, including list values.
 */
using System.Collections.Generic;

namespace ZALSAREL.Platform
{
    public interface IManagementObject
    {
        T GetValue<T>(string objectClass, string propertyName);
        bool TryGetValue<T>(string objectClass, string propertyName, out T value);
        bool TryGetValueList<T>(string objectClass, string propertyName, out IEnumerable<T> value);
    }
}
