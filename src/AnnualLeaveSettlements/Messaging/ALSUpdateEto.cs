/*
 * Carries the message header fields plus the application and company of an ALS update; unlike the
 * rollback message, it names no leave type or leave period.
 */
using ZENVELIX.Common.Interfaces;

namespace ZENVELIX.CompBenefitsSvc.AnnualLeaveSettlements.Messaging;

public class ALSUpdateEto : IMessageHeader
{
    public Guid? TenantId { get; set; }
    public Guid MessageId { get; set; }
    public ZENVELIX.Common.Enums.Shared.AppServiceEnum AppService { get; set; }
    public ZENVELIX.Common.Enums.Shared.MessageEventTypeEnum EventType { get; set; }
    public DateTime MessageDateTime { get; set; }
    public Guid ApplicationId { get; set; }
    public Guid CompanyId { get; set; }
}
