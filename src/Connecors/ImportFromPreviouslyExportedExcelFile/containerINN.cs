/*
 * Fills the entry list shared through the abstract base with a fixed set of records, and exposes
 * the base class's two lookups through static wrappers. The records are added by the static
 * constructor, so they exist only after containerINN is first touched. Calling the lookups through
 * this class makes sure that has happened; calling them directly on the base does not.
 */
using System.Collections.Generic;
using RENBERIO.B2Next.Core;
using RENBERIO.B2Next.Client.Connectors.Common;


namespace RENBERIO.B2Next.Client.Connecors.ImportFromPreviouslyExportedExcelFile
{
    using Core = RENBERIO.B2Next.Client.Connectors.Common.Core;

    /// <summary>
    /// Sealed, with no instance state of its own; it works through its static constructor and
    /// static wrappers.
    /// </summary>
    public sealed class containerINN : Core
    {
        /// <summary>
        /// Runs once, before the first use of containerINN. Reading the inherited INNs field first
        /// runs Core's static constructor, so the list already exists when AddRange is called.
        /// </summary>
        static containerINN()
        {
            // Entries whose lastDate is null match containsINN for any requested date. The other
            // entries are parsed as dd.MM.yyyy strings, and a malformed one would make the type
            // initializer throw, leaving containerINN unusable.
            INNs.AddRange(new InnKpp[]
            {
                new InnKpp()
                {
                    INN ="9900000000",
                    KPP ="990000000",
                    Name ="ТЕСТОВЫЙ",
                    lastDate = null
                },
                new InnKpp()
                {
                    INN ="7725088527",
                    KPP ="772501001",
                    Name ="Компания \"Альфа\"",
                    lastDate = null
                },
                new InnKpp()
                {
                    INN = "7750005588",
                    KPP = "997950001",
                    Name = "Компания Бета",
                    lastDate = strParceDate("31.12.2023"),
                },
                new InnKpp()
                {
                    INN = "7744000912",
                    KPP = "997950001",
                    Name =  "Компания \"Гамма\"",
                    lastDate = strParceDate("30.09.2023")
                },
                new InnKpp()
                {
                    INN = "7705042179",
                    KPP = "770501001",
                    Name =  "Компания \"Дельта\"",
                    lastDate = strParceDate("31.12.2023")
                },
                new InnKpp()
                {
                    INN = "7744000302",
                    KPP = "770401001",
                    Name =  "\"Компания Эпсилон\"",
                    lastDate = strParceDate("30.06.2024")
                },
                new InnKpp()
                {
                    INN = "7702235133",
                    KPP = "997950001",
                    Name =  "Компания Дзета",
                    lastDate = strParceDate("31.03.2024")
                },
                new InnKpp()
                {
                    INN = "7706092528",
                    KPP = "997950001",
                    Name =  "Компания \"Эта\"",
                    lastDate = strParceDate("30.09.2024")
                },
                new InnKpp()
                {
                    INN = "7735057951",
                    KPP = "997950001",
                    Name =  "Компания \"Тета\"",
                    lastDate = strParceDate("30.09.2024")
                },
                new InnKpp()
                {
                    INN = "7702070139",
                    KPP = "997950001",
                    Name =  "Компания \"Йота\"",
                    lastDate = strParceDate("30.09.2024")
                },
            });
        }

        /// <summary>
        /// Calling through this wrapper runs the static constructor first, so the lookup sees the
        /// records above.
        /// </summary>
        public static bool containsINN(string inn, string lastDate, string checkYearOnly)
        {
            return Core.containsINN(inn, lastDate, checkYearOnly);
        }

        public static bool containsINNKPP(string inn, string kpp)
        {
            return Core.containsINNKPP(inn, kpp);
        }
    }
}
