using System;
using System.Collections.Generic;
using Volo.Abp.Application.Dtos;
using ZENVELIX.Common.Objects.Shared;

namespace ZENVELIX.CompBenefitsSvc.SocialInsurances;

/// <summary>
/// Public setters, so a serializer fills these values when a payroll record is read back.
/// </summary>
public class SocialInsuranceBaseDto : EntityDto<Guid> {
    public Dictionary<string, NameProperty> Name { get; set; }
    public Dictionary<string, NameProperty> NameInPayslip { get; set; }
    public string ShortCode { get; set; }
}
