/*
 * Carries an ISO2Code string and a string-keyed CountryName dictionary; CountryName has no
 * initializer, so it starts null.
 */
using System.Collections.Generic;

namespace ZENVELIX.CompBenefitsSvc.LeavePaymentLedgers
{
    public class NationalitObj
    {
        public string ISO2Code { get; set; }
        public Dictionary<string, string> CountryName { get; set; }
    }
}
