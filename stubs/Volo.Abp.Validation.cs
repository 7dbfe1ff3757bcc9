// Stands in for the ABP package Volo.Abp.Validation, which this registry doesn't serve: the value type
// of an on/off feature.
namespace Volo.Abp.Validation.StringValues
{
    public class ToggleStringValueType
    {
    }
}
