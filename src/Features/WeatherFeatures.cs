/*
 * Holds the weather feature names as constants under the "Ics.Weather" prefix; GetAll collects
 * every public constant by reflection, GroupName included.
 */
using Volo.Abp.Reflection;

namespace Zalvotia.Ics.Weather.Features
{
    public class WeatherFeatures
    {
        public const string GroupName = "Ics.Weather";

        public const string EnableModule = "Ics.Weather.EnableModule";

        public const string ShowToolbar = "Ics.Weather.ShowToolbar";

        public static string[] GetAll()
        {
            return ReflectionHelper.GetPublicConstantsRecursively(typeof(WeatherFeatures));
        }
    }
}
