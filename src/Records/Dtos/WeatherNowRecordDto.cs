using System;
using Volo.Abp.Application.Dtos;

namespace Zalvotia.Ics.Weather.Records.Dtos
{
    /// <summary>
    /// Current conditions for one area. Cloud and Dew are plain doubles, so a missing value cannot
    /// be told apart from 0.
    /// </summary>
    [Serializable]
    public class WeatherNowRecordDto : EntityDto<Guid>
    {
        /// <summary>
        /// 地区Id
        /// </summary>
        public Guid AreaId { get; set; }

        /// <summary>
        /// 服务器更新时间
        /// </summary>
        public DateTime ServerTime { get; set; }

        /// <summary>
        /// 观测时间
        /// </summary>
        public DateTime ObsTime { get; set; }

        /// <summary>
        /// 温度，默认单位：摄氏度
        /// </summary>
        public double Temp { get; set; }

        /// <summary>
        /// 体感温度，默认单位：摄氏度
        /// </summary>
        public double FeelsLike { get; set; }

        /// <summary>
        /// 实况图标代码
        /// </summary>
        public int Icon { get; set; }

        /// <summary>
        /// 实况天气状况的文字描述
        /// </summary>
        public string Text { get; set; }

        /// <summary>
        /// 风向360角度
        /// </summary>
        public int Wind360 { get; set; }

        /// <summary>
        /// 风向
        /// </summary>
        public string WindDir { get; set; }

        /// <summary>
        /// 风力等级
        /// </summary>
        public int WindScale { get; set; }

        /// <summary>
        /// 风速，公里/小时
        /// </summary>
        public double WindSpeed { get; set; }

        /// <summary>
        /// 相对湿度，百分比数值
        /// </summary>
        public double Humidity { get; set; }

        /// <summary>
        /// 当前小时累计降水量，默认单位：毫米
        /// </summary>
        public double Precip { get; set; }

        /// <summary>
        /// 大气压强，默认单位：百帕
        /// </summary>
        public double Pressure { get; set; }

        /// <summary>
        /// 能见度，默认单位：公里
        /// </summary>
        public double Vis { get; set; }

        /// <summary>
        /// 云量，百分比数值。可能为空
        /// </summary>
        public double Cloud { get; set; }

        /// <summary>
        /// 露点温度。可能为空
        /// </summary>
        public double Dew { get; set; }
    }
}
