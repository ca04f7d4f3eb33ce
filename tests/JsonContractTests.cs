/*
 * Round-trips the service's JSON contracts through System.Text.Json and checks which key names,
 * defaults and nulls survive. Two tests run the same payloads under both camel-case and snake-case
 * naming policies. That only passes when every key they touch is pinned on the DTO rather than
 * derived from the policy. The other tests use default options. Each test either reads known JSON
 * or writes built objects and re-parses them with JsonNode, so exact key names and absent keys can
 * be checked.
 */
using System.Text.Json;
using System.Text.Json.Nodes;
using ZENVELIX.Common.Enums.Leave;
using ZENVELIX.Common.Enums.Shared;
using ZENVELIX.Common.Interfaces;
using ZENVELIX.CompBenefitsSvc.AdditionalWorkingDays;
using ZENVELIX.CompBenefitsSvc.AnnualLeaveSettlements;
using ZENVELIX.CompBenefitsSvc.AnnualLeaveSettlements.Messaging;
using ZENVELIX.CompBenefitsSvc.AttendanceDataForPayrolls.Messaging;
using ZENVELIX.CompBenefitsSvc.CompanyFinancialSetups;
using ZENVELIX.CompBenefitsSvc.LeaveEncashment;
using ZENVELIX.CompBenefitsSvc.LeaveEncashmentLedgers;
using ZENVELIX.CompBenefitsSvc.LeaveEncashmentLedgers.Messaging;
using ZENVELIX.CompBenefitsSvc.Payrolls;
using ZENVELIX.CompBenefitsSvc.Payrolls.Earnings;
using ZENVELIX.CompBenefitsSvc.RecordPays;

namespace ZENVELIX.CompBenefitsSvc.Tests;

public class JsonContractTests
{
    /// <summary>
    /// Under camel case, PerDaySalaryRate becomes perDaySalaryRate and EarningsResponseDTO becomes
    /// earningsResponseDTO unless the name is pinned.
    /// </summary>
    private static readonly JsonSerializerOptions CamelCase = new() { PropertyNamingPolicy = JsonNamingPolicy.CamelCase };
    /// <summary>
    /// SnakeCaseLower would write PerDaySalaryRate as per_day_salary_rate, so any key the payload
    /// still matches under this policy must have a pinned name.
    /// </summary>
    private static readonly JsonSerializerOptions SnakeCase = new() { PropertyNamingPolicy = JsonNamingPolicy.SnakeCaseLower };

    /// <summary>
    /// Reads a leave payment compute response under both policies, checks every section of it, then
    /// writes it back and checks a sample of the output keys.
    /// </summary>
    [Fact]
    public void Job2_LeavePaymentComputeResponse_ReadsAndWritesItsPinnedKeys()
    {
        // Two distinct ids let the assertions tell the earning type from the earning, and the two
        // breakup rows apart.
        var typeId = Guid.NewGuid();
        var earningId = Guid.NewGuid();
        // Keys mix camelCase, PascalCase, _id and ISOCurrency; FlatAmount is null, and the formula
        // Amount is sent as the string "90" and must be read back as that string.
        var payload = $$"""
            {"LeavePaymentCBResponseDTO":{
              "earningTypes":{"_id":"{{typeId}}","name":{"en":"Leave pay"},"shortCode":"LP"},
              "earnings":{"_id":"{{earningId}}","shortCode":"LE"},
              "AmountCalculationRule":{"CalculationType":2,"FlatAmount":null,"Percentage":"60",
                "Formula":[{"TypeId":"basic","Category":1,"Percentage":60,"Amount":"90"}]},
              "ProrateOptions":{"ProrateOnAttendance":true},
              "AccrualCalculationBreakups":[
                {"PayMapId":"{{typeId}}","NoOfDays":2.5,"PerDaySalaryRate":150,"TotalAmount":375},
                {"PayMapId":"{{earningId}}","NoOfDays":4,"PerDaySalaryRate":160,"TotalAmount":640}],
              "subscriptionAmount":4500,"perDaySalaryRate":150,"perDaySalaryBasedOn":30,"noOfDays":10,
              "TotalAmount":1500,"ISOCurrency":"SAR"} }
            """;

        // Both policies must produce the same values, which holds only if none of the keys used
        // here depend on the policy.
        foreach (var options in new[] { SnakeCase, CamelCase })
        {
            var response = JsonSerializer.Deserialize<LeavePaymentComputeResponseDto>(payload, options)!.LeavePaymentCBResponseDTO;
            Assert.Equal(typeId, response.EarningTypes.Id);
            Assert.Equal("Leave pay", response.EarningTypes.Name["en"]);
            Assert.Equal(earningId, response.Earnings.Id);
            Assert.Equal("LE", response.Earnings.ShortCode);
            Assert.Equal(2, response.AmountCalculationRule.CalculationType);
            Assert.Equal("90", Assert.Single(response.AmountCalculationRule.Formula).Amount);
            Assert.True(response.ProrateOptions.ProrateOnAttendance);
            // Breakup rows keep payload order: 2.5 days at 150 gives 375 and 4 days at 160 gives
            // 640. The totals are read from the payload, not computed.
            Assert.Equal(new[] { 375m, 640m }, response.AccrualCalculationBreakups.Select(b => b.TotalAmount));
            Assert.Equal(2.5m, response.AccrualCalculationBreakups.First().NoOfDays);
            // A subscription of 4500 over a 30-day base gives the per-day rate of 150, and 10 days
            // at 150 gives the 1500 total. The test only reads these values back; 30u and 10u are
            // uint literals for the two day counts.
            Assert.Equal((4500m, 150m, 30u, 10u, 1500m, "SAR"), (response.SubscriptionAmount, response.PerDaySalaryRate,
                response.PerDaySalaryBasedOn, response.NoOfDays, response.TotalAmount, response.ISOCurrency));

            // Writing with the same options and re-parsing shows the actual output keys, which
            // must match the keys that were read.
            var written = JsonNode.Parse(JsonSerializer.Serialize(new LeavePaymentComputeResponseDto { LeavePaymentCBResponseDTO = response }, options))!;
            var body = written["LeavePaymentCBResponseDTO"]!;
            // Both Guids are written under _id, not id or Id.
            Assert.Equal(typeId, body["earningTypes"]!["_id"]!.GetValue<Guid>());
            Assert.Equal(earningId, body["earnings"]!["_id"]!.GetValue<Guid>());
            // perDaySalaryRate keeps camel case under the snake-case policy too, which only a
            // pinned name allows.
            Assert.Equal(150m, body["perDaySalaryRate"]!.GetValue<decimal>());
            // Index 1 is the second breakup row: 4 days at 160.
            Assert.Equal(640m, body["AccrualCalculationBreakups"]![1]!["TotalAmount"]!.GetValue<decimal>());
            Assert.Equal("SAR", body["ISOCurrency"]!.GetValue<string>());
        }
    }

    /// <summary>
    /// Three wrapper types, one of them under CFSEarningTypes, must read and write the
    /// EarningsResponseDTO key and its response in the same way under camel case.
    /// </summary>
    [Fact]
    public void Job3_CfsEarningsResponseWrappers_KeepTheirKeyAndResponseUnderCamelCase()
    {
        // This exact string is also the expected output, so key order, key casing and the
        // lowercase hyphenated Guid format written back must match it character for character.
        const string both = """{"EarningsResponseDTO":{"earningTypes":{"_id":"0b7c2a8e-1f3d-4c55-9e21-3a6f0d4b8c11","name":{"en":"Allowances"},"shortCode":"ALW"},"earnings":{"_id":"5e6f7a8b-9c0d-4e1f-8a2b-3c4d5e6f7a80","name":{"en":"Housing"},"shortCode":"HRA"}}}""";
        // Only earnings is present, so earningTypes must come back null.
        const string earningOnly = """{"EarningsResponseDTO":{"earnings":{"shortCode":"HRA"}}}""";
        // Each entry pairs a reader that unwraps EarningsResponseDTO with a writer that wraps a
        // response again, so one loop covers all three wrapper types.
        var wrappers = new (Func<string, CFSEarningsResponseDTO?> Read, Func<CFSEarningsResponseDTO, string> Write)[]
        {
            (json => JsonSerializer.Deserialize<CFSEarningsResponseWrapper>(json, CamelCase)!.EarningsResponseDTO,
                response => JsonSerializer.Serialize(new CFSEarningsResponseWrapper { EarningsResponseDTO = response }, CamelCase)),
            (json => JsonSerializer.Deserialize<CFSEarningsResponseWrapperDto>(json, CamelCase)!.EarningsResponseDTO,
                response => JsonSerializer.Serialize(new CFSEarningsResponseWrapperDto { EarningsResponseDTO = response }, CamelCase)),
            (json => JsonSerializer.Deserialize<CompanyFinancialSetups.CFSEarningTypes.CFSEarningsResponseWrapperDto>(json, CamelCase)!.EarningsResponseDTO,
                response => JsonSerializer.Serialize(new CompanyFinancialSetups.CFSEarningTypes.CFSEarningsResponseWrapperDto { EarningsResponseDTO = response }, CamelCase)),
        };

        foreach (var (read, write) in wrappers)
        {
            var full = read(both)!;
            Assert.Equal("ALW", full.EarningTypes!.ShortCode);
            // Matching the input shows that the capitalised EarningsResponseDTO key is pinned,
            // since camel case would give earningsResponseDTO, and that no keys beyond these are
            // written.
            Assert.Equal(both, write(full));

            var partial = read(earningOnly)!;
            // A missing key leaves the member null rather than filling it with an empty object.
            Assert.Null(partial.EarningTypes);
            Assert.Equal("HRA", partial.Earnings!.ShortCode);

            // An empty object yields a null response, not an empty one.
            Assert.Null(read("{}"));
        }
    }

    [Fact]
    public void Job4_PayrollRecords_KeepComponentNamesAndLeaveHoldPayDetailOutOnlyWhenNull()
    {
        // One earning has no HoldPayDetail and one has an empty projection, so the test can show
        // that only a null detail is left out of the JSON.
        var payroll = new PayrollDto
        {
            Earnings = new List<PayrollEarningDto>
            {
                new() { NetPeyableAmount = 1000m },
                new() { NetPeyableAmount = 0m, HoldPayDetail = new PayrollComponentsProjectionDto() },
            },
        };

        // Default options write names as declared, so the key keeps the spelling NetPeyableAmount.
        var earnings = JsonNode.Parse(JsonSerializer.Serialize(payroll))!["Earnings"]!.AsArray();

        Assert.False(earnings[0]!.AsObject().ContainsKey("HoldPayDetail"));
        Assert.Equal(1000m, earnings[0]!["NetPeyableAmount"]!.GetValue<decimal>());
        // An empty projection still writes its Earnings list as [], so that list starts out
        // non-null.
        Assert.Empty(earnings[1]!["HoldPayDetail"]!["Earnings"]!.AsArray());

        // The name values are empty objects and only their language keys are checked, so Name and
        // NameInPayslip on Benefit and Insurance must be read as collections keyed by language.
        var received = JsonSerializer.Deserialize<PayrollDto>("""
            {"Benefits":[{"Benefit":{"Name":{"en":{}},"NameInPayslip":{"ar":{}},"ShortCode":"CAR"}}],
             "SocialInsurance":[{"Insurance":{"Name":{"en":{}},"NameInPayslip":{"ar":{}},"ShortCode":"GOSI"}}]}
            """)!;
        var benefit = received.Benefits.Single().Benefit;
        var insurance = received.SocialInsurance.Single().Insurance;
        Assert.Equal(("CAR", "en", "ar"), (benefit.ShortCode, benefit.Name.Keys.Single(), benefit.NameInPayslip.Keys.Single()));
        Assert.Equal(("GOSI", "en", "ar"), (insurance.ShortCode, insurance.Name.Keys.Single(), insurance.NameInPayslip.Keys.Single()));
    }

    /// <summary>
    /// Round-trips four event messages and checks that both the shared header and the message
    /// bodies survive, and that absent keys leave default values.
    /// </summary>
    [Fact]
    public void Job6_Messages_KeepHeaderAndBodyThroughJson()
    {
        var companyId = Guid.NewGuid();
        var ledgerIds = new List<Guid> { Guid.NewGuid(), Guid.NewGuid() };
        // All four messages are typed as IMessageHeader, so one loop can set the shared header and
        // one loop can compare it.
        IMessageHeader[] messages =
        [
            new ALSRollbackEto { ApplicationId = Guid.NewGuid(), CompanyId = companyId, LeaveTypeId = Guid.NewGuid(), LeavePeriod = new DateDuo() },
            new ALSUpdateEto { ApplicationId = Guid.NewGuid(), CompanyId = companyId },
            new AttDataConfirmSyncEto { IsResync = true, IsCompleted = true, CompanyId = companyId, PayrunId = Guid.NewGuid() },
            new LeaveEncashmentPaymentStatusUpdatedEto
            {
                CompanyId = companyId, UpdatedOn = new DateTime(2026, 3, 1), LeaveEncashmentIds = ledgerIds,
                LeaveEncashmentId = ledgerIds[0], PaymentDetails = new BankAndChequePayDetail_V1Dto { AmountPaid = 640m, ChequeNo = "000123" },
            },
        ];
        // Gives each message distinct header values. The casts produce enum values whether or not
        // the enum names them; for example, message 2 gets AppService 3, EventType 9 and 08:02
        // UTC.
        for (var i = 0; i < messages.Length; i++)
        {
            messages[i].TenantId = Guid.NewGuid();
            messages[i].MessageId = Guid.NewGuid();
            messages[i].AppService = (AppServiceEnum)(i + 1);
            messages[i].EventType = (MessageEventTypeEnum)(i + 7);
            messages[i].MessageDateTime = new DateTime(2026, 12, 1, 8, i, 0, DateTimeKind.Utc);
        }

        var receivedMessages = new List<IMessageHeader>();
        foreach (var sent in messages)
        {
            // Serializing with the runtime type rather than IMessageHeader writes the body members
            // too; with the interface type, only the header would be written.
            var json = JsonSerializer.Serialize(sent, sent.GetType());
            // Reading also uses the concrete type, since an interface can't be constructed.
            var received = (IMessageHeader)JsonSerializer.Deserialize(json, sent.GetType())!;

            Assert.Equal((sent.TenantId, sent.MessageId, sent.AppService, sent.EventType, sent.MessageDateTime),
                (received.TenantId, received.MessageId, received.AppService, received.EventType, received.MessageDateTime));
            // Writing the received message again must give the same JSON, so nothing is lost or
            // changed on the way in.
            Assert.Equal(json, JsonSerializer.Serialize(received, sent.GetType()));
            receivedMessages.Add(received);
        }
        // Index 3 is the payment-status message; its id list and nested cheque detail must survive
        // the round trip.
        var payment = (LeaveEncashmentPaymentStatusUpdatedEto)receivedMessages[3];
        Assert.Equal(ledgerIds, payment.LeaveEncashmentIds);
        Assert.Equal("000123", payment.PaymentDetails.ChequeNo);

        // Keys missing from the JSON leave both booleans false and, below, LeaveEncashmentId at
        // Guid.Empty.
        var sync = JsonSerializer.Deserialize<AttDataConfirmSyncEto>("""{"CompanyId":"00000000-0000-0000-0000-000000000001"}""")!;
        Assert.False(sync.IsResync);
        Assert.False(sync.IsCompleted);
        Assert.Equal(Guid.Empty, JsonSerializer.Deserialize<LeaveEncashmentPaymentStatusUpdatedEto>("{}")!.LeaveEncashmentId);
    }

    /// <summary>
    /// Reads the V1 ledger requests with and without the source keys, to show where their defaults
    /// apply.
    /// </summary>
    [Fact]
    public void Job7_V1IngestRequests_KeepTheirDefaultsWhenKeysAreMissing()
    {
        // PaymentType, SourceService and SourceModule are all absent, so the DTO's own defaults
        // apply: Leave_Encashment, LeaveSvc and LeavePaymentApplication.
        var missing = JsonSerializer.Deserialize<CreateLeaveEncashmentLedgerV1RequestDto>("""{"DurationApplied":2}""")!;
        Assert.Equal((LeavePaymentTypeEnum.Leave_Encashment, "LeaveSvc", "LeavePaymentApplication"),
            (missing.PaymentType, missing.SourceService, missing.SourceModule));
        // The ADW request has a different default: Additional_Working_Day.
        Assert.Equal(LeavePaymentTypeEnum.Additional_Working_Day, JsonSerializer.Deserialize<CreateAdwLedgerV1RequestDto>("{}")!.PaymentType);

        // Values that are sent replace the defaults; PaymentType 1 is Additional_Working_Day, the
        // enum's second member.
        var given = JsonSerializer.Deserialize<CreateLeaveEncashmentLedgerV1RequestDto>(
            """{"PaymentType":1,"SourceService":"HrSvc","SourceModule":"Settlement"}""")!;
        Assert.Equal((LeavePaymentTypeEnum.Additional_Working_Day, "HrSvc", "Settlement"),
            (given.PaymentType, given.SourceService, given.SourceModule));
        // An explicit 0 replaces the ADW default with Leave_Encashment, so a default applies only
        // when the key is missing, not when the value is zero.
        Assert.Equal(LeavePaymentTypeEnum.Leave_Encashment, JsonSerializer.Deserialize<CreateAdwLedgerV1RequestDto>("""{"PaymentType":0}""")!.PaymentType);
    }
}
