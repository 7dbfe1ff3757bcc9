/*
 * Wraps a list of warning records; Records stays null until assigned.
 */
using System;
using System.Collections.Generic;

namespace Zalvotia.Ics.Weather.Records.Dtos
{
    [Serializable]
    public class WeatherWarningRecordGroupDto
    {
        public List<WeatherWarningRecordDto> Records { get; set; }
    }
}
