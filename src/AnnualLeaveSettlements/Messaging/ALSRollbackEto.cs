/*
 * Carries the message header fields plus the application, company, leave type and leave period
 * that an ALS rollback refers to; LeavePeriod starts as null despite its non-null type, so senders
 * must set it.
 */
using ZENVELIX.Common.Interfaces;

namespace ZENVELIX.CompBenefitsSvc.AnnualLeaveSettlements.Messaging;

public class ALSRollbackEto : IMessageHeader
{
    public Guid? TenantId { get; set; }
    public Guid MessageId { get; set; }
    public ZENVELIX.Common.Enums.Shared.AppServiceEnum AppService { get; set; }
    public ZENVELIX.Common.Enums.Shared.MessageEventTypeEnum EventType { get; set; }
    public DateTime MessageDateTime { get; set; }
    public Guid ApplicationId { get; set; }
    public Guid CompanyId { get; set; }
    public Guid LeaveTypeId { get; set; }
    public DateDuo LeavePeriod { get; set; } = null!;
}
