using ZENVELIX.Common.Interfaces;

namespace ZENVELIX.CompBenefitsSvc.AttendanceDataForPayrolls.Messaging;

/// <summary>
/// The header fields come from IMessageHeader, and a consumer may use MessageId to spot a message
/// it has already handled.
/// </summary>
public class AttDataConfirmSyncEto : IMessageHeader
{
    public Guid? TenantId { get; set; }
    public Guid MessageId { get; set; }
    public ZENVELIX.Common.Enums.Shared.AppServiceEnum AppService { get; set; }
    public ZENVELIX.Common.Enums.Shared.MessageEventTypeEnum EventType { get; set; }
    public DateTime MessageDateTime { get; set; }

    /// <summary>
    /// is it a resync request or the overall process complete
    /// </summary>
    public bool IsResync { get; set; } = false;

    /// <summary>
    /// is the overall process finished? if True, only then mark status of resync as completed for all employee ids in payrun.
    /// </summary>
    public bool IsCompleted { get; set; } = false;

    /// <summary>
    /// CompanyId and PayrunId together identify the pay run whose attendance sync this message
    /// confirms.
    /// </summary>
    public Guid CompanyId { get; set; }
    public Guid PayrunId { get; set; }
}
