using System;
using Volo.Abp.Application.Dtos;

namespace Zalvotia.Ics.Weather.Records.Dtos
{
    /// <summary>
    /// TyphoonType is a plain int with no default mapping, so 0 or any value other than 1 and 2
    /// matches neither listed meaning.
    /// </summary>
    public class WeatherWarningRecordPagedAndSortedResultRequestDto : PagedAndSortedResultRequestDto
    {
        /// <summary>
        /// 开始时间
        /// </summary>
        public DateTime? StartTime { get; set; }

        /// <summary>
        /// 结束时间
        /// </summary>
        public DateTime? EndTime { get; set; }

        /// <summary>
        /// 台风类型
        /// 获取正在发生的台风数据 = 1
        /// 获取历史台风查询 = 2
        /// </summary>
        public int TyphoonType { get; set; }
    }
}
