/*
 * Defines the input for a leave-encashment compute: leave type, requested days, application date,
 * earning references, balance and available days per accrual date.
 */
using System;
using System.Collections.Generic;
using Volo.Abp.Application.Dtos;

namespace ZENVELIX.CompBenefitsSvc.LeaveEncashment;

public class AccrualSlabInputDto
{
    public DateTime AccrualDate { get; set; }
    public decimal AvailableDays { get; set; }
}

public class AccrualUtilizationDetailDto
{
    public DateTime AccrualDate { get; set; }
    public decimal TotalUtilizationQuantity { get; set; }
}

public class LeaveEncashmentComputeRequestDto
{
    public Guid LeaveTypeId { get; set; }
    public decimal NoOfDays { get; set; }
    public DateTime ApplicationDate { get; set; }
    public Guid EarningTypeId { get; set; }
    public Guid EarningComponentId { get; set; }
    public decimal AvailableBalance { get; set; }
    /// <summary>
    /// Defaults to an empty list, so a request that omits this field gets no slabs instead of null.
    /// </summary>
    public List<AccrualSlabInputDto> AccrualSlabs { get; set; } = [];
}
