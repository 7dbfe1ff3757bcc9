/*
 * Holds one current-weather observation for an area and tenant, keyed by a Guid id inherited from
 * EntityDto, with the server time and the observation time kept as separate values.
 */
using System;
using Volo.Abp.Application.Dtos;
using Volo.Abp.MultiTenancy;

namespace Zalvotia.Ics.Weather.Records.Etos
{
    /// <summary>
    /// Readings are non-nullable doubles and ints, so a missing value cannot be told apart from
    /// zero.
    /// </summary>
    public class WeatherNowRecordEto : EntityDto<Guid>, IMultiTenant
    {
        /// <summary>
        /// Under ABP multi-tenancy, a null TenantId marks data owned by the host rather than a
        /// tenant.
        /// </summary>
        public Guid? TenantId { get; set; }

        // 地区Id
        public Guid AreaId { get; set; }

        // 服务器时间
        public DateTime ServerTime { get; set; }

        // 观测时间
        public DateTime ObsTime { get; set; }

        // 温度
        public double Temp { get; set; }

        // 体感温度
        public double FeelsLike { get; set; }

        //图标
        public int Icon { get; set; }

        // 文本描述
        public string Text { get; set; }

        //风向360角度
        public int Wind360 { get; set; }

        // 风向
        public string WindDir { get; set; }

        // 风力等级
        public int WindScale { get; set; }

        // 风速
        public double WindSpeed { get; set; }

        //相对湿度
        public double Humidity { get; set; }

        // 当前小时累计降水量
        public double Precip { get; set; }

        // 大气压强
        public double Pressure { get; set; }

        // 能见度
        public double Vis { get; set; }

        //云量
        public double Cloud { get; set; }

        // 露点温度
        public double Dew { get; set; }
    }
}
