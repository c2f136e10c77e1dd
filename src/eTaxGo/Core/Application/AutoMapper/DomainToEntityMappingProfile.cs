using AutoMapper;

namespace eTaxGo.Core.Application.AutoMapper;

/// <summary>
/// Builds delivery reports from the document they report on.
/// </summary>
public class DomainToEntityMappingProfile : Profile
{
    public DomainToEntityMappingProfile()
    {
        CreateMap<JobTaskDetail, EmailDeliveryReport>();
        CreateMap<JobTaskDetail, SmsdeliveryReport>();
    }
}
