/*
 * Form model shared by the create and edit client modals; AutoMapper copies it to and from the
 * client DTOs by matching property names.
 */
using System.ComponentModel.DataAnnotations;
using Volo.Abp.AspNetCore.Mvc.UI.Bootstrap.TagHelpers.Form;

namespace Zalvotia.Ics.MixingPile.Web.Pages.MixingPile.Clients.MixingPileClient.ViewModels
{
    public class CreateEditMixingPileClientViewModel
    {
        /// <summary>
        /// Display names are localization keys looked up in MixingPileResource, not literal labels.
        /// </summary>
        [Display(Name = "MixingPileClientCode")]
        public string Code { get; set; }
        [Display(Name = "MixingPileClientName")]
        public string Name { get; set; }
        [Display(Name = "MixingPileClientMinAverageDown")]
        public float MinAverageDown { get; set; }
        [Display(Name = "MixingPileClientMaxAverageDown")]
        public float MaxAverageDown { get; set; }
        [Display(Name = "MixingPileClientMinAverageAshquantity")]
        public float MinAverageAshquantity { get; set; }
        [Display(Name = "MixingPileClientMaxVertical")]
        public float MaxVertical { get; set; }
        [Display(Name = "MixingPileClientMaxWaterCementRatio")]
        public float MaxWaterCementRatio { get; set; }

        /// <summary>
        /// TextArea makes ABP's form tag helpers render Remark as a three-row multiline box.
        /// </summary>
        [TextArea(Rows = 3)]
        [Display(Name = "MixingPileClientRemark")]
        public string Remark { get; set; }
    }
}
