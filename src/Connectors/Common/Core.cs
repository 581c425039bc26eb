/*
 * Keeps one static entry list shared by every subclass. It answers lookups by INN with a date
 * cutoff, or by an exact INN and KPP pair; getAllInns hands back that same list instance.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using RENBERIO.B2Next.Core;
namespace RENBERIO.B2Next.Client.Connectors.Common
{
        public abstract class Core
	{
        protected static readonly List<InnKpp> INNs;
        public List<InnKpp> getAllInns()
        {
            return INNs; 
        }
        static Core()
        {
            INNs = new List<InnKpp>();
        }

        public static bool containsINN(string inn, string lastDate, string checkYearOnly)
        {
            DateTime? dt = strParceDate(lastDate);
            bool yearOnly = "true".Equals(checkYearOnly.ToLower());
            // A Y of 0 selects full-date comparison, because a parsed year is never 0. With
            // yearOnly, a stored year of Y or later passes.
            int Y = yearOnly ? dt.Value.Year : 0;
            return INNs.Where(w => inn.Equals(w.INN)).Where(
                            a => a.lastDate.HasValue ? (Y>0 ? (a.lastDate.Value.Year >= Y) : (a.lastDate >= dt)) : true).Any();
        }
        public static bool containsINNKPP(string inn, string kpp)
        {
            return INNs.Any(a => inn == a.INN && kpp==a.KPP);
        }

        public static DateTime? strParceDate(string strDate)
        {
            return DateTime.ParseExact(strDate,"dd.MM.yyyy", B2Culture.ClientCulture);
        }
    }
}
