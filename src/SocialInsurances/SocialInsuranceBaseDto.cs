using System;
using System.Collections.Generic;
using Volo.Abp.Application.Dtos;
using ZENVELIX.Common.Objects.Shared;

namespace ZENVELIX.CompBenefitsSvc.SocialInsurances;

/// <summary>
/// Private setters mean code outside this class cannot assign these values directly.
/// </summary>
public class SocialInsuranceBaseDto : EntityDto<Guid> {
    public Dictionary<string, NameProperty> Name { get; private set; }
    public Dictionary<string, NameProperty> NameInPayslip { get; private set; }
    public string ShortCode { get; private set; }
}
