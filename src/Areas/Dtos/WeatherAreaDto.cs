using System;
using Volo.Abp.Application.Dtos;

namespace Zalvotia.Ics.Weather.Areas.Dtos
{
    /// <summary>
    /// Carries full audit fields. Code and TideCode are kept separate because tide data uses its
    /// own area code.
    /// </summary>
    [Serializable]
    public class WeatherAreaDto : FullAuditedEntityDto<Guid>
    {
        /// <summary>
        /// 地区名
        /// </summary>
        public string Name { get; set; }
        /// <summary>
        /// 地区编号
        /// </summary>
        public string Code { get; set; }

        /// <summary>
        /// 潮汐编码
        /// </summary>
        public string TideCode { get; set; }
        /// <summary>
        /// 地区坐标
        /// </summary>
        public string Location { get; set; }
        /// <summary>
        /// 备注
        /// </summary>
        public string Remark { get; set; }
    }
}
