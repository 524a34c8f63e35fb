/*
 * Lists the license entity types the program recognizes, keyed by each type's simple name, for use
 * when validating licenses and building license requests.
 */
using Tortalin.aControl.License;
using QLicense;
using System;
using System.Collections.Generic;

namespace SysRegister
{
    public static class EntityTypes
    {
        //初期値に認識する物をすべて入れておく
        public static Dictionary<string, LicenseEntity> LicenseEntities
        {
            // Builds a new dictionary on each read, so no caller shares or changes another's copy.
            get
            {
                return new Dictionary<string, LicenseEntity>(){{typeof(Tortalin.aControl.License.aDesign).Name,new Tortalin.aControl.License.aDesign()}
                };

            }
        }
        public static List<Type> types = new List<Type>() { typeof(Tortalin.aControl.License.aDesign)};

    }
}
