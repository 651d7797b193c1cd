/*
 * Reads and writes record files for a command dispatcher. Callers pass a command number and
 * positional arguments to Exec, which runs one branch and returns an ExpandoObject whose keys
 * (isResult, AllFileName, GetCheck, stFileName) carry the outcome. Most branches go through the
 * nested INIFile helper, which wraps the Windows profile-string API and grows its read buffers
 * until a list or value fits. Values are stored in Traditional form, and the bet-detail and record
 * reads turn them back into Simplified. SetIniFileContent100 and CheckIniFileContentByRecord share
 * a section-naming scheme keyed by the current lottery id in BetData. Many failures are logged and
 * reported as isResult false, but code outside the try blocks, such as argument indexing in
 * several branches, can still throw.
 */
using System;
using System.Collections.Generic;
using System.Collections;
using System.Linq;
using System.Runtime.InteropServices;
using System.Text;
using System.IO;
using System.Dynamic;
using CefSharp;
namespace GameBot
{

	/// <summary>
	/// Executor selected by command number. It holds no fields, so apart from the lottery id read
	/// from BetData, each Exec call works only from its arguments and the files on disk.
	/// </summary>
	public class ExtenFileExec : BaseExecutor
    {

        /// <summary>
        /// Wrapper over the kernel32 profile functions for one INI file. Every member passes
        /// stFilePath to the API, so an instance holds nothing but the path, and Exec creates one
        /// per file as needed.
        /// </summary>
        public class INIFile
        {
            /// <summary>
            /// Path handed to every API call; changing FilePath retargets all later reads and
            /// writes of the same instance.
            /// </summary>
            string stFilePath;
            /// <summary>
            /// The byte-array overloads declared below let 0 be passed for the section or the key.
            /// That asks the API for the whole null-separated list of section or key names instead
            /// of one value.
            /// </summary>
            [DllImport("kernel32")]
            private static extern long WritePrivateProfileString(string section, string key, string val, string filePath);// section=>INI檔中的區段，如[Websit],key=>INI檔中的專案名，如intX,filePath=>完整路徑及檔名
            //------------------------------------------------------------//
            [DllImport("kernel32")]
            private static extern int GetPrivateProfileString(string section, string key, string def, StringBuilder retVal, int size, string filePath);// section=>INI檔中的區段，如[Websit],key=>INI檔中的專案名，如intX,def=>沒有此專案時，回傳此變數的值，retVal=>接收值的變數,size=>retVal的Buffer大小,filePath=>完整路徑及檔名
            //------------------------------------------------------------//
            [DllImport("kernel32", EntryPoint = "GetPrivateProfileString")]
            private static extern int GetPrivateProfileString(string Section, int Key, string Value, [MarshalAs(UnmanagedType.LPArray)] byte[] Result, int Size, string FileName);
            //------------------------------------------------------------//
            [DllImport("kernel32", EntryPoint = "GetPrivateProfileString")]
            private static extern int GetPrivateProfileString(int Section, string Key, string Value, [MarshalAs(UnmanagedType.LPArray)] byte[] Result, int Size, string FileName);
            //------------------------------------------------------------//
            [DllImport("kernel32")]
            private static extern long WritePrivateProfileSection(string section, string val, string filePath);// section=>INI檔中的區段，如[Websit],val等於null，filePath=>完整路徑及檔名
            //------------------------------------------------------------//
            //字體轉換==============================================
            private const int LocaleSystemDefault = 0x0800;
            /// <summary>
            /// Map flags for LCMapString. They are used by ToSimplified on the bet-detail and
            /// record reads and by ToTraditional on writes.
            /// </summary>
            private const int LcmapSimplifiedChinese = 0x02000000;//轉簡體
            private const int LcmapTraditionalChinese = 0x04000000;//轉繁體
            /// <summary>
            /// Unicode entry point, so the lengths passed to it count UTF-16 characters, matching
            /// string.Length.
            /// </summary>
            [DllImport("kernel32", CharSet = CharSet.Unicode, SetLastError = true)]
            private static extern int LCMapString(int locale, int dwMapFlags, string lpSrcStr, int cchSrc, [Out] string lpDestStr, int cchDest);
            //==============================================
            //轉換為簡體
            public string ToSimplified(string argSource)
            {
                // The destination is a space-filled string of the source's length, and that same
                // length is passed as both source and destination size, so the output never holds
                // more characters than the input. A null source throws at argSource.Length.
                string result = new string(' ', argSource.Length);
                LCMapString(LocaleSystemDefault, LcmapSimplifiedChinese, argSource, argSource.Length, result, argSource.Length);
                return result;
            }
            //轉換為繁體
            public string ToTraditional(string argSource)
            {
                // Same buffer scheme as ToSimplified; SetIniFileContent and SetIniFileContent100
                // pass every stored value through here before writing it.
                string result = new string(' ', argSource.Length);
                LCMapString(LocaleSystemDefault, LcmapTraditionalChinese, argSource, argSource.Length, result, argSource.Length);
                return result;
            }

            /// <summary>取出所有的Section Name。</summary>
            public string[] GetSectionNames()
            {
                //先初始化一個較大的字串數值
                //避免段落名稱過長被截斷
                int size = 500;
                // Grows the buffer until the API no longer reports truncation. With a null section
                // name it returns size - 2 when the list did not fit, so any smaller count means
                // the whole list was copied. Sizes go 500, 1000, 2000 and so on.
                while (true)
                {
                    //開緩衝
                    byte[] buff = new byte[size];
                    //將段落資料讀到緩衝
                    int ret = GetPrivateProfileString(0, "", "", buff, size, stFilePath);
                    if (ret < (size - 2))
                    {
                        //解析結果
                        string section = Encoding.ASCII.GetString(buff, 0, ret - (ret > 0 ? 1 : 0));
                        return section.Split('\0');
                    }
                    //加大緩衝設定
                    size *= 2;
                }
            }
            /// <summary>取出指定Section的所有的Key List。</summary>
            public string[] GetKeyNames(string section)
            {
                // Same growing-buffer loop as GetSectionNames, but with a null key, so the API
                // lists the key names of one section. A section with no keys yields one empty
                // string.
                int size = 500;
                while (true)
                {
                    byte[] buff = new byte[size];
                    int ret = GetPrivateProfileString(section, 0, "", buff, size, stFilePath);
                    if (ret < (size - 2))
                    {
                        string krList = System.Text.Encoding.ASCII.GetString(buff, 0, ret-( ret  > 0 ? 1 : 0) );
                        return krList.Split('\0');
                    }
                    size *= 2;
                }
            }
            /// <summary>取出指定Section下的Key值。</summary>
            public object GetKeyValue(string section, string key)
            {
                // Reads one value with a growing StringBuilder. The API returns size - 1 when a
                // value was cut off, so the loop doubles from 250 until the count is smaller. A
                // missing key gives the empty default.
                int size = 250;
                while (true)
                {
                    StringBuilder sBuilder = new StringBuilder(size);
                    int ret = GetPrivateProfileString(section, key, "", sBuilder, size, stFilePath);
                    if (ret < (size - 1))
                    {
                        return sBuilder.ToString();
                    }
                    size *= 2;
                }
            }

            /// <summary>清空指定Section底下的內容。</summary>
            public void WriteSection(string Section)
            {
                // An empty section body replaces everything under the section with no lines.
                WritePrivateProfileSection(Section, "", stFilePath);
                WritePrivateProfileSection(null, null, null);
            }
            /*建構式*/
            public INIFile(string filePath) { stFilePath = filePath; }
            /*寫入*/
            public void Write(string section, string key, string value) { WritePrivateProfileString(section, key, value, stFilePath); }
            /*讀取*/
            public string Read(string section, string key)
            {
                // Unlike GetKeyValue, this buffer never grows, so values longer than 254
                // characters come back truncated. A missing key gives the empty default.
                StringBuilder sBuilder = new StringBuilder(255);
                int ret = GetPrivateProfileString(section, key, "", sBuilder, 255, stFilePath);
                return sBuilder.ToString();
            }
            /*檔案路徑屬性*/
            public string FilePath { get { return stFilePath; }set { stFilePath = value; } }

            /*刪除指定的Section(連同底下的所有Key值)。*/
            public void EraseSection(string Section)
            {
                // A null key tells the API to remove the whole section together with all its keys;
                // DelIniFileSection relies on this.
                WritePrivateProfileString(Section, null, null, stFilePath);
            }

        }

		/// <summary>
		/// Nothing to set up; Exec reads no state that Init would prepare.
		/// </summary>
		public override void Init()
		{

        }


        /// <summary>
        /// Dispatches on p_usCmd cast to eExec_ExtenFile. p_oVal is positional and its meaning
        /// differs per command, as noted on each case. An unmatched command returns an empty
        /// object.
        /// </summary>
        public override object Exec(ushort p_usCmd, params object[] p_oVal)
		{
            // Results are added through the dictionary view of the ExpandoObject, so keys set here
            // show up as dynamic members of the returned et. One early return hands back this same
            // object through its dictionary interface.
            dynamic et = new ExpandoObject();
            IDictionary<string, object> dic = et;
            dic.Clear();

            switch ((eExec_ExtenFile)p_usCmd)
            {
                case eExec_ExtenFile.GetFolderContainFileName:
                    List<string> hadType = new List<string>();
                    // Arguments: [0] a filter mode, [1] an extension without the dot, [2] the
                    // folder, and [3] either a prefix compared with the first ten characters of
                    // each name (TodayFile) or a prefix to prepend (ConbinePath).
                    eGetFolderContain egfc = (eGetFolderContain)p_oVal[0];
                    string type = "*." + p_oVal[1].ToString();
                    string folder = p_oVal[2].ToString();
                    // A missing folder is not an error; the result is then an empty AllFileName
                    // list.
                    if (Directory.Exists(folder))
                    {
                        switch (egfc)
                        {
                            case eGetFolderContain.TodayFile:
                                // GetFileSystemEntries lists subdirectories as well as files, so a
                                // folder whose name matches the pattern is included too.
                                foreach (string fName in Directory.GetFileSystemEntries(folder, type))
                                {
                                    try
                                    {

                                        // Index 5 assumes the folder path has exactly five
                                        // segments before the file name, e.g. C:\a\b\c\d\name.ini.
                                        // A shallower path throws and the entry is skipped by the
                                        // empty catch; a deeper one tests a folder segment
                                        // instead.
                                        string[] splitFName = fName.Split(new[] { '\\', '/' }, StringSplitOptions.RemoveEmptyEntries);//以【＼】切割字串
                                        // The ten-character prefix is cut before the length test,
                                        // so names shorter than ten characters throw and are
                                        // skipped rather than being rejected by the check.
                                        if (splitFName[5].Substring(0, 10) == p_oVal[3].ToString() && splitFName[5].Length > 14)
                                        {
                                            hadType.Add(Path.GetFileNameWithoutExtension(splitFName[5]));
                                        }
                                    }
                                    catch { }
                                }
                                break;

                            case eGetFolderContain.LengthMoreThen14:
                                foreach (string fName in Directory.GetFileSystemEntries(folder, type))
                                {
                                    try
                                    {
                                        string[] splitFName = fName.Split(new[] { '\\', '/' }, StringSplitOptions.RemoveEmptyEntries);//以【＼】切割字串
                                        // The length counts the extension. Example: abcdefghij.ini
                                        // is 14 characters long and is left out, while
                                        // abcdefghijk.ini is kept.
                                        if (splitFName[5].Length > 14)
                                        {
                                            hadType.Add(Path.GetFileNameWithoutExtension(fName));
                                        }
                                    }
                                    catch { }
                                }
                                break;

                            case eGetFolderContain.ConbinePath:
                                // The prefix is joined by plain concatenation. There is no try in
                                // this mode, so a missing [3] throws out of Exec.
                                string path = p_oVal[3].ToString();
                                foreach (string fName in Directory.GetFileSystemEntries(folder, type))
                                {
                                    hadType.Add(path + Path.GetFileNameWithoutExtension(fName));
                                }
                                break;

                            default:
                                // Any other mode returns every matching name without its
                                // extension.
                                foreach (string fName in Directory.GetFileSystemEntries(folder, type))
                                {
                                    hadType.Add(Path.GetFileNameWithoutExtension(fName));
                                }
                                break;
                        }
                    }
                    dic.Clear();
                    // AllFileName holds a List<string>; this command never sets isResult.
                    dic.Add("AllFileName", hadType);
                    break;

                case eExec_ExtenFile.GetTXTFileContext:
                    try
                    {
                        // Arguments: [0] a folder concatenated directly with [1] the file name
                        // without .txt. The file is decoded as GB2312.
                        string folderPath = p_oVal[0].ToString();
                        string orderfile = folderPath + p_oVal[1].ToString() + ".txt";
                        using (var file = new StreamReader(orderfile, Encoding.GetEncoding("gb2312")))
                        {
                            dic.Clear();
                            string readfiles;
                            while ((readfiles = file.ReadLine()) != null)
                            {
                                // Each line must contain '='. Only the text before the first '='
                                // and the text between the first and second '=' are kept, so a=b=c
                                // gives key a and value b. A line without '=', including a blank
                                // line, throws, which discards everything read so far and returns
                                // isResult false. A repeated key keeps its first value.
                                string[] rfsplit = readfiles.Split('=');
                                if (!dic.ContainsKey(rfsplit[0])) { dic.Add(rfsplit[0], rfsplit[1]); }
                            }
                            // Added last, so a file line keyed isResult makes this Add throw and
                            // the call reports false.
                            dic.Add("isResult", true);
                        }
                    }
                    catch (Exception e)
                    {
                        Debug.Log("GetTXTFileContext錯誤!!!!!:" + e.ToString());
                        dic.Clear();
                        dic.Add("isResult", false);
                    }
                    break;
                case eExec_ExtenFile.GetIniFileContentByDynamic1:
                    try
                    {
                        // Argument [0] is the path without .ini. Each section becomes an
                        // ExpandoObject of its key/value strings, and the whole file is returned
                        // under AllFileName, keyed by section name.
                        string iniPath = p_oVal[0].ToString() + ".ini";
                        Dictionary<string, dynamic> pairs = new Dictionary<string, dynamic>();
                        if (File.Exists(iniPath))
                        {
                            INIFile cINI = new INIFile(iniPath);
                            string[] sectionNames = cINI.GetSectionNames();
                            // The single empty name returned for a file with no sections is not
                            // filtered here, so it is processed like a named section.
                            foreach (string section in sectionNames)
                            {
                                dynamic childet = new ExpandoObject();
                                IDictionary<string, dynamic> child = childet;
                                string[] keys = cINI.GetKeyNames(section);
                                foreach (string key in keys)
                                {
                                    string val = cINI.GetKeyValue(section, key).ToString();
                                    child.Add(key, val);
                                }
                                pairs.Add(section, childet);
                            }
                            dic.Clear();
                            dic.Add("isResult", true);
                            // AllFileName here is a Dictionary<string, dynamic> of ExpandoObjects,
                            // unlike the bet-detail and record commands, which return nested
                            // string dictionaries.
                            dic.Add("AllFileName", pairs);
                        }
                        else
                        {
                            // A missing file is reported as isResult false without calling the
                            // API.
                            dic.Clear();
                            dic.Add("isResult", false);
                        }
                    }
                    catch (Exception e)
                    {
                        Debug.Log("GetIniFileContentByDynamic錯誤!!!!!:" + e.ToString());
                        dic.Clear();
                        dic.Add("isResult", false);
                    }
                    break;
                case eExec_ExtenFile.GetIniFileContentByBetDetail:
                    Dictionary<string, Dictionary<string, string>> FileContent = new Dictionary<string, Dictionary<string, string>>();
                    // Arguments: [0] a folder prefix and [1] a string[] of file names without
                    // .ini. The cast uses as, so any other type leaves arrays null, and Length
                    // then throws outside the try.
                    string[] arrays = p_oVal[1] as string[];

                    // All files merge into one FileContent keyed by section name. The same section
                    // in two files makes Add throw, and the whole call then returns only isResult
                    // false.
                    for (int a = 0; a < arrays.Length; a++)
                    {
                        string iniPath = p_oVal[0].ToString() + arrays[a] + ".ini";
                        INIFile cINI = new INIFile(iniPath);
                        try
                        {

                            List<string> returnStrings = new List<string>();
                            string[] sectionNames = cINI.GetSectionNames();

                            returnStrings.AddRange(sectionNames);//List.AddRange(如果泛型使用string，陣列名稱是item
                            foreach (string section in returnStrings)
                            {
                                // Skips the single empty name produced when a file lists no
                                // sections.
                                if (section != "")
                                {
                                    string[] keys = cINI.GetKeyNames(section);
                                    Dictionary<string, string> FileNameRecord = new Dictionary<string, string>();
                                    foreach (string key in keys)
                                    {
                                        string val = cINI.GetKeyValue(section, key).ToString();
                                        // The writers store values in Traditional form, so they
                                        // are turned back into Simplified here.
                                        val = cINI.ToSimplified(val);

                                        FileNameRecord.Add(key, val);
                                    }
                                    FileContent.Add(section, FileNameRecord);
                                }
                            }

                        }
                        catch (Exception e)
                        {
                            Debug.Log("GetIniFileContent錯誤!!!!!:" + e.ToString());
                            dic.Clear();
                            dic.Add("isResult", false);
                            return et;
                        }

                    }

                    dic.Clear();
                    dic.Add("isResult", true);
                    dic.Add("AllFileName", FileContent);
                    break;

                case eExec_ExtenFile.GetIniFileContentByRecord:

                    Dictionary<string, Dictionary<string, string>> FileContent2 = new Dictionary<string, Dictionary<string, string>>();
                    TimeSpan tsStartTime;   //這次查詢的開始日期(時間以0:00:00計算)
                    TimeSpan diffTime;   //要查詢的時間間隔
                    string[] arrayd;
                    bool bResult = true;   //取得各個單號內容是否成功
                    int count = 0;
                    try
                    {
                        // Arguments: [0] a folder prefix; [1] a string[] holding the start date,
                        // end date, earliest time of day and latest time of day; [2] the file name
                        // without .ini.
                        arrayd = p_oVal[1] as string[];
                        DateTime current = Convert.ToDateTime(arrayd[0]);
                        tsStartTime = new TimeSpan(current.Ticks);
                        current = Convert.ToDateTime(arrayd[1]);
                        // Duration makes the span positive whichever date comes first, while the
                        // loop below always steps forward from arrayd[0]. Example: dates two days
                        // apart give diffTime.Days = 2 and three passes, with diffDay 0, 1 and 2.
                        diffTime = (new TimeSpan(current.Ticks)).Subtract(tsStartTime).Duration();
                    }
                    catch (Exception e)
                    {
                        Debug.Log("GetIniFileContent錯誤!!!!!:" + e.ToString());
                        dic.Add("isResult", false);
                        // dic is still empty here. It is the same object as et, returned through
                        // its dictionary view.
                        return dic;
                    }
                    for (int diffDay = 0; diffDay <= diffTime.Days; diffDay++)
                    {

                        DateTime next = Convert.ToDateTime(arrayd[0]);
                        next = next.AddDays(diffDay);
                        string time = next.ToString("yyyy-MM-dd");

                        // The file path does not depend on the day, so each pass rescans the same
                        // file and only the time window changes.
                        string uids = p_oVal[2].ToString();
                        string iniPath = p_oVal[0].ToString() + uids + ".ini";
                        INIFile cINI = new INIFile(iniPath);
                        try
                        {


                            string[] sectionNames = cINI.GetSectionNames();
                            foreach (string section in sectionNames)
                            {
                                if (section != "")
                                {

                                    // Window for this pass: the day's date joined with arrayd[2]
                                    // and with arrayd[3], both ends inclusive.
                                    string startTime = time + " " + arrayd[2];//投注的開始時間
                                    string endTime = time + " " + arrayd[3];//投注的最晚時間

                                    // Section names must start with a 19-character date and time
                                    // that Convert.ToDateTime can parse, such as the yyyy-MM-dd
                                    // HH:mm:ss form. A shorter or unparsable name throws and ends
                                    // the call with isResult false and no records.
                                    if (Convert.ToDateTime(section.Substring(0, 19)) >= Convert.ToDateTime(startTime) &&
                                        Convert.ToDateTime(section.Substring(0, 19)) <= Convert.ToDateTime(endTime))
                                    {
                                        string[] keys = cINI.GetKeyNames(section);
                                        Dictionary<string, string> FileNameRecord = new Dictionary<string, string>();


                                        // Skipped sections are not counted toward the 100 limit.
                                        if (!keys.Contains("Time")) continue;//沒記錄的就不加入

                                        foreach (string key in keys)
                                        {
                                            string val = cINI.GetKeyValue(section, key).ToString();
                                            val = cINI.ToSimplified(val);

                                            FileNameRecord.Add(key, val);

                                        }
                                        FileContent2.Add(section, FileNameRecord);

                                        // The count runs across all days, so the limit applies to
                                        // the whole query. Reaching it returns what was gathered
                                        // so far with isResult true.
                                        count++;
                                        if (count >= 100)//不管結果是幾個，最多只讀取100筆
                                        {
                                            dic.Clear();
                                            dic.Add("isResult", bResult);
                                            dic.Add("AllFileName", FileContent2);
                                            return et;
                                        }
                                    }
                                }
                            }

                        }
                        catch (Exception e)
                        {
                            Debug.Log("GetIniFileContent錯誤!!!!!:" + e.ToString());
                            bResult = false;
                            dic.Clear();
                            dic.Add("isResult", bResult);
                            return et;
                        }
                    }
                    dic.Clear();
                    dic.Add("isResult", bResult);
                    dic.Add("AllFileName", FileContent2);
                    break;

                case eExec_ExtenFile.CheckIniFileContentByRecord:
                    bool bResult2 = true;   //取得各個單號內容是否成功
                    // Arguments: [0] a path without .ini and [1] the uid. Which suffixes are
                    // looked for depends on the current lottery id.
                    string checkPath = p_oVal[0].ToString();
                    string uid = p_oVal[1].ToString();
                    // Six slots cover the largest suffix set, the one for 77. For 75 and 76 only
                    // the first three are set; for any other id all slots stay 0 while isResult is
                    // still true.
                    int[] AppearTimes = new int[6];
                    List<string> linesList = new List<string>();
                    INIFile cINI_Check = new INIFile(checkPath + ".ini");
                    switch (BetData.Instance.P_RW_T_LOTTERY_DETAIL.app_lotteryid)
                    {
                        case "75":
                            try
                            {
                                string[] sectionNames = cINI_Check.GetSectionNames();
                                foreach (string section in sectionNames) { linesList.Add(section); }
                                // Each pass appends one suffix, tests for an exact section name,
                                // then restores the plain uid so suffixes do not pile up. Example:
                                // uid 123 is checked as 123L, 123H and 123D. These are the letters
                                // SetIniFileContent100 appends for id 75, so a slot is 1 when a
                                // record was written under the same base name.
                                for (int t = 0; t < 3; t++)
                                {
                                    switch (t)
                                    {
                                        case 0:
                                            uid += "L";
                                            break;
                                        case 1:
                                            uid += "H";
                                            break;
                                        case 2:
                                            uid += "D";
                                            break;
                                    }
                                    AppearTimes[t] = linesList.Contains(uid) ? 1 : 0;
                                    uid = p_oVal[1].ToString();
                                }
                            }
                            catch (Exception e)
                            {
                                Debug.Log("GetIniFileContent錯誤!!!!!:" + e.ToString());
                                bResult2 = false;
                                dic.Clear();
                                dic.Add("isResult", bResult2);
                                return et;
                            }
                            break;
                        case "76":
                            try
                            {
                                string[] sectionNames = cINI_Check.GetSectionNames();
                                foreach (string section in sectionNames) { linesList.Add(section); }
                                // Id 76 uses the three letters that SetIniFileContent100 maps from
                                // MyCode for that id.
                                for (int t = 0; t < 3; t++)
                                {
                                    switch (t)
                                    {
                                        case 0:
                                            uid += "B";
                                            break;
                                        case 1:
                                            uid += "R";
                                            break;
                                        case 2:
                                            uid += "L";
                                            break;
                                    }
                                    AppearTimes[t] = linesList.Contains(uid) ? 1 : 0;
                                    uid = p_oVal[1].ToString();
                                }
                            }
                            catch (Exception e)
                            {
                                Debug.Log("GetIniFileContent錯誤!!!!!:" + e.ToString());
                                bResult2 = false;
                                dic.Clear();
                                dic.Add("isResult", bResult2);
                                return et;
                            }
                            break;
                        case "77":
                            try
                            {
                                string[] sectionNames = cINI_Check.GetSectionNames();
                                foreach (string section in sectionNames) { linesList.Add(section); }
                                // For 77 each suffix pairs a method letter A, B or C with B or P
                                // from MyCode, giving six sections to test. This matches the
                                // two-step code built in SetIniFileContent100.
                                for (int t = 0; t < 6; t++)
                                {
                                    switch (t)
                                    {
                                        case 0:
                                            uid += "AB";
                                            break;
                                        case 1:
                                            uid += "AP";
                                            break;
                                        case 2:
                                            uid += "BB";
                                            break;
                                        case 3:
                                            uid += "BP";
                                            break;
                                        case 4:
                                            uid += "CB";
                                            break;
                                        case 5:
                                            uid += "CP";
                                            break;
                                    }
                                    AppearTimes[t] = linesList.Contains(uid) ? 1 : 0;
                                    uid = p_oVal[1].ToString();
                                }
                            }
                            catch (Exception e)
                            {
                                Debug.Log("GetIniFileContent錯誤!!!!!:" + e.ToString());
                                bResult2 = false;
                                dic.Clear();
                                dic.Add("isResult", bResult2);
                                return et;
                            }
                            break;
                    }
                    dic.Clear();
                    dic.Add("isResult", bResult2);
                    // GetCheck holds the int[6] of 1/0 flags, in suffix order.
                    dic.Add("GetCheck", AppearTimes);
                    break;

                case eExec_ExtenFile.SetIniFileContent:
                    // Arguments: [0] a folder, created if missing and joined directly with [1] the
                    // file name without .ini; [2] the section; [3] a Dictionary<string, string> of
                    // keys and values.
                    string writePath = p_oVal[0].ToString();
                    if (!Directory.Exists(writePath)) { Directory.CreateDirectory(writePath); }
                    string writeFilePath = writePath + p_oVal[1].ToString() + ".ini";
                    INIFile cINI_WriteFile = new INIFile(writeFilePath);
                    try
                    {
                        // A record of any other type becomes null, so the foreach throws and the
                        // call reports isResult false.
                        Dictionary<string, string> record = p_oVal[3] as Dictionary<string, string>;
                        foreach (KeyValuePair<string, string> kvp in record)
                        {
                            // Null values are skipped, which also keeps ToTraditional from
                            // throwing at Length.
                            if (kvp.Key != null && kvp.Value != null)
                            {
                                cINI_WriteFile.Write(p_oVal[2].ToString(), kvp.Key, cINI_WriteFile.ToTraditional(kvp.Value));
                            }
                        }
                        dic.Clear();
                        dic.Add("isResult", true);
                    }
                    catch (Exception e)
                    {
                        Debug.Log("SetIniFileContent錯誤!!!!!塞入資料失敗:" + e.ToString());
                        dic.Clear();
                        dic.Add("isResult", false);
                    }
                    break;
                case eExec_ExtenFile.SetIniFileContent100:
                    //先找到目前使用中的ini檔名稱
                    string writePath2 = p_oVal[0].ToString();
                    if (!Directory.Exists(writePath2)) { Directory.CreateDirectory(writePath2); }
                    // Files are named uid_N.ini with N counting up. This branch writes to the
                    // highest-numbered file, defaulting to uid_0.ini, and moves to the next number
                    // once that file holds 100 sections.
                    string writeUid = p_oVal[1].ToString();
                    string writeFilePath2 = writePath2 + p_oVal[1].ToString() + "_0.ini";
                    string showFileName = p_oVal[1].ToString() + "_0.ini";
                    string[] fileTotalNames = Directory.GetFiles(writePath2);
                    char[] nowFileNameTrip = { '.', 'i', 'n' };
                    int ifileNameNumber = 0;
                    foreach (string fileName in fileTotalNames)
                    {
                        try
                        {
                            string[] splitFileName = fileName.Split(new[] { '\\', '/' }, StringSplitOptions.RemoveEmptyEntries);
                            // Trim removes any of '.', 'i' and 'n' from both ends rather than a
                            // fixed suffix, so abc_12.ini becomes abc_12 before it is split at '_'
                            // into the uid and the number.
                            string[] fileNamewithoutAppendDot = splitFileName[5].Trim(nowFileNameTrip).Split('_');
                            if (fileNamewithoutAppendDot[0] == writeUid)
                            {
                                // Keeps the largest N, but a name exactly 14 characters long is
                                // never chosen. Because the running maximum starts at 0, uid_0.ini
                                // is used only as the default. Example: abc_1.ini, abc_2.ini and
                                // abc_3.ini leave abc_3.ini chosen. A name whose part after '_' is
                                // not a number throws in Convert and is skipped.
                                if (ifileNameNumber < Convert.ToInt32(fileNamewithoutAppendDot[1]))
                                {
                                    if (splitFileName[5].Length != 14)//是當天第一個檔則不要讀
                                    {
                                        ifileNameNumber = Convert.ToInt32(fileNamewithoutAppendDot[1]);
                                        writeFilePath2 = writePath2 + writeUid + "_" + fileNamewithoutAppendDot[1] + ".ini";
                                        showFileName = writeUid + "_" + fileNamewithoutAppendDot[1] + ".ini";
                                    }
                                }
                            }
                        }
                        catch { }
                    }
                    INIFile cINI_WriteFile2 = new INIFile(writeFilePath2);
                    string[] lineCount = cINI_WriteFile2.GetSectionNames();
                    // A file with no sections still yields one entry, the empty name. Example:
                    // abc_3.ini with 100 sections moves writing to abc_4.ini.
                    if (lineCount.Count() >= 100)
                    {
                        string[] getFileNumber = showFileName.Split('_');
                        // The number is read back from showFileName as the part after '_' with
                        // .ini trimmed away, plus one.
                        string writeUid2 = getFileNumber[0] + "_" + (Convert.ToInt32(getFileNumber[1].Trim(nowFileNameTrip)) + 1) + ".ini";
                        showFileName = writeUid2;
                        cINI_WriteFile2 = new INIFile(writePath2 + writeUid2);
                    }
                    try
                    {
                        Dictionary<string, string> record = p_oVal[3] as Dictionary<string, string>;
                        string detailCode = "";
                        string detailMyCode = "";
                        // The section written is [2] plus a code taken from the record, so each
                        // choice lands in its own section, which CheckIniFileContentByRecord later
                        // looks up. For 75 and 76 MyCode maps to one letter. An unmapped MyCode is
                        // appended as it is, and a missing one leaves the code null, which
                        // concatenates as nothing.
                        if (BetData.Instance.P_RW_T_LOTTERY_DETAIL.app_lotteryid == "75")
                        {
                            record.TryGetValue("MyCode", out detailCode);
                            switch (detailCode) { case "龙": detailCode = "L"; break; case "虎": detailCode = "H"; break; case "和": detailCode = "D"; break; }
                            foreach (KeyValuePair<string, string> kvp in record)
                            {
                                if (kvp.Key != null && kvp.Value != null)
                                {
                                    cINI_WriteFile2.Write(p_oVal[2].ToString() + detailCode, kvp.Key, cINI_WriteFile2.ToTraditional(kvp.Value));
                                }
                            }
                        }
                        else if (BetData.Instance.P_RW_T_LOTTERY_DETAIL.app_lotteryid == "76")
                        {
                            record.TryGetValue("MyCode", out detailCode);
                            switch (detailCode) { case "黑": detailCode = "B"; break; case "红": detailCode = "R"; break; case "幸": detailCode = "L"; break; }
                            foreach (KeyValuePair<string, string> kvp in record)
                            {
                                if (kvp.Key != null && kvp.Value != null)
                                {
                                    cINI_WriteFile2.Write(p_oVal[2].ToString() + detailCode, kvp.Key, cINI_WriteFile2.ToTraditional(kvp.Value));
                                }
                            }
                        }
                        else if (BetData.Instance.P_RW_T_LOTTERY_DETAIL.app_lotteryid == "77")
                        {
                            // For 77, MethodCode gives A, B or C and MyCode then appends B or P.
                            // Example: MethodCode WRNNB with the MyCode that maps to P gives the
                            // suffix BP.
                            record.TryGetValue("MethodCode", out detailCode);
                            switch (detailCode) { case "WRNNA": detailCode = "A"; break; case "WRNNB": detailCode = "B"; break; case "WRNNC": detailCode = "C"; break; }
                            record.TryGetValue("MyCode", out detailMyCode);
                            switch (detailMyCode) { case "庄": detailCode += "B"; break; case "闲": detailCode += "P"; break; }
                            foreach (KeyValuePair<string, string> kvp in record)
                            {
                                if (kvp.Key != null && kvp.Value != null)
                                {
                                    cINI_WriteFile2.Write(p_oVal[2].ToString() + detailCode, kvp.Key, cINI_WriteFile2.ToTraditional(kvp.Value));
                                }
                            }
                        }
                        else
                        {
                            // Any other lottery id writes to section [2] unchanged.
                            foreach (KeyValuePair<string, string> kvp in record)
                            {
                                if (kvp.Key != null && kvp.Value != null)
                                {
                                    cINI_WriteFile2.Write(p_oVal[2].ToString(), kvp.Key, cINI_WriteFile2.ToTraditional(kvp.Value));
                                }
                            }
                        }
                        dic.Clear();
                        // The returned name loses .ini through the same character Trim, so callers
                        // get a name such as abc_4.
                        dic.Add("stFileName", showFileName.Trim(nowFileNameTrip));
                        dic.Add("isResult", true);
                    }
                    catch (Exception e)
                    {
                        Debug.Log("SetIniFileContent錯誤!!!!!塞入資料失敗:" + e.ToString());
                        dic.Clear();
                        dic.Add("isResult", false);
                    }
                    break;

                case eExec_ExtenFile.DelIniFileSection:
                    // Arguments: [0] a folder, [1] a file name without .ini, [2] the section. The
                    // folder is created if it is missing. The API's return value is ignored, so
                    // isResult is true whatever the deletion did.
                    string delPath = p_oVal[0].ToString();
                    if (!Directory.Exists(delPath)) { Directory.CreateDirectory(delPath); }
                    string delFilePath = delPath + p_oVal[1].ToString() + ".ini";
                    INIFile cINI_DelectFile = new INIFile(delFilePath);
                    cINI_DelectFile.EraseSection(p_oVal[2].ToString());
                    dic.Clear();
                    dic.Add("isResult", true);
                    break;
            }
            return et;
		}





	}


}
