/*
 * Checks how MongoDB's BSON serializer stores the additional-working-days slab, its component
 * breakup and the leave payment actor. Members left null must be absent from the document, members
 * that are set must be written with their values, and an element that no class member maps must
 * not stop a stored document from being read back. The static constructor registers a Guid
 * serializer once before any test in the class runs.
 */
using MongoDB.Bson;
using MongoDB.Bson.Serialization;
using MongoDB.Bson.Serialization.Serializers;
using ZENVELIX.CompBenefitsSvc.AdditionalWorkingDays;
using ZENVELIX.CompBenefitsSvc.LeavePaymentLedgers;

namespace ZENVELIX.CompBenefitsSvc.Tests;

public class BsonContractTests
{
    /// <summary>
    /// TryRegisterSerializer keeps any Guid serializer already registered instead of throwing, so
    /// this is harmless if another caller registered one first; the EarningTypeId Guids in the
    /// breakup are written with the standard representation set here.
    /// </summary>
    static BsonContractTests()
    {
        // The Guid registration that any Mongo caller of these shapes makes.
        BsonSerializer.TryRegisterSerializer(new GuidSerializer(GuidRepresentation.Standard));
    }

    /// <summary>
    /// Covers both directions: objects written to BSON documents, and one stored document read back
    /// into its DTO.
    /// </summary>
    [Fact]
    public void Job5_StoredShapes_DropNullsAndIgnoreExtraElements()
    {
        // With only MonthYear and NoOfDays set, the four optional members must be missing from the
        // document, not stored as BSON null, while NoOfDays is written.
        var empty = new AdditionalWorkingDaysMonthSlabDto { MonthYear = new DateTime(2026, 5, 1, 0, 0, 0, DateTimeKind.Utc), NoOfDays = 4 }.ToBsonDocument();
        Assert.DoesNotContain(empty.Names, name => name is "FlatAmount" or "PercentageOfBasic" or "SubscriptionAmount" or "ComponentBreakup");
        Assert.Contains("NoOfDays", empty.Names);

        // Two breakup entries, the first with an EarningTypeId and the second with a TypeCode,
        // show that the array keeps both entries in the order given.
        var slab = new AdditionalWorkingDaysMonthSlabDto
        {
            FlatAmount = 110m, PercentageOfBasic = 20m, SubscriptionAmount = 12m,
            ComponentBreakup = [new() { EarningTypeId = Guid.NewGuid(), AmountPayable = 150m }, new() { TypeCode = "HRA", AmountPayable = 80m }],
        }.ToBsonDocument();
        Assert.Equal(110m, slab["FlatAmount"].ToDecimal());
        Assert.Equal(20m, slab["PercentageOfBasic"].ToDecimal());
        Assert.Equal(12m, slab["SubscriptionAmount"].ToDecimal());
        Assert.Equal(2, slab["ComponentBreakup"].AsBsonArray.Count);

        // Adds an element that no member maps to the second breakup entry (TypeCode HRA, 80).
        // Reading must still succeed and keep the mapped values, so extra elements written by
        // other writers are ignored.
        var stored = slab["ComponentBreakup"][1].AsBsonDocument.Add("RetiredField", "kept by an older writer");
        var breakup = BsonSerializer.Deserialize<AdditionalWorkingDaysComponentBreakupDto>(stored);
        Assert.Equal(("HRA", 80m), (breakup.TypeCode, breakup.AmountPayable));

        // While Remarks is null it is left out; once it is set it is written as a string, so
        // whether it is omitted depends on its value, not on the member.
        var actor = new LeavePaymentActorObj { LoginId = Guid.NewGuid(), LoginName = "hr.admin" };
        Assert.DoesNotContain("Remarks", actor.ToBsonDocument().Names);
        actor.Remarks = "Approved on behalf";
        Assert.Equal("Approved on behalf", actor.ToBsonDocument()["Remarks"].AsString);
    }
}
