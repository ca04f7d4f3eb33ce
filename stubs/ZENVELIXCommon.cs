// Stand-in for the maker's shared library ZENVELIX.Common, which no registry here serves: only the
// types this library names, with the members it calls. Enums hold only the members a file names.
using ZENVELIX.Common.Enums.Shared;

namespace ZENVELIX.Common.Enums.CompBenefit
{
    public enum RecordSourceEnum
    {
    }

    public enum LPReleaseOptionEnum
    {
    }
}

namespace ZENVELIX.Common.Enums.Leave
{
    public enum LeavePaymentTypeEnum
    {
        Leave_Encashment,
        Additional_Working_Day,
    }

    public enum SourceSubmissionModeEnum
    {
    }

    public enum LeavePaymentApplicationApprovalStatusEnum
    {
    }

    public enum LeavePaymentApplicationRecordSourceEnum
    {
    }

    public enum ActorTypeEnum
    {
    }

    public enum LeaveEntitlementTypeEnum
    {
    }

    public enum LeavePayType
    {
    }

    public enum LeaveUnit
    {
    }
}

namespace ZENVELIX.Common.Enums.Shared
{
    public enum AppServiceEnum
    {
    }

    public enum MessageEventTypeEnum
    {
    }

    public enum TimePeriodEnum
    {
    }

    public enum GenderEnum
    {
    }
}

namespace ZENVELIX.Common.Objects.Shared
{
    public class NameProperty
    {
    }

    public class EmployeeNameProperty
    {
    }

    public class OrgRefObj
    {
    }

    public class FileAttachmentObject
    {
    }

    public class EmpRefObj
    {
    }

    public class AccrualUtilizationDetails
    {
    }
}

namespace ZENVELIX.Common.Objects.Company
{
    public class Address
    {
    }
}

namespace ZENVELIX.Common.Interfaces
{
    /// <summary>
    /// The header every event message carries.
    /// </summary>
    public interface IMessageHeader
    {
        Guid? TenantId { get; set; }
        Guid MessageId { get; set; }
        AppServiceEnum AppService { get; set; }
        MessageEventTypeEnum EventType { get; set; }
        DateTime MessageDateTime { get; set; }
    }
}
