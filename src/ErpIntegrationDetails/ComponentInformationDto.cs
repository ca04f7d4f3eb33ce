/*
 * Pairs an earning's base fields with the type record that the earning belongs to.
 */
using System;
using ZENVELIX.CompBenefitsSvc.Base;
using ZENVELIX.CompBenefitsSvc.Earnings;

namespace ZENVELIX.CompBenefitsSvc.ErpIntegrationDetails
{
    public class ComponentInformationDto:EarningBaseDto
    {
        public TypeBaseDto Type {  get; set; }      
    }
}
