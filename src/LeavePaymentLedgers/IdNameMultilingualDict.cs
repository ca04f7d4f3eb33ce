/*
 * Holds an entity Guid alongside a string-keyed dictionary of name strings, with constructors that
 * start Name non-null.
 */
using System;
using System.Collections.Generic;

namespace ZENVELIX.CompBenefitsSvc.LeavePaymentLedgers
{
    /// <summary>
    /// 多语言 General Dict DTO
    /// </summary>
    public class IdNameMultilingualDict
    {
        public Guid EntityId { get; set; }
        public Dictionary<string, string> Name { get; set; }

        public IdNameMultilingualDict()
        {
            Name = new Dictionary<string, string>();
        }

        public IdNameMultilingualDict(Guid entityId, Dictionary<string, string> name)
        {
            EntityId = entityId;
            // A null argument becomes an empty dictionary, so callers can read Name without null
            // checks.
            Name = name ?? new Dictionary<string, string>();
        }
    }
}
