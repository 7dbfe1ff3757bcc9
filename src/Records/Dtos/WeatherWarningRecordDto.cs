using System;
using Volo.Abp.Application.Dtos;

namespace Zalvotia.Ics.Weather.Records.Dtos
{
    /// <summary>
    /// Status and Severity are free strings, not enums, so values outside the listed sets are not
    /// rejected. SeverityColor is an empty string, not null, when no colour was given.
    /// </summary>
    [Serializable]
    public class WeatherWarningRecordDto : EntityDto<Guid>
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
        /// 预警信息的更新时间
        /// </summary>
        public DateTime UpdateTime { get; set; }

        /// <summary>
        /// 预警ID
        /// </summary>
        public string SrcId { get; set; }

        /// <summary>
        /// 预警发布单位
        /// </summary>
        public string Sender { get; set; }

        /// <summary>
        /// 预警信息的发布时间
        /// </summary>
        public DateTime PubTime { get; set; }

        /// <summary>
        /// 预警信息的标题
        /// </summary>
        public string Title { get; set; }

        /// <summary>
        /// 预警开始时间
        /// </summary>
        public DateTime StartTime { get; set; }

        /// <summary>
        /// 预警结束时间
        /// </summary>
        public DateTime EndTime { get; set; }

        /// <summary>
        /// 预警信息的状态，包括（active、update和cancel）
        /// </summary>
        public string Status { get; set; }

        /// <summary>
        /// 预警信息的严重等级，包括（blue、yellow、orange、red和white）
        /// </summary>
        public string Severity { get; set; }

        /// <summary>
        /// 传入预警预警颜色，失败传""
        /// </summary>
        public string SeverityColor { get; set; }

        /// <summary>
        /// 预警类型代码
        /// </summary>
        public string Type { get; set; }

        /// <summary>
        /// 预警类型名称
        /// </summary>
        public string TypeName { get; set; }

        /// <summary>
        /// 预警信息的紧急程度
        /// </summary>
        public string Urgency { get; set; }

        /// <summary>
        /// 预警信息的确定性
        /// </summary>
        public string Certainty { get; set; }

        /// <summary>
        /// 预警简短文字描述
        /// </summary>
        public string Text { get; set; }

        /// <summary>
        /// 关联的历史预警ID集合。
        /// </summary>
        public string Related { get; set; }
    }
}
