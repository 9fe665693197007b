using System;

namespace LandeRen.Foundation.Common
{
    /// <summary>
    /// The identifier of a tenant.
    /// </summary>
    public class TenantId
    {

        public TenantId(string id)
        {
            // The id is stored as given; null is not rejected here.
            this.Id = id;
        }

        public String Id { get; }
    }
}
