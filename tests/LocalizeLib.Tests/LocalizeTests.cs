/*
 * xUnit tests that build workbooks with TestWorkbook and check how CoLocalize, AbStrLocalizer,
 * LiteralLocalizer and Excelsheet read them. Each test writes its own file under a new temporary
 * folder, so tests share no files. A sheet laid out by Layout gets language and country headers
 * from column E and IDs in column D from row 5. With Languages and Countries, column E is ja/JP, F
 * is en with no country cell, and G is de/DE.
 */
namespace LocalizeLib.Tests
{
    using System;
    using System.Globalization;
    using System.IO;
    using LocalizeLib;
    using NorreRa.Localize;
    using DocumentFormat.OpenXml.Spreadsheet;
    using Xunit;

    public class LocalizeTests
    {
        /// <summary>
        /// Text the localizers return for an ID they did not read, as the asserts below expect.
        /// </summary>
        private const string Undefined = "[Undefined character]";

        private static readonly string[] Languages = { "ja", "en", "de" };
        /// <summary>
        /// The null leaves the country cell of the "en" column empty, because Write skips null
        /// cells.
        /// </summary>
        private static readonly string[] Countries = { "JP", null, "DE" };

        //- CoLocalize over two sheets, as a COM caller uses it
        [Fact]
        public void CoLocalizeReadsTheColumnAndSearchesSheetsInLoadOrder()
        {
            string path = TestWorkbook.Write(TestWorkbook.NewPath(),
                ("Message", TestWorkbook.Layout(Languages, Countries,
                    new[] { "HELLO", "こんにちは", "Hello", "Hallo" },
                    new[] { "BYE", "さようなら", "Bye", "Tschüss" })),
                ("Extra", TestWorkbook.Layout(Languages, Countries,
                    new[] { "HELLO", "やあ", "Hi", "Servus" },
                    new[] { "YES", "はい", "Yes", "Ja" })));
            CoLocalize localize = new CoLocalize();
            // Before any LoadSheet the result is the empty string, not Undefined.
            Assert.Equal("", localize.GetLocalizeText("HELLO"));

            Assert.True(localize.LoadSheet(path, "Message", "de", "DE"));
            Assert.True(localize.LoadSheet(path, "Extra", "de", "DE"));

            // HELLO is in both sheets, and the text from "Message", loaded first, wins over
            // "Servus" from "Extra".
            Assert.Equal("Hallo", localize.GetLocalizeText("HELLO"));
            Assert.Equal("Tschüss", localize.GetLocalizeText("BYE"));
            Assert.Equal("Ja", localize.GetLocalizeText("YES"));
            Assert.Equal(Undefined, localize.GetLocalizeText("NONE"));
        }

        //- The "ja" column is read past single blank rows, and three blank rows end it
        [Fact]
        public void JapaneseReadingStepsOverBlankRows()
        {
            // With row(), an ID sits in column D and its Japanese text in column E.
            string[] row(string id) => new[] { id, id + "_ja" };
            string path = TestWorkbook.Write(TestWorkbook.NewPath(),
                ("Message", TestWorkbook.Layout(Languages, Countries,
                    row("A"), row("B"), null, row("C"), null, row("D"), null, row("E"), null, row("F"), row("G"),
                    null, null, null, row("H"))));
            CoLocalize localize = new CoLocalize();
            localize.LoadSheet(path, "Message", "ja", "JP");

            // A lands in row 5, so D is in row 10, E in row 12, G in row 15, and H in row 19,
            // after the blank rows 16 to 18.
            Assert.Equal("A_ja", localize.GetLocalizeText("A"));
            Assert.Equal("E_ja", localize.GetLocalizeText("E"));
            Assert.Equal("G_ja", localize.GetLocalizeText("G"));
            Assert.Equal(Undefined, localize.GetLocalizeText("H"));
        }

        //- A bare language column matches any country, an unknown language takes the last "en"
        //- column, and the other languages stop at the first blank ID
        [Fact]
        public void ColumnChoiceAndFallback()
        {
            // Column E is en/US, F is de with no country, and G is en/GB, while row 6 is left
            // blank before LATE in row 7.
            string path = TestWorkbook.Write(TestWorkbook.NewPath(),
                ("Message", TestWorkbook.Layout(new[] { "en", "de", "en" }, new[] { "US", null, "GB" },
                    new[] { "COLOR", "color", "Farbe", "colour" },
                    null,
                    new[] { "LATE", "late", "spät", "late" })));
            CoLocalize german = new CoLocalize();
            // "AT" appears in no header, so the match comes from column F, which has no country.
            german.LoadSheet(path, "Message", "de", "AT");
            CoLocalize french = new CoLocalize();
            french.LoadSheet(path, "Message", "fr", "FR");

            Assert.Equal("Farbe", german.GetLocalizeText("COLOR"));
            Assert.Equal("colour", french.GetLocalizeText("COLOR"));
            // LATE is in row 7, after the blank ID in row 6, so the German reading never gets to
            // it.
            Assert.Equal(Undefined, german.GetLocalizeText("LATE"));
        }

        //- A missing sheet leaves every ID undefined, with no exception
        [Fact]
        public void MissingSheetGivesUndefined()
        {
            string path = TestWorkbook.Write(TestWorkbook.NewPath(),
                ("Message", TestWorkbook.Layout(Languages, Countries, new[] { "HELLO", "こんにちは", "Hello", "Hallo" })));
            CoLocalize localize = new CoLocalize();

            // LoadSheet still returns true here.
            Assert.True(localize.LoadSheet(path, "NoSuchSheet", "de", "DE"));
            Assert.Equal(Undefined, localize.GetLocalizeText("HELLO"));
        }

        //- A duplicate ID makes setLocalizeID fail, and the IDs read before it stay
        [Fact]
        public void DuplicateIdFailsAndKeepsEarlierIds()
        {
            string path = TestWorkbook.Write(TestWorkbook.NewPath(),
                ("Message", TestWorkbook.Layout(Languages, Countries,
                    new[] { "ONE", "一", "one", "eins" },
                    new[] { "ONE", "一", "one", "eins" },
                    new[] { "TWO", "二", "two", "zwei" })));
            AbStrLocalizer localizer = new AbStrLocalizer();
            localizer.setLang("de", "DE");

            // ONE in row 6 repeats row 5, so reading stops there: TWO in row 7 is never stored.
            Assert.False(localizer.setLocalizeID(path, "Message"));
            Assert.Equal("eins", localizer.getString("ONE"));
            Assert.Equal(Undefined, localizer.getString("TWO"));
        }

        //- Rich-text runs give their text without the phonetic reading, and booleans TRUE or FALSE
        [Fact]
        public void CellTextOfRichTextAndBooleans()
        {
            // The phonetic run covers base characters 0 to 3, and only the two Run texts should
            // make up the cell text.
            SharedStringItem rich = new SharedStringItem(
                new Run(new RunProperties(new Bold()), new Text("東京")),
                new Run(new Text("都")),
                new PhoneticRun(new Text("トウキョウト")) { BaseTextStartIndex = 0, EndingBaseIndex = 3 });
            string path = TestWorkbook.Write(TestWorkbook.NewPath(),
                ("Sheet1", new[] { new object[] { rich, true, false } }));
            Excelsheet sheet = new Excelsheet();
            sheet.Load(path, "Sheet1");

            Assert.Equal("東京都", sheet.MultiLoad("A1"));
            Assert.Equal("東京都", sheet.JPLoad("A1"));
            // Write stores the booleans as "1" and "0", which come back as TRUE and FALSE.
            Assert.Equal("TRUE", sheet.MultiLoad("B1"));
            Assert.Equal("FALSE", sheet.MultiLoad("C1"));
            sheet.ExcelClose();
        }

        //- LiteralLocalizer reads sheet WebLiteral of the file getFilePath finds, in the UI culture
        [Fact]
        public void LiteralLocalizerFollowsUiCulture()
        {
            // The UI culture and current directory are process-wide, so both are saved here and
            // restored in finally for the other tests.
            CultureInfo culture = CultureInfo.CurrentUICulture;
            string directory = Directory.GetCurrentDirectory();
            try
            {
                Directory.SetCurrentDirectory(Path.GetDirectoryName(TestWorkbook.NewPath()));
                CultureInfo.CurrentUICulture = new CultureInfo("de-DE");
                TestWorkbook.Write(Path.GetFullPath("\\NorroviaLocalize.xlsx"),
                    ("WebLiteral", TestWorkbook.Layout(Languages, Countries, new[] { "OK", "了解", "OK", "Einverstanden" })));

                // The de-DE culture selects the "de"/"DE" column G.
                Assert.Equal("Einverstanden", new LiteralLocalizer().getString("OK"));
            }
            finally
            {
                CultureInfo.CurrentUICulture = culture;
                Directory.SetCurrentDirectory(directory);
            }
        }

        [Fact]
        public void ToAlphabetGivesColumnLetters()
        {
            // Columns count in base 26 with digits 1 to 26. For example, 52 is 1×26 + 26, giving
            // "AZ", and 703 is 1×676 + 1×26 + 1, giving "AAA".
            Assert.Equal("A", 1.ToAlphabet());
            Assert.Equal("Z", 26.ToAlphabet());
            Assert.Equal("AA", 27.ToAlphabet());
            Assert.Equal("AZ", 52.ToAlphabet());
            Assert.Equal("ZZ", 702.ToAlphabet());
            Assert.Equal("AAA", 703.ToAlphabet());
            // 16384 is the last column of an xlsx sheet.
            Assert.Equal("XFD", 16384.ToAlphabet());
            // Zero has no letters, so it gives the empty string.
            Assert.Equal("", 0.ToAlphabet());
        }
    }
}
