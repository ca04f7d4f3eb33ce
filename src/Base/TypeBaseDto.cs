/*
 * Describes a type record with the Guid id from EntityDto, string-keyed NameProperty names, a
 * short code, a pay type, a source and a SingleAssignment flag.
 */
using Volo.Abp.Application.Dtos;
using ZENVELIX.CompBenefitsSvc.Enums;

namespace ZENVELIX.CompBenefitsSvc.Base;

public class TypeBaseDto : EntityDto<Guid>
{
    public Dictionary<string, ZENVELIX.Common.Objects.Shared.NameProperty> Name { get; set; } = null!;
    public string ShortCode { get; set; } = null!;
    public PayTypeEnum PayType { get; set; }
    public SourceTypeEnum Source { get; set; }
    public bool SingleAssignment { get; set; }
}
