/*
 * Read-only warning-record service with get by Guid and paged lists using the warning request DTO;
 * GetCurrentAsync returns a list, so one area may yield several warnings or none.
 */
using System;
using System.Collections.Generic;
using System.Threading.Tasks;
using Zalvotia.Ics.Weather.Records.Dtos;
using Volo.Abp.Application.Services;

namespace Zalvotia.Ics.Weather.Records
{
    public interface IWeatherWarningRecordAppService :
        IReadOnlyAppService<WeatherWarningRecordDto, Guid, WeatherWarningRecordPagedAndSortedResultRequestDto>,
        IReadOnlyAppService<WeatherWarningRecordDto, WeatherWarningRecordDto, Guid, WeatherWarningRecordPagedAndSortedResultRequestDto>
    {
        Task<List<WeatherWarningRecordDto>> GetCurrentAsync(Guid areaId);
    }
}
