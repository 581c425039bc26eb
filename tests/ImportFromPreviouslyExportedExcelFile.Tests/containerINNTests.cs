/*
 * Checks containerINN lookups and Core.strParceDate against a static list of ten INN/KPP entries
 * that every test shares. The tests expect containsINN to take a dd.MM.yyyy date and a mode
 * string: "true" in any case compares by end year, "false" by exact end date, and an entry without
 * an end date matches any date.
 */
using System;
using System.Runtime.Loader;
using RENBERIO.B2Next.Client.Connecors.ImportFromPreviouslyExportedExcelFile;
using RENBERIO.B2Next.Client.Connectors.Common;
using RENBERIO.B2Next.Core;
using Xunit;

namespace ImportFromPreviouslyExportedExcelFile.Tests
{
    /// <summary>
    /// One class, so that no test runs in parallel with another on the shared static list.
    /// </summary>
    public class containerINNTests
    {
        [Fact]
        public void ContainsInnMatchesAnEndedEntryInYearModeButNotInExactMode()
        {
            // The tests below treat 7744000912's end date as 30.09.2023. Year mode accepts
            // 15.12.2023 because it falls in 2023, while exact mode rejects it because it comes
            // after the end date.
            Assert.True(containerINN.containsINN("7744000912", "15.12.2023", "true"));
            Assert.False(containerINN.containsINN("7744000912", "15.12.2023", "false"));
        }

        [Fact]
        public void ContainsInnKppMatchesOnlyAPairOfOneEntryAlsoAsTheFirstCheck()
        {
            Assert.True(containerINN.containsINNKPP("7725088527", "772501001"));
            // The KPP must belong to the same entry as the INN, so this KPP with the same INN is
            // expected to fail.
            Assert.False(containerINN.containsINNKPP("7725088527", "997950001"));

            // Loaded afresh, the assemblies stand for a new process whose list nothing has filled yet.
            var fresh = new AssemblyLoadContext("fresh", true);
            fresh.LoadFromAssemblyPath(typeof(InnKpp).Assembly.Location);
            fresh.LoadFromAssemblyPath(typeof(Core).Assembly.Location);
            var check = fresh.LoadFromAssemblyPath(typeof(containerINN).Assembly.Location)
                .GetType(typeof(containerINN).FullName).GetMethod("containsINNKPP");
            // The call runs by reflection on the freshly loaded copy, so it checks a static list
            // that no earlier call has filled.
            Assert.True((bool)check.Invoke(null, new object[] { "7725088527", "772501001" }));
            fresh.Unload();
        }

        [Fact]
        public void GetAllInnsIsTheLiveListOfTheTenEntries()
        {
            var inns = new containerINN().getAllInns();
            // Adding an entry and then finding it with containsINNKPP shows that getAllInns
            // returns the list itself.
            Assert.Equal(10, inns.Count);
            var added = new InnKpp() { INN = "1234567890", KPP = "123401001", Name = "Added", lastDate = null };
            inns.Add(added);
            try
            {
                Assert.True(containerINN.containsINNKPP("1234567890", "123401001"));
            }
            finally
            {
                // Removing the entry in finally restores the ten entries even if the assert fails.
                inns.Remove(added);
            }
        }

        [Fact]
        public void StrParceDateReadsDdMmYyyyOnly()
        {
            Assert.Equal(new DateTime(2023, 12, 15), Core.strParceDate("15.12.2023"));
            Assert.Throws<FormatException>(() => Core.strParceDate("2023-12-15"));
        }

        [Fact]
        public void EntryWithNoEndDateMatchesAnyDate()
        {
            // Because 7725088527 has no end date, even 01.01.2100 matches in exact mode.
            Assert.True(containerINN.containsINN("7725088527", "01.01.2100", "false"));
        }

        [Fact]
        public void ExactModeMatchesOnTheEndDateAndNotADayAfter()
        {
            // The end date itself matches, but the next day does not.
            Assert.True(containerINN.containsINN("7744000912", "30.09.2023", "false"));
            Assert.False(containerINN.containsINN("7744000912", "01.10.2023", "false"));
        }

        [Fact]
        public void YearModeIsTurnedOnByTrueInAnyCaseAndEndsWithTheEndYear()
        {
            Assert.True(containerINN.containsINN("7744000912", "31.12.2023", "TRUE"));
            // 2024 lies past the end year 2023.
            Assert.False(containerINN.containsINN("7744000912", "01.01.2024", "TRUE"));
        }

        [Fact]
        public void InnNotOnTheListNeverMatches()
        {
            Assert.False(containerINN.containsINN("0000000000", "01.01.2000", "true"));
        }

        [Fact]
        public void CheckGivenADateNotInDdMmYyyyThrowsFormatException()
        {
            Assert.Throws<FormatException>(() => containerINN.containsINN("7725088527", "15/12/2023", "false"));
        }
    }
}
