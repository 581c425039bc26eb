#:project ../src/Connecors/ImportFromPreviouslyExportedExcelFile/ImportFromPreviouslyExportedExcelFile.csproj
using System;
using RENBERIO.B2Next.Client.Connecors.ImportFromPreviouslyExportedExcelFile;

// Usage: dotnet run examples/CheckInn.cs -- INN KPP DATE YEARONLY
Console.WriteLine(containerINN.containsINN(args[0], args[2], args[3]));
Console.WriteLine(containerINN.containsINNKPP(args[0], args[1]));
