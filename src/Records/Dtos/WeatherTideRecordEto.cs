/*
 * Carries one area's tide table and hourly tide heights for a tenant as a serializable object
 * keyed by an inherited Guid id.
 */
using System;
using Volo.Abp.Application.Dtos;
using Volo.Abp.MultiTenancy;

namespace Zalvotia.Ics.Weather.Records.Dtos
{

    [Serializable]
    public class WeatherTideRecordEto : EntityDto<Guid>, IMultiTenant
    {
        /// <summary>
        /// Under ABP multi-tenancy, a null TenantId marks host-owned data.
        /// </summary>
        public Guid? TenantId { get; set; }

        // 地区id
        public Guid AreaId { get; set; }

        // 服务器时间
        public DateTime ServerTime { get; set; }

        // 潮汐表
        public string[][] TideTable { get; set; }

        // 逐小时潮高
        public string TideHourly { get; set; }
    }
}
