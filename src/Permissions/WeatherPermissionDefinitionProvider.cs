/*
 * Defines the Weather permission group: home, weather area with create, update and delete
 * children, then now, tide, warning and typhoon records plus typhoon real-time. Every permission
 * then gets the feature-based state checker, so the whole group turns off with the module feature.
 */
using Zalvotia.Ics.Weather.Localization;
using Volo.Abp.Authorization.Permissions;
using Volo.Abp.Localization;

namespace Zalvotia.Ics.Weather.Permissions
{
    public class WeatherPermissionDefinitionProvider : PermissionDefinitionProvider
    {
        public override void Define(IPermissionDefinitionContext context)
        {
            var group = context.AddGroup(WeatherPermissions.GroupName, L("Permission:Weather"));

            //首页
            group.AddPermission(WeatherPermissions.Home.Default, L("Permission:Home"));

            //气象地区
            var weatherAreaPermission = group.AddPermission(WeatherPermissions.WeatherArea.Default, L("Permission:WeatherArea"));
            // The three actions are children of the area permission in the permission tree.
            weatherAreaPermission.AddChild(WeatherPermissions.WeatherArea.Create, L("Permission:Create"));
            weatherAreaPermission.AddChild(WeatherPermissions.WeatherArea.Update, L("Permission:Update"));
            weatherAreaPermission.AddChild(WeatherPermissions.WeatherArea.Delete, L("Permission:Delete"));

            //实况
            group.AddPermission(WeatherPermissions.WeatherNowRecord.Default, L("Permission:WeatherNowRecord"));
            //潮汐
            group.AddPermission(WeatherPermissions.WeatherTideRecord.Default, L("Permission:WeatherTideRecord")); 
            //预警
            group.AddPermission(WeatherPermissions.WeatherWarningRecord.Default, L("Permission:WeatherWarningRecord"));
            //台风
            group.AddPermission(WeatherPermissions.WeatherTyphoonRecord.Default, L("Permission:WeatherTyphoonRecord"));
            // RealTime is added at group level, not as a child of the typhoon record permission,
            // even though its name extends that one.
            group.AddPermission(WeatherPermissions.WeatherTyphoonRecord.RealTime, L("Permission:WeatherTyphoonRealTime"));

            // One checker instance is shared by all permissions, since it holds no state.
            var simpleStateChecker = new WeatherEnableSimpleStateChecker();
            // GetPermissionsWithChildren flattens the tree so the area children also get the
            // checker; any permission added after this loop would not get it.
            foreach (var permission in group.GetPermissionsWithChildren())
            {
                permission.StateCheckers.Add(simpleStateChecker);
            }
        }

        private static LocalizableString L(string name)
        {
            return LocalizableString.Create<WeatherResource>(name);
        }
    }
}
