using System;
using System.Collections.Generic;
using Volo.Abp.Application.Dtos;
using ZENVELIX.Common.Objects.Shared;

namespace ZENVELIX.CompBenefitsSvc.Perquisites
{
    /// <summary>
    /// Name, NameInPayslip and ShortCode have public setters, so a serializer fills them when a
    /// payroll record is read back.
    /// </summary>
    public class PerquisiteBaseDto : EntityDto<Guid>
    {
        public Dictionary<string, NameProperty> Name { get; set; }
       
        public Dictionary<string, NameProperty> NameInPayslip { get; set; }
       
        public string ShortCode { get; set; }

    
       
      
    }
}
