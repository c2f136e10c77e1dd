/*
 * Groups the district, province, sub-district and post records that together describe one address
 * location.
 */
using eTaxGo.Domain.Core.Models;

namespace eTaxGo.Core.Domain.Models
{
    public class AddressDetailsModel
    {
        public District District { get; set; }
        public Province Province { get; set; }
        public SubDistrict SubDistrict { get; set; }
        public Post Post { get; set; }
    }
}
