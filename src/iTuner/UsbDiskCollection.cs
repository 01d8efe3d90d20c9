/*
 * Observable collection of USB disks that adds lookup and removal by disk name.
 */
using System.Collections.Generic;
using System.Linq;

namespace iTuner
{
    public class UsbDiskCollection : System.Collections.ObjectModel.ObservableCollection<UsbDisk>
    {
        public bool Contains(string name)
        {
            return this.Any(d => d.Name == name);
        }
        /// <summary>
        /// Removes the first disk with that name and returns false when none matches.
        /// </summary>
        public bool Remove(string name)
        {
            UsbDisk disk = this.Where(d => d.Name == name)
                .FirstOrDefault();
            if (disk != null)
            {
                return this.Remove(disk);
            }
            return false;
        }
    }
}
