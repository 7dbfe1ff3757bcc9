/*
 * Holds permission names as compile-time constants built from GroupName, one nested class per area
 * of the module. GetAll gathers every public constant by reflection through the nested classes,
 * GroupName itself included.
 */
using Volo.Abp.Reflection;

namespace Zalvotia.Ics.Weather.Permissions
{
    public class WeatherPermissions
    {
        public const string GroupName = "Weather";

        public static string[] GetAll()
        {
            return ReflectionHelper.GetPublicConstantsRecursively(typeof(WeatherPermissions));
        }

        public class Home
        {
            public const string Default = GroupName + ".Home";
        }

        public class WeatherArea
        {
            public const string Default = GroupName + ".WeatherArea";
            /// <summary>
            /// Child names extend Default, e.g. Update becomes "Weather.WeatherArea.Update"; these
            /// names are what the definition provider registers as children.
            /// </summary>
            public const string Update = Default + ".Update";
            public const string Create = Default + ".Create";
            public const string Delete = Default + ".Delete";
        }

        public class WeatherNowRecord
        {
            public const string Default = GroupName + ".WeatherNowRecord";
        }
        
        public class WeatherTideRecord
        {
            public const string Default = GroupName + ".WeatherTideRecord";
        }

        public class WeatherWarningRecord
        {
            public const string Default = GroupName + ".WeatherWarningRecord";
        }

        public class WeatherTyphoonRecord
        {
            public const string Default = GroupName + ".WeatherTyphoonRecord";
            /// <summary>
            /// Yields "Weather.WeatherTyphoonRecord.RealTime"; changing GroupName changes every
            /// name in this class.
            /// </summary>
            public const string RealTime = Default + ".RealTime";
        }
    }
}
