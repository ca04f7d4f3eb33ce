/*
 * Carries the input for creating a leave encashment ledger entry. It names the leave, the number
 * of days and how those days draw on accrual balances. It also holds supporting files and remarks,
 * and the earning type and component to pay through.
 */
using System.Collections.Generic;
using Volo.Abp.Application.Dtos;
using ZENVELIX.Common.Objects.Shared;

namespace ZENVELIX.CompBenefitsSvc.LeaveEncashmentLedgers
{
    public class CreateLeaveEncashmentLedgerDto
    {
        public LeavePaymentLedgers.IdNameMultilingualDict LeaveDetails { get; set; }
        public uint NumberOfDays { get; set; }
        public ICollection<AccrualUtilizationDetails> AccrualUtilizationDetails { get; set; }
      
        public ICollection<FileAttachmentObject> Documents { get; set; }
        public string Remarks { get; set; }
        public string EarningTypeId { get; set; }
        public string EarningComponentId { get; set; }
    }
}
