/*
 * Returns the first object a WMI searcher's query yields, or null when it yields none, disposing
 * the result collection either way.
 */
using System.Management;

namespace iTuner
{
    public static class WmiExtensions
    {
        public static ManagementObject First(this ManagementObjectSearcher searcher)
        {
            ManagementObject managementObject = null;
            using (ManagementObjectCollection resultados = searcher.Get())
            {
                foreach (ManagementObject queryObj in resultados)
                {
                    managementObject = queryObj;
                    break;
                }
            }
            return managementObject;
        }
    }
}
