/*
 * Reads Windows Management Instrumentation properties by running a WQL query of the form "SELECT
 * property FROM class" and casting the returned values to T. GetValue and GetValueList let query
 * and cast exceptions propagate. TryGetValue and TryGetValueList catch them and report failure
 * through their bool result. The single-value methods use only the first object that the query
 * returns.
 */
using System.Collections.Generic;
using System.Management;
using System.Linq;

namespace ZALSAREL.Platform
{
    public class Win32ManagementObject : IManagementObject
    {
        /// <summary>
        /// Returns default(T) when the query yields no objects; an exception thrown by the query or
        /// by the cast reaches the caller.
        /// </summary>
        public T GetValue<T>( string objectClass, string propertyName )
        {
            using var objs = QueryManagementObjectCollection( objectClass, propertyName );
            if ( objs == null )
            {
                return default!;
            }

            var firstObj = objs.Cast<ManagementObject>().FirstOrDefault();
            if ( firstObj == null )
            {
                return default!;
            }

            // The indexer returns object, so the cast unboxes or converts by reference; a null WMI
            // value cast to a value type such as int throws.
            return (T)firstObj[propertyName];
        }

        /// <summary>
        /// Same lookup as GetValue, but any exception, including a failed cast, leaves value as
        /// default and returns false.
        /// </summary>
        public bool TryGetValue<T>( string objectClass, string propertyName, out T value )
        {
            value = default!;
            try
            {
                using var objs = QueryManagementObjectCollection( objectClass, propertyName );
                var firstObj = objs?.Cast<ManagementObject>().FirstOrDefault();
                if (firstObj == null)
                {
                    return false;
                }

                value = (T)firstObj[propertyName];
                return true;
            }
            catch
            {
                return false;
            }
        }

        /// <summary>
        /// Collects the property from every returned object in query order.
        /// </summary>
        private IEnumerable<T> GetValueList<T>( string objectClass, string propertyName )
        {
            List<T> values = [];

            using var objs = QueryManagementObjectCollection( objectClass, propertyName );
            if ( objs == null )
            {
                return values;
            }

            var mos = objs.Cast<ManagementObject>();
            if ( mos == null )
            {
                return values;
            }

            mos.ForEach( p => values.Add( (T)p[propertyName] ) );
            return values;
        }

        /// <summary>
        /// An empty result counts as failure here, so a caller cannot tell an empty list from a
        /// failed query by the return value alone.
        /// </summary>
        public bool TryGetValueList<T>( string objectClass, string propertyName, out IEnumerable<T> value )
        {
            value = [];
            try
            {
                List<T> valueList = [.. GetValueList<T>(objectClass, propertyName)];
                if ( valueList.Count == 0 )
                {
                    return false;
                }

                value = valueList;
                return true;
            }
            catch
            {
                return false;
            }
        }

        private ManagementObjectCollection? QueryManagementObjectCollection( string objectClass, string propertyName ) 
        {
            using ManagementObjectSearcher searcher = new ManagementObjectSearcher($"SELECT {propertyName} FROM {objectClass}");
            return searcher.Get();
        }
    }
}
