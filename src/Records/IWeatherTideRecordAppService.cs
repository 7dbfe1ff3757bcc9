/*
 * Read-only tide-record service: get by Guid, paged list driven by WeatherTideRecordRequestDto,
 * and GetCurrentAsync returning one tide record for an area Id.
 */
using System;
using System.Threading.Tasks;
using Zalvotia.Ics.Weather.Records.Dtos;
using Volo.Abp.Application.Services;

namespace Zalvotia.Ics.Weather.Records
{
    public interface IWeatherTideRecordAppService :
        IReadOnlyAppService<WeatherTideRecordDto, Guid, WeatherTideRecordRequestDto>,
        IReadOnlyAppService<WeatherTideRecordDto, WeatherTideRecordDto, Guid, WeatherTideRecordRequestDto>
    {
        Task<WeatherTideRecordDto> GetCurrentAsync(Guid areaId);
    }
}
