/*
 * Carries a message that reports a new payment status for a company's leave encashments. It holds
 * header-style fields, the update time and the bank or cheque payment details. It has both a list
 * of encashment ids and a single id.
 */
using System;
using System.Collections.Generic;
using ZENVELIX.CompBenefitsSvc.Common.ReimbursementLedgers;
using ZENVELIX.CompBenefitsSvc.Enums;
using ZENVELIX.CompBenefitsSvc.RecordPays;
using ZENVELIX.Common.Enums.Shared;
using ZENVELIX.Common.Interfaces;


namespace ZENVELIX.CompBenefitsSvc.LeaveEncashmentLedgers.Messaging
{
    public class LeaveEncashmentPaymentStatusUpdatedEto : IMessageHeader
    {
        public Guid? TenantId { get; set; }

        public Guid MessageId { get; set; }

        public AppServiceEnum AppService {  get; set; }
        public MessageEventTypeEnum EventType { get; set; }

        public DateTime MessageDateTime { get; set; }

        public Guid CompanyId { get; set; }

        public LedgerPaymentStatusEnum Status { get; set; }

        public DateTime UpdatedOn { get; set; }

        /// <summary>
        /// Starts as null, because null! only quiets nullable warnings, so readers get null unless
        /// a sender fills it.
        /// </summary>
        public List<Guid> LeaveEncashmentIds { get; set; } = null!;

        /// <summary>
        /// Defaults to Guid.Empty, so an unset single id reads as the empty GUID.
        /// </summary>
        public Guid LeaveEncashmentId { get; set; } = Guid.Empty;

        public BankAndChequePayDetail_V1Dto PaymentDetails { get; set; }
    }
}
