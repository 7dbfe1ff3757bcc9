/*
 * Declares the weather-area application service: standard CRUD keyed by Guid, one DTO for both
 * create and update, plus an unpaged list of every area.
 */
using System;
using System.Threading.Tasks;
using Zalvotia.Ics.Weather.Areas.Dtos;
using Volo.Abp.Application.Dtos;
using Volo.Abp.Application.Services;

namespace Zalvotia.Ics.Weather.Areas
{
    public interface IWeatherAreaAppService :
        ICrudAppService<
            WeatherAreaDto,
            Guid,
            PagedAndSortedResultRequestDto,
            CreateUpdateWeatherAreaDto,
            CreateUpdateWeatherAreaDto>
    {
        Task<ListResultDto<WeatherAreaDto>> GetAllListAsync();
    }
}
