/*
 * Declares a console entry point whose Main accepts arguments and does nothing.
 */
namespace RENBERIO.B2Next.Client.Connecors.ImportFromPreviouslyExportedExcelFile
{
    class Program
    {
        static void Main(string[] args)
        {
        }
    }
}
