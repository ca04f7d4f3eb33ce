using System;
using System.Collections.Generic;
using Volo.Abp.Application.Dtos;
using ZENVELIX.Common.Objects.Shared;

namespace ZENVELIX.CompBenefitsSvc.Perquisites
{
    /// <summary>
    /// Name, NameInPayslip and ShortCode have private setters, so callers cannot assign them, and a
    /// serializer fills them only if it can reach private setters.
    /// </summary>
    public class PerquisiteBaseDto : EntityDto<Guid>
    {
        public Dictionary<string, NameProperty> Name { get; private set; }
       
        public Dictionary<string, NameProperty> NameInPayslip { get; private set; }
       
        public string ShortCode { get; private set; }

    
       
      
    }
}
