namespace Zalvotia.Ics.Weather.Localization
{
    /// <summary>
    /// The weather localization resource. Its texts are in WeatherResource.resx beside this file.
    /// </summary>
    public class WeatherResource
    {
    }
}
