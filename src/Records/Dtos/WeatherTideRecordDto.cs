using System;
using Volo.Abp.Application.Dtos;

namespace Zalvotia.Ics.Weather.Records.Dtos
{
    /// <summary>
    /// One tide snapshot for an area. TideTable is a jagged array of strings, so rows may differ in
    /// length. TideHourly holds one height per hour.
    /// </summary>
    [Serializable]
    public class WeatherTideRecordDto : EntityDto<Guid>
    {
        /// <summary>
        /// 地区Id
        /// </summary>
        public Guid AreaId { get; set; }

        /// <summary>
        /// 服务器时间
        /// </summary>
        public DateTime ServerTime { get; set; }

        /// <summary>
        /// 潮汐数据
        /// </summary>
        public string[][] TideTable { get; set; }

        /// <summary>
        /// 逐小时潮汐高度
        /// </summary>
        public double[] TideHourly { get; set; }
    }
}
