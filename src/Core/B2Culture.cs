/*
 * Provides one static read-only ru-RU CultureInfo shared by every caller.
 */
using System.Globalization;

namespace RENBERIO.B2Next.Core
{
    public static class B2Culture
    {
        public static readonly CultureInfo ClientCulture = new CultureInfo("ru-RU");
    }
}
