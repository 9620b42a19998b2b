/*
 * Loads translation tables from worksheets of an .xlsx workbook and returns the translated text
 * for an ID through a COM-visible class. CoLocalize keeps one MsgLocalizer per LoadSheet call.
 * Each MsgLocalizer sets its language codes with setLang and then reads its sheet through
 * setLocalizeID. setLocalizeID uses Excelsheet to pick a language column from the headers in rows
 * 2 and 3, then copies ID and text pairs from column D and that column into a hashtable.
 * GetLocalizeText asks the loaded sheets in load order and returns the first hit, and the
 * BuildInfo classes hold constant build and product strings.
 */
namespace LocalizeLib
{
    using System;
    using System.Collections.Generic;
    using System.Linq;
    using System.IO;
    using System.Reflection;
    using System.Globalization;
    using NorreRa.Localize;
    using System.Runtime.InteropServices;
    using Localize.BuildInfo;
    using DocumentFormat.OpenXml.Packaging;
    using DocumentFormat.OpenXml.Spreadsheet;

    #region 受け渡し用インターフェース定義
    /// <summary>
    /// Localize Interface
    /// </summary>
    [Guid("E08E47FE-3138-4260-A6A0-53B23B27D9AF")]
    [ComVisible(true)]
    public interface ILocalize
    {
        /**************************************************************************/
        //!< メンバ関数
        /**************************************************************************/
        //- IDで検索して文字列を返却する
        string GetLocalizeText(string strID);
        //- 翻訳ファイル（シート)を読み込む
        bool LoadSheet(string strPath, string strSheet, string strLanguage, string strCountry);
        /**************************************************************************/
    }
    #endregion

    #region 受け渡し用クラス定義
    /// <summary>
    /// Localize COM Class
    /// </summary>
    [Guid("CC2AFA22-C398-4c37-BB95-667F5D80F2E1")]
    [ComVisible(true)]
    [ClassInterface(ClassInterfaceType.None)]
    [ComDefaultInterface(typeof(ILocalize))]
    public class CoLocalize : ILocalize
    {
        //- Localize管理クラス
        private List<MsgLocalizer> SheetList = new List<MsgLocalizer>();

        /// <summary>
        /// IDで検索して文字列を返却する
        /// </summary>
        /// <param name="strID"></param>
        /// <returns></returns>
        public string GetLocalizeText(string strID)
        {
            // Stays empty when no sheet is loaded; otherwise it holds the last lookup result, so
            // an ID missing from every sheet returns the marker text that getString gives for
            // unknown IDs.
            string strRes = "";
            if (this.SheetList == null) return "";

            // Sheets are searched in the order they were loaded, so an ID present in two sheets
            // resolves to the text of the earlier one.
            for (int i = 0; i < SheetList.Count(); ++i)
            {
                //- 翻訳IDで検索して、あれば終了
                strRes = SheetList[i].getString(strID);
                // The marker compared here must match the literal that getString returns for a
                // missing key; any other text, including an empty string, counts as a hit.
                if ("[Undefined character]" != strRes) break;
            }
            return strRes;
        }

        /// <summary>
        /// 翻訳ファイル（シート)を読み込む
        /// </summary>
        /// <param name="strPath"></param>
        /// <param name="strSheet"></param>
        /// <param name="strLanguage"></param>
        /// <param name="strCountry"></param>
        /// <returns></returns>
        public bool LoadSheet(string strPath, string strSheet, string strLanguage, string strCountry)
        {
            // The sheet is read inside the constructor, and the object is added even if that read
            // failed, in which case every lookup on it gives the missing-key marker.
            MsgLocalizer objSheet = new MsgLocalizer(strPath, strSheet, strLanguage, strCountry);
            if (this.SheetList == null) return false;
            this.SheetList.Add(objSheet);
            return true;
        }

    }
    #endregion
}

namespace NorreRa.Localize
{
    using System;
    using System.Collections;
    using System.Collections.Generic;
    using System.Linq;
    using System.IO;
    using System.Reflection;
    using System.Globalization;
    using DocumentFormat.OpenXml.Packaging;
    using DocumentFormat.OpenXml.Spreadsheet;
    using System.Runtime.InteropServices;

    /// <summary>
    /// alphabet クラスの定義
    /// </summary>
    public static class alphabet
    {
        //- int型からアルファベットに変換
        public static string ToAlphabet(this int self)
        {
            // Zero and negative numbers have no column letters and give an empty string.
            if (self <= 0)
            {
                return "";
            }
            //Aを1とする
            var rem = self % 26; //余り
            // A remainder of 0 stands for Z, not for a zero digit, because column letters count
            // from A=1 with no zero, so 26 gives "Z" and 27 gives "AA".
            rem = rem == 0 ? 26 : rem;
            var c = ((char)(rem + 64)).ToString(); // 65:A , 64は足りない
            // Trace for 3: rem is 3, code 67 is "C", and since self equals rem the recursion stops
            // here.
            if (self == rem) // 終点 
            {
                return c;
            }
            else
            {
                // Trace for 28: rem is 2 ("B"), div is (28-2)/26 = 1, which recurses to "A",
                // giving "AB"; for 52, rem becomes 26 ("Z"), div is 1, giving "AZ".
                var div = (self - rem) / 26; // 商
                return div.ToAlphabet() + c; // 周りは上の文字で決定する
            }
        }

        private static void ForEach<T>(this IEnumerable<T> src, Action<T> action)
        {
            foreach (T t in src) { action(t); }
        }
    }

    /// <summary>
    /// Localizer Abstract Class
    /// </summary>
    public class AbStrLocalizer
    {
        #region  ** プライベートフィールド **

        /// <summary>
        /// Full tag such as "ja-JP", compared with the row 2 and row 3 headers joined by a hyphen
        /// when row 3 names a region.
        /// </summary>
        private string langID; //- 言語ID

        /// <summary>
        /// Two-letter language code matched against row 2 of the sheet when the translation column
        /// is chosen.
        /// </summary>
        private string twoLangID;

        /// <summary>
        /// Maps the ID text from column D to the translated cell text; Hashtable.Add throws on a
        /// duplicate ID, and that ends the read in setLocalizeID.
        /// </summary>
        private Hashtable msgKey;

        #endregion
        #region  ** コンストラクタ **

        /// <summary>
        /// Starts with empty codes and an empty table, so getString gives the missing-key marker
        /// for any ID until setLocalizeID has filled it.
        /// </summary>
        public AbStrLocalizer()
        {
            langID = "";
            twoLangID = "";

            msgKey = new Hashtable();

            msgKey.Clear();
        }

        #endregion
        #region  ** メソッド **
        /// <summary>
        /// ロケール情報を取得する。
        /// </summary>
        public void getLang()
        {
            // Both codes are taken from the thread's current UI culture, for example "ja-JP" and
            // "ja".
            CultureInfo ci = CultureInfo.CurrentUICulture;
            langID = ci.Name; // プロパティ langIDを更新

            twoLangID = ci.TwoLetterISOLanguageName;  // プロパティ twoLangIDを更新
        }

        /// <summary>
        /// ロケール情報を設定する
        /// </summary>
        /// <param name="strLanguage">言語コードISO 639-1 例「ja」</param>
        /// <param name="strCulture">国コード例「JP」・・結合すると 「ja-JP」</param>
        public void setLang(string strLanguage, string strCulture)
        {
            // The current UI culture is used only when no language is given.
            CultureInfo ci = CultureInfo.CurrentUICulture;

            // An empty language ignores strCulture and behaves like getLang.
            if ("" == strLanguage)
            {
                langID = ci.Name;

                twoLangID = ci.TwoLetterISOLanguageName;
                return;
            }

            // Only the code "jp" is mapped to "ja-JP", and its two-letter code becomes "ja", so
            // the column scan looks for a "ja" header in row 2.
            if ("jp" == strLanguage)
            {
                langID = "ja-JP";
                strLanguage = "ja";
            }
            else
            {
                // For example, "en" with "US" gives langID "en-US" and twoLangID "en"; with an
                // empty country, langID is just "en".
                if ("" == strCulture)
                {
                    langID = strLanguage;
                }
                else
                {
                    langID = strLanguage + "-" + strCulture;
                }
            }

            twoLangID = strLanguage;  // プロパティ twoLangIDを更新
        }

        //--------------------------------　言語対応メッセージファイル格納パス設定　-----------------------------------
        /// <summary>
        /// 言語対応メッセージファイル格納パスを返却する
        /// </summary>
        /// <returns>言語対応メッセージファイル格納パス</returns>
        public string getLocalizeFolderPath()
        {
            return null;
        }


        /// <summary>
        /// 言語対応メッセージファイルのフルパスを返却
        /// </summary>
        /// <returns>言語対応メッセージファイルのフルパス</returns>
        public string getFilePath()
        {
            string strFile = null;
            string strRes = null;
            string strPath = this.getLocalizeFolderPath() + "\\";

            string strMsgFile = "NorroviaLocalize.xlsx";

            try
            {
                strFile = strPath + strMsgFile;

                //- 翻訳ファイルチェック
                if (!File.Exists(strFile))
                {
                    // The exception is thrown only to reach the catch below, which logs it and
                    // turns the result into null.
                    throw new Exception(string.Format("{0}({1}), {2}({3})",
                        MethodBase.GetCurrentMethod().DeclaringType.Name, MethodBase.GetCurrentMethod().Name,
                        "The message file does not exist.", strMsgFile));
                }

                strRes = strFile;

            }
            catch(Exception ex)
            {
                Console.WriteLine("Message:[" + ex.Message + "]");
                strRes = null;
            }
            // Holds the full path when the file exists and null otherwise.
            return strRes;
        }


        /// <summary>
        /// メッセージファイルを読み込み、IDとメッセージを格納
        /// </summary>
        /// <returns>読み込みに成功したらtrue</returns>
        public bool setLocalizeID(string filePath, string SheetName)
        {
            // Stays false unless one of the two row loops below finishes without an exception.
            bool RetVal = false;

            string strColumn = ""; //- 列の英字
            // Scanning starts at 5 (column E) because columns A to D are not language columns,
            // and IDs sit in column D.
            Int32 iColumnIndex = 5; //- 列インデックス(5列目から走査)
            // Data rows start at row 5; rows 2 and 3 hold the language and region headers.
            Int32 iAdd = 5; //- データの行番号
            // Column F is the fallback when no "en" header is seen before the scan stops.
            Int32 iColumnPre = 6;  //- enの列インデックス(フォールバック用)

            // strAdd and strAdd2 are reused: first as header addresses, then as the data address
            // and the translation read from it.
            string strAdd = null;
            string strAdd2 = null;
            string strData = null;
            string strDataName = null;

            // Both codes come from setLang or getLang, which must run before this method, or the
            // scan looks for empty codes.
            var strLang = this.propTwoLang;
            var strLangWithCulture = this.propLang;

            Excelsheet workbook = new Excelsheet();

            // A missing file or sheet makes Load throw, and the read gives false.
            try
            {
                // Load keeps the document open until ExcelClose runs in the finally block below.
                workbook.Load(filePath, SheetName);
            }
            catch (Exception ex)
            {
                Console.WriteLine("Message:[" + ex.Message + "]");
                return RetVal;
            }

            try
            {
                // 16384 is the number of columns an .xlsx sheet can have, the last one being XFD.
                for (; iColumnIndex <= 16384; iColumnIndex++)

                {
                    //- 言語コードの列を終りまで走査

                    strColumn = iColumnIndex.ToAlphabet();
                    // Row 2 holds the two-letter language code and row 3 an optional region code.
                    strAdd = strColumn + "2";
                    strAdd2 = strColumn + "3";

                    // Only the latest "en" column is remembered, so the fallback is the last "en"
                    // column scanned before the stop.
                    if (workbook.MultiLoad(strAdd) == "en")
                    {
                        iColumnPre = iColumnIndex;
                    }

                    // A column matches when row 2 equals the two-letter code and row 3 is empty or
                    // missing, or when row 2 and row 3 joined with a hyphen equal the full tag;
                    // for "en-US", an "en"/"GB" column is skipped, while "en"/"US" or a bare "en"
                    // matches, whichever comes first.
                    if (workbook.MultiLoad(strAdd) == strLang
                        && (
                              workbook.MultiLoad(strAdd2) == "" 
                            || workbook.MultiLoad(strAdd2) == null
                            || (workbook.MultiLoad(strAdd) + "-" + workbook.MultiLoad(strAdd2)) == strLangWithCulture
                           )
                       )
                    {
                        //戻り値が等しければ、その列番号を保持して終了
                        break;
                    }

                    // A missing row 2 cell marks the end of the headers, and the scan then
                    // switches to the fallback column.
                    if (workbook.MultiLoad(strAdd) == null)
                    {
                        //- 見つからなかったら、enへのフォールバックする
                        iColumnIndex = iColumnPre;
                        // The fallback letters replace those of the empty header, so the rows
                        // below are read from the "en" column or from F.
                        strColumn = iColumnIndex.ToAlphabet();
                        break;
                    }
                }
            }
            catch
            {
                //- エラー（nullではない）でも、enへのフォールバックする。
                iColumnIndex = iColumnPre;
                strColumn = iColumnIndex.ToAlphabet();
            }

//--------------------------------------------------------------------------

            try
            {
                // Only a "ja" value in the last row 2 cell read selects the loop that tolerates
                // gaps; every other language uses the loop that stops at the first empty ID.
                if (workbook.MultiLoad(strAdd) == "ja")
                {
                    int count = 0;
                    iAdd = 5;
                    while (true)
                    {
                        strDataName = "D" + iAdd.ToString(); //- 列数は英字のアドレス参照
                        // JPLoad reads a cell in the same way as MultiLoad.
                        strData = workbook.JPLoad(strDataName);

                        // count is reset when an ID is found, so this loop ends at the third
                        // empty ID cell in a row.
                        if (strData == null || strData == "")
                        {
                            count++;
                            // Example: IDs at rows 5 and 6, rows 7 and 8 empty, an ID at row 9 and
                            // rows 10 to 12 empty; row 9 is still read, and the loop ends after
                            // row 12.
                            if (count >= 3)
                            {
                                //- 値が無い時、3回は繰り返す。EXCELは空白の行を読み飛ばす仕様
                                break;
                            }
                        }
                        else
                        {
                            count = 0;
                            // The translation comes from the chosen column on the same row as the
                            // ID; a missing cell stores null, which getString treats as an
                            // undefined ID.
                            strAdd = strColumn + iAdd.ToString();
                            strAdd2 = workbook.JPLoad(strAdd);
                            msgKey.Add(strData, strAdd2);
                        }
                        iAdd += 1;
                    }
                    RetVal = true;
                }
                else
                {
                    //- 言語によらず全データ
                    iAdd = 5;
                    while (true)
                    {
                        strDataName = "D" + iAdd.ToString(); //- 列数は英字のアドレス参照
                        // Here the first empty or missing ID cell ends the table, so a blank row
                        // hides every row below it.
                        strData = workbook.MultiLoad(strDataName);

                        if (strData == null || strData == "")
                        {
                            break;
                        }
                        else
                        {
                            strAdd = strColumn + iAdd.ToString();
                            strAdd2 = workbook.MultiLoad(strAdd);
                            msgKey.Add(strData, strAdd2);
                        }
                        iAdd += 1;
                    }
                    RetVal = true;
                }
            }
            catch (Exception ex)
            {
                // A duplicate ID or a failed cell read lands here and leaves the result false,
                // while the entries added before it stay in the table.
                Console.WriteLine("Message:[" + ex.Message + "]");
            }
            finally
            {
                //- 正常時、エラー時とも実行
                workbook.ExcelClose();
            }
            //リターン
            return RetVal;
        }
        #endregion

        //============ Public Method ============
        /// <summary>
        /// ID検索した文字列を返却する
        /// </summary>
        /// <param name="keyName"></param>
        /// <returns></returns>
        public string getString(string keyName)
        {
            // Hashtable returns null for an unknown key, and a stored null translation looks the
            // same, so both give the marker text that CoLocalize checks for; a null ID makes the
            // Hashtable indexer throw.
            return (string)(msgKey[keyName] == null ? "[Undefined character]" : msgKey[keyName]);
        }

        #region  ** プロパティ **
        /// <summary>
        /// ロケール情報を返却
        /// </summary>
        public string propLang
        {
            get { return langID; }
        }

        /// <summary>
        /// 2文字の言語コードを返却
        /// </summary>
        public string propTwoLang
        {
            get { return twoLangID; }
        }
        #endregion
    }

    /// <summary>
    /// Excelsheet
    /// </summary>
    public class Excelsheet
    {
        /// <summary>
        /// The three fields are set by Load and used by the lookups, so MultiLoad and JPLoad need a
        /// successful Load first.
        /// </summary>
        WorkbookPart wbPart;
        WorksheetPart wsPart;
        SpreadsheetDocument document;

        /// <summary>
        /// 読み込み
        /// ファイル名とシート名を指定して、SpreadSheetを読み込む。
        /// </summary>
        /// <param name="fileName">ファイル名</param>
        /// <param name="sheetName">シート名</param>
        public void Load(string fileName, string sheetName)
        {
            // ファイルを読み取り専用として開く
            document = SpreadsheetDocument.Open(fileName, false);

            try
            { 
                // ドキュメントからワークブックを取得
                wbPart = document.WorkbookPart;

                /*シート名でシートを取得*/
                Sheet sheet = wbPart.Workbook.Descendants<Sheet>().Where(s => s.Name == sheetName).
                    FirstOrDefault();

                // On a missing sheet, the document is closed and the error is passed on to the
                // caller.
                if (sheet == null)
                {
                    throw new ArgumentException("sheetName");
                }

                // リレーションシップIDからワークシートを取得
                wsPart = (WorksheetPart)wbPart.GetPartById(sheet.Id);
            }
            catch (Exception ex)
            {
                Console.WriteLine("Message:[" + ex.Message + "]");
                document.Close();
                // Rethrowing keeps the original exception for the caller's catch in setLocalizeID.
                throw;
            }
        }

        /// <summary>
        /// マルチロード
        /// </summary>
        /// <param name="addressName">アドレス名</param>
        /// <returns>addressNameのセルの文字列</returns>
        public string MultiLoad(string addressName)
        {
            // Each call walks the sheet's cells to find the reference, so every header or row read
            // costs a pass over the sheet.
            string res = null;

            /*アドレスでセルを取得*/
            Cell cell = wsPart.Worksheet.Descendants<Cell>().
                Where(c => c.CellReference == addressName).
                FirstOrDefault();

            //- エラーは呼出し側で判断する
            try
            {
                // A missing cell leaves the result null, which setLocalizeID reads as the end of
                // the header row or of the table.
                if (cell != null)
                {
                    ///*valueには文字列のインデックスが格納されている*/
                    res = cell.InnerText;

                    // Cells without a data type, such as plain numbers, are returned as their raw
                    // text.
                    if (cell.DataType != null)
                    {
                        /*文字列の場合、共有文字列テーブルから文字列を取得*/
                        switch (cell.DataType.Value)
                        {
                            case CellValues.SharedString:
                                // 共有文字列テーブルを取得
                                var stringTable = wbPart.GetPartsOfType<SharedStringTablePart>().FirstOrDefault();

                                // Without a shared string table, the index text itself is
                                // returned.
                                if (stringTable != null)
                                {
                                    var stringTableElements = stringTable.SharedStringTable;
                                    // For a shared string, the cell text is an index into the
                                    // table; "3" selects the fourth item, whose text
                                    // SharedStringText then assembles.
                                    var textElement = stringTableElements.ElementAt(int.Parse(res));
                                    res = SharedStringText(textElement);
                                }
                                break;
                            case CellValues.Boolean:
                                // Boolean cells store 0 or 1; any value other than "0" becomes
                                // "TRUE".
                                if (res == "0")
                                {
                                    res = "FALSE";
                                }
                                else
                                {
                                    res = "TRUE";
                                }
                                break;
                        }
                    }
                }
            }
            catch (Exception ex)
            {
                Console.WriteLine("Message:[" + ex.Message + "]");
                document.Close();
            }
            return res;
        }

        /// <summary>
        /// JPロード
        /// </summary>
        /// <param name="addressName">アドレス名</param>
        /// <returns>addressNameのセルの文字列</returns>
        public string JPLoad(string addressName)
        {
            // Reads cells exactly as MultiLoad does; setLocalizeID calls it only for a "ja"
            // column.
            string res = null;

            /*アドレスでセルを取得*/
            Cell cell = wsPart.Worksheet.Descendants<Cell>().
                Where(c => c.CellReference == addressName).
                FirstOrDefault();

            //- エラーは呼出し側で判断する
            try
            {
                if (cell != null)
                {
                    ///*valueには文字列のインデックスが格納されている*/
                    res = cell.InnerText;

                    if (cell.DataType != null)
                    {
                        /*文字列の場合、共有文字列テーブルから文字列を取得*/
                        switch (cell.DataType.Value)
                        {
                            case CellValues.SharedString:
                                // 共有文字列テーブルを取得
                                var stringTable = wbPart.GetPartsOfType<SharedStringTablePart>().FirstOrDefault();

                                if (stringTable != null)
                                {
                                    var stringTableElements = stringTable.SharedStringTable;
                                    var textElement = stringTableElements.ElementAt(int.Parse(res));
                                    res = SharedStringText(textElement);
                                }
                                break;
                            case CellValues.Boolean:
                                if (res == "0")
                                {
                                    res = "FALSE";
                                }
                                else
                                {
                                    res = "TRUE";
                                }
                                break;
                        }
                    }
                }
            }
            catch (Exception ex)
            {
                Console.WriteLine("Message:[" + ex.Message + "]");
                document.Close();
            }
            return res;
        }

        /// <summary>
        /// 終了
        /// </summary>
        public void ExcelClose()
        {
            // Called from setLocalizeID's finally block, so it also runs after a lookup has
            // already closed the document. Dispose may run again on a closed document.
            document.Dispose();
        }

        /// <summary>
        /// 共有文字列の項目（si）、または書式付きの run（r）から文字列を取り出す
        /// </summary>
        /// <param name="Elm">共有文字列の項目、または run</param>
        /// <returns></returns>
        private string SharedStringText(DocumentFormat.OpenXml.OpenXmlElement Elm)
        {
            string res = "";
            // Walks the direct children of the item or run; only text (t) children and runs (r)
            // add text, and any other child is skipped.
            int num = Elm.Count();
            int i = 0;

            for (i = 0; i < num; i++)
            {
                var elm = Elm.ElementAt(i);

                switch (elm.LocalName)
                {
                    case "t":

                        res = res + elm.InnerText;
                        break;
                    case "r":

                        // A run holds its own t element, so recursing one level picks up its text;
                        // an item with runs "Hello " and "world" gives "Hello world".
                        res = res + SharedStringText(elm);
                        break;
                    default:
                        break;
                }
            }
            return res;
        }
    }


    /// <summary>
    /// Literal Localizer Class
    /// </summary>
    public class LiteralLocalizer : AbStrLocalizer
    {
        /// <summary>
        /// The sheet is always read under this fixed name.
        /// </summary>
        private string SheetName = "WebLiteral";

        /// <summary>
        /// Used only to build the file path; its own language codes and table stay empty.
        /// </summary>
        private AbStrLocalizer Path = new AbStrLocalizer();
        /// <summary>
        ///  LiteralLocalizer
        /// </summary>
        public LiteralLocalizer()
        {
            // The language must be set before the sheet is read, because setLocalizeID picks the
            // column from it.
            base.getLang();

            // When no file is found this is null, and the read then fails, leaving an empty table.
            string filePath = Path.getFilePath();

            base.setLocalizeID(filePath, SheetName);
        }
    }

    /// <summary>
    /// Message Localizer Class
    /// </summary>
    public class MsgLocalizer : AbStrLocalizer
    {
        private string SheetName = "";

        private AbStrLocalizer Path = new AbStrLocalizer();
        /// <summary>
        /// MsgLocalizer constructor 
        /// </summary>
        public MsgLocalizer(string strPath, string strSheet, string strLanguage, string strCountry)
        {
            //- 言語をセットする
            base.setLang(strLanguage, strCountry);

            //- 通常モード
            SheetName = strSheet;

            // Reads directly from the given path and sheet; the return value is not kept, so a
            // failed read leaves an empty table and only shows up as undefined lookups.
            base.setLocalizeID(strPath, strSheet);

        }
    }
}

namespace Localize.BuildInfo
{
    using System;
    using System.Globalization;

    /// <summary>
    /// Compile-time constants describing the build, two of them composed from Short.
    /// </summary>
    public static class BuildVersion
    {
        /// <summary>
        /// Release version
        /// </summary>
        public const string Short = "4.1.0";

        /// <summary>
        /// Build version
        /// </summary>
        public const string Build = "4.1.0-2-g6b8a6431e";

        /// <summary>
        /// Interface object version
        /// </summary>
        public const string Interface = "4.1";

        /// <summary>
        /// Patch level
        /// </summary>
        public const int PatchLevel = 2;
        public const int PatchCount = 2;

        /// <summary>
        /// Release identifier (patch level, odd: Experimental, even: Stable)
        /// </summary>
        public const string PatchLevelIdentifier = "2 (v4.1; +2)";

        /// <summary>
        /// Committish of this source
        /// </summary>
        public const string Committish = "6b8a6431e";

        /// <summary>
        /// Type of release we are on
        /// </summary>
        public const string ReleaseType = "Test Version 2";

        public const string BuildType = "Test Build";

        /// <summary>
        /// Is this an unversioned build?
        /// </summary>
        public const bool IsUnversioned = false;

        /// <summary>
        /// Is this a patched build?
        /// </summary>
        public const bool IsPatched = true;

        /// <summary>
        /// Is this a private build?
        /// </summary>
        public const bool IsPrivate = false;

        /// <summary>
        /// Is this a pre-release build?
        /// </summary>
        public const bool IsPreRelease = false;

        public const int Major = 4;

        public const int Minor = 1;

        public const int Maintenaince = 0;

        public const int Bugfix = 0;

        public const int PatchesMajor = 2;

        public const int PatchesMinor = 2;

        public const int PatchesMaintenaince = 2;

        public const int PatchesBugfix = 2;

        public const string ProductVersion = Short + ".0";

        public const string TechnicalVersion = Short + ".2";
    }
}

namespace Localize.BuildInfo
{
    using System;

    public static class PluginApi
    {
        /// <summary>
        /// Module version
        /// </summary>
        public const int Version = 0;

        /// <summary>
        /// Entire interface version
        /// </summary>
        public const string TechnicalVersion = "0." + BuildVersion.Interface + ".2";

    }

}

namespace Localize.BuildInfo
{
    using System;

    public static class Product
    {
        /// <summary>
        /// Product name
        /// </summary>
        public const string Name = "AppUnitColorManagement";
        public const string Company = "GALTENEX ENGINEERING CO., LTD.";
        public const string Copyright = "Copyright © GALTENEX ENGINEERING CO., LTD. 2020";
    }
}
