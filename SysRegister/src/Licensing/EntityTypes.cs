using QLicense;
using System;
using System.Collections.Generic;

namespace ac.Licensing
{
    /// <summary>
    /// The licence types aControl knows, by name (ac.aControl.Classes.Config.License validates
    /// against each of them).
    /// </summary>
    public static class EntityTypes
    {
        public static Dictionary<string, LicenseEntity> LicenseEntities
        {
            get
            {
                return new Dictionary<string, LicenseEntity>() { { typeof(aControl).Name, new aControl() } };
            }
        }
        public static List<Type> types = new List<Type>() { typeof(aControl) };
    }
}
