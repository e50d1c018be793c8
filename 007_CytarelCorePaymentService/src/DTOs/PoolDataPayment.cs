using System;
using System.Collections.Generic;
using System.Text;
using Cytarel.Center.Entities;
using Cytarel.Center.Entities.Enums;
using Cytarel.Core.FacturX.Models.V1.Model;
using Cytarel.Core.Payment.BO.Model;
using Newtonsoft.Json;

namespace Cytarel.Core.Payment.Service.DTOs
{
    /// <summary>
    /// A pooled payment document with its decoded data (TypedObjectFieldAsBytes, JSON) and view rows.
    /// </summary>
    public class PoolDataPayment : PoolDataBase, IPoolDataPayment
    {
        public List<ViewDataPayment> ViewData { get; set; }

        /// <summary>
        /// The Factur-X or ESR invoice data of a Factur-X record; null for any other record.
        /// </summary>
        public RechnungsInformation GetBillFactuX()
        {
            if ((ServiceSubType != DataSubTypes.FacturXESR && ServiceSubType != DataSubTypes.FacturXNoESR)
                || TypedObjectFieldAsBytes == null)
            {
                return null;
            }
            return JsonConvert.DeserializeObject<RechnungsInformation>(Encoding.UTF8.GetString(TypedObjectFieldAsBytes));
        }
    }
}
