namespace LocalizeExample
{
    using System;
    using LocalizeLib;

    /// <summary>
    /// Reads the texts of the given IDs from one sheet, as a COM or .NET caller does
    /// </summary>
    public static class Program
    {
        public static int Main(string[] args)
        {
            if (args.Length < 5)
            {
                Console.Error.WriteLine("usage: LocalizeExample <workbook.xlsx> <sheet> <language> <country> <ID>...");
                return 1;
            }

            CoLocalize localize = new CoLocalize();
            localize.LoadSheet(args[0], args[1], args[2], args[3]);

            for (int i = 4; i < args.Length; i++)
            {
                Console.WriteLine(args[i] + " = " + localize.GetLocalizeText(args[i]));
            }
            return 0;
        }
    }
}
