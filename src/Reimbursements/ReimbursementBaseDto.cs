/*
 * Defines the shared reimbursement DTO shape: a Guid id from EntityDto, multilingual name maps for
 * general and payslip use, and a short code.
 */
using System;
using System.Collections.Generic;
using Volo.Abp.Application.Dtos;
using ZENVELIX.Common.Objects.Shared;

namespace ZENVELIX.CompBenefitsSvc.Reimbursements;

public class ReimbursementBaseDto : EntityDto<Guid> {
    public Dictionary<string, NameProperty> Name { get; set; } = null!;
   
    public Dictionary<string, NameProperty> NameInPayslip { get; set; } = null!;
    public string ShortCode { get; set; } = null!;
}
