// Stands in for the ABP package Volo.Abp.MultiTenancy, which this registry doesn't serve.
using System;

namespace Volo.Abp.MultiTenancy
{
    public interface IMultiTenant
    {
        Guid? TenantId { get; }
    }
}
