/*
 * Paging and sorting request for tide records with optional start and end times; null leaves that
 * bound unset.
 */
using System;
using Volo.Abp.Application.Dtos;

namespace Zalvotia.Ics.Weather.Records.Dtos
{
    [Serializable]
    public class WeatherTideRecordRequestDto : PagedAndSortedResultRequestDto
    {
        /// <summary>
        /// 开始时间
        /// </summary>
        public DateTime? StartTime { get; set; }

        /// <summary>
        /// 结束时间
        /// </summary>
        public DateTime? EndTime { get; set; }
    }
}
