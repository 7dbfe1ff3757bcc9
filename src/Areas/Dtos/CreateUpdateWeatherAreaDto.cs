using System;

namespace Zalvotia.Ics.Weather.Areas.Dtos
{
    /// <summary>
    /// Shared by create and update, so the same fields are sent for both.
    /// </summary>
    [Serializable]
    public class CreateUpdateWeatherAreaDto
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
