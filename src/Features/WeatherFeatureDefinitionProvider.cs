/*
 * Registers the weather feature group and its two on/off features, each localized through the
 * weather resource, off by default and visible to clients.
 */
using Zalvotia.Ics.Weather.Localization;
using Volo.Abp.Features;
using Volo.Abp.Localization;
using Volo.Abp.Validation.StringValues;

namespace Zalvotia.Ics.Weather.Features
{
    public class WeatherFeatureDefinitionProvider : FeatureDefinitionProvider
    {
        public override void Define(IFeatureDefinitionContext context)
        {
            var group = context.AddGroup(WeatherFeatures.GroupName, L("Weather"));

            group.AddFeature(
                WeatherFeatures.EnableModule,
                defaultValue: false.ToString(),
                L("Feature:EnableModule"),
                L("Feature:EnableModuleDescription"),
                isVisibleToClients: true,
                valueType: new ToggleStringValueType());

            // ShowToolbar is defined on its own; nothing here ties it to EnableModule.
            group.AddFeature(
                WeatherFeatures.ShowToolbar,
                defaultValue: false.ToString(),
                L("Feature:ShowToolbar"),
                L("Feature:ShowToolbarDescription"),
                isVisibleToClients: true,
                valueType: new ToggleStringValueType());
        }

        private static LocalizableString L(string name)
        {
            return LocalizableString.Create<WeatherResource>(name);
        }
    }
}
