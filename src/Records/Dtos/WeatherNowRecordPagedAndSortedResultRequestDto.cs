/*
 * Paging and sorting request for current-weather records with optional start and end times; null
 * leaves that bound unset.
 */
using System;
using Volo.Abp.Application.Dtos;

namespace Zalvotia.Ics.Weather.Records.Dtos
{
    public class WeatherNowRecordPagedAndSortedResultRequestDto : PagedAndSortedResultRequestDto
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
