using System;

namespace RENBERIO.B2Next.Core
{
    /// <summary>
    /// One entry of the INN/KPP list; lastDate is null when the entry has no end date.
    /// </summary>
    public class InnKpp
    {
        public string INN { get; set; }
        public string KPP { get; set; }
        public string Name { get; set; }
        public DateTime? lastDate { get; set; }
    }
}
