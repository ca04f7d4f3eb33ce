/*
 * Asks for a leave payment amount to be computed for one employee's leave mapping in a company,
 * naming the earning to pay through and the accrual entries the days draw on.
 */
using System;
using System.Collections.Generic;
using ZENVELIX.Common.Objects.Shared;

namespace ZENVELIX.CompBenefitsSvc.LeaveEncashmentLedgers
{
    public class LeavePaymentComputeRequestDto
    {        
        public Guid companyId { get; set; }
        public Guid employeeId { get; set; }
        public Guid EmployeeLeaveMapId { get; set; }
        public string EarningTypeId { get; set; }
        public string EarningComponentId { get; set; }
        /// <summary>
        /// Decimal, so part days such as 2.5 can be requested.
        /// </summary>
        public decimal NoOfDays { get; set; } 
        public List<AccrualUtilizationDetails> AccrualUtilizationDetails {  get; set; }
    }
}
