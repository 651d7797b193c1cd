// Stand-in site's lotteries: the list, the draw clock (issues yyyyMMdd-NNN), each type's draw codes and its play-method menu.
using System;
using System.Collections.Generic;
using System.Globalization;
using System.Linq;

namespace SiteStub
{
    class Lottery
    {
        public string Id, Name, Type;
    }

    class Method
    {
        public string Title, GTitle, Name, Code, Id;
        public int Gid;
        public double Prize;
        public string[] Levels;
    }

    static class Lotteries
    {
        // Types as the program reads them: 0 时时彩, 1 3D/P3, 2 11选5, 3 PK10, 4 快3, 5 棋牌 (75-77), 6 六合彩.
        public static readonly List<Lottery> All = new List<Lottery>
        {
            L("1", "重庆时时彩", "0"), L("3", "天津时时彩", "0"), L("20", "福彩3D", "1"), L("21", "排列三", "1"),
            L("5", "山东11选5", "2"), L("6", "广东11选5", "2"), L("30", "北京PK10", "3"), L("40", "江苏快3", "4"),
            L("41", "安徽快3", "4"), L("75", "万人龙虎", "5"), L("76", "万人红黑大战", "5"), L("77", "万人牛牛", "5"),
            L("60", "香港六合彩", "6"),
        };

        static Lottery L(string id, string name, string type) { return new Lottery { Id = id, Name = name, Type = type }; }

        public static Lottery Find(string id) { return All.FirstOrDefault(x => x.Id == id); }

        public static int Period = 60;
        static int PerDay { get { return (86400 + Period - 1) / Period; } }
        static int Width { get { return Math.Max(3, PerDay.ToString().Length); } }

        // Issue idx of a day stops selling (and is drawn) idx * Period seconds after midnight.
        public static DateTime SaleStop(DateTime day, int idx)
        {
            DateTime t = day.AddSeconds((double)idx * Period);
            return t > day.AddDays(1) ? day.AddDays(1) : t;
        }

        public static string Issue(DateTime day, int idx) { return day.ToString("yyyyMMdd") + "-" + idx.ToString("D" + Width); }

        public static void Current(DateTime now, out DateTime day, out int idx)
        {
            day = now.Date;
            idx = (int)(now - day).TotalSeconds / Period + 1;
        }

        public static void Previous(ref DateTime day, ref int idx)
        {
            if (--idx < 1) { day = day.AddDays(-1); idx = PerDay; }
        }

        public static bool Parse(string issue, out DateTime day, out int idx)
        {
            day = DateTime.MinValue; idx = 0;
            string[] p = (issue ?? "").Split('-');
            return p.Length == 2 && DateTime.TryParseExact(p[0], "yyyyMMdd", CultureInfo.InvariantCulture, DateTimeStyles.None, out day)
                && int.TryParse(p[1], out idx) && idx >= 1 && idx <= PerDay;
        }

        public static bool Drawn(string issue)
        {
            DateTime day; int idx;
            return Parse(issue, out day, out idx) && SaleStop(day, idx) <= DateTime.Now;
        }

        /// <summary>The last count drawn issues, oldest first, each {issue, code}.</summary>
        public static List<KeyValuePair<string, string>> History(Lottery l, int count)
        {
            DateTime day; int idx;
            Current(DateTime.Now, out day, out idx);
            var list = new List<KeyValuePair<string, string>>();
            for (int i = 0; i < count; i++)
            {
                Previous(ref day, ref idx);
                string issue = Issue(day, idx);
                list.Add(new KeyValuePair<string, string>(issue, Draw(l, issue)));
            }
            list.Reverse();
            return list;
        }

        /// <summary>Draws of one day that have happened by now, oldest first.</summary>
        public static List<string> DayDraws(Lottery l, DateTime day)
        {
            var list = new List<string>();
            for (int idx = 1; idx <= PerDay && SaleStop(day, idx) <= DateTime.Now; idx++)
                list.Add(Draw(l, Issue(day, idx)));
            return list;
        }

        // The same issue always draws the same code, so history needs no storage.
        public static string Draw(Lottery l, string issue)
        {
            uint h = 2166136261;
            foreach (char c in l.Id + "/" + issue) h = (h ^ c) * 16777619;
            var r = new Random((int)(h & 0x7fffffff));
            switch (l.Type)
            {
                case "0": return Digits(r, 5, 0, 9, "");
                case "1": return Digits(r, 3, 0, 9, "");
                case "2": return Pick(r, 5, 11, " ");
                case "3": return Pick(r, 10, 10, ",");
                case "4": return string.Concat(Enumerable.Range(0, 3).Select(i => r.Next(1, 7)).OrderBy(x => x));
                case "5": return Pick(r, l.Id == "75" ? 2 : l.Id == "76" ? 6 : 20, 52, " ");
                default: return Pick(r, 7, 49, " ");
            }
        }

        static string Digits(Random r, int n, int lo, int hi, string sep)
        {
            return string.Join(sep, Enumerable.Range(0, n).Select(i => r.Next(lo, hi + 1)));
        }

        // n distinct numbers of 01..max in draw order, two digits each.
        static string Pick(Random r, int n, int max, string sep)
        {
            var pool = Enumerable.Range(1, max).ToList();
            var got = new List<string>();
            for (int i = 0; i < n; i++)
            {
                int k = r.Next(pool.Count);
                got.Add(pool[k].ToString("00"));
                pool.RemoveAt(k);
            }
            return string.Join(sep, got);
        }

        // One line per menu entry: title|gtitle|name=code,...[|gid] (names and codes the play screens, ProjectBetExec and CheckWinExec use; gid 1 marks the group AlwaysColor's 任选二 looks up by gid).
        static readonly Dictionary<string, string> MenuText = new Dictionary<string, string>
        {
            ["0"] = @"五星|五星直选|复式=ZX5,五码组合=ZH5,直选和值=ZXHZ5
五星|五星组选|组选120=WXZU120,组选60=WXZU60,组选30=WXZU30,组选20=WXZU20,组选10=WXZU10,组选5=WXZU5
四星|四星直选|复式=ZX4,四码组合=ZH4
四星|四星组选|组选24=SXZU24,组选12=SXZU12,组选6=SXZU6,组选4=SXZU4
前三|前三直选|复式=QZX3,直选和值=QZXHZ,前三组合=ZH3,直选跨度=ZXKD
前三|前三组选|组三=QZUS,组六=QZUL,组选和值=QZUHZ,包胆=ZU3BD
前三|前三其它|和值尾数=QHZWS,特殊号=TSH3,和值大小单双=QHZDXDS3
中三|中三直选|复式=ZZX3,直选和值=ZZXHZ,中三组合=ZH3,直选跨度=ZXKD
中三|中三组选|组三=ZZUS,组六=ZZUL,组选和值=ZZUHZ
中三|中三其它|和值尾数=ZHZWS,特殊号=TSH3,和值大小单双=ZHZDXDS3
后三|后三直选|复式=HZX3,直选和值=HZXHZ,后三组合=ZH3,直选跨度=ZXKD
后三|后三组选|组三=HZUS,组六=HZUL,组选和值=HZUHZ,包胆=ZU3BD
后三|后三其它|和值尾数=HHZWS,特殊号=TSH3,和值大小单双=HHZDXDS3
二星|二星直选|前二直选(复式)=QZX2,后二直选(复式)=HZX2,前二直选和值=ZXHZ2,后二直选和值=ZXHZ2,前二直选跨度=ZXKD2,后二直选跨度=ZXKD2
二星|二星组选|前二组选(复式)=QZU2,后二组选(复式)=HZU2,前二组选和值=ZUHZ2,后二组选和值=ZUHZ2,前二组选包胆=ZU2BD,后二组选包胆=ZU2BD
定位胆|定位胆|定位胆=DWD
不定位|五星不定位|五星一码不定位=WXBDW1,五星二码不定位=WXBDW2,五星三码不定位=WXBDW3
不定位|四星不定位|四星一码不定位=SXBDW1,四星二码不定位=SXBDW2,四星三码不定位=SXBDW3
不定位|三星不定位|前三一码不定位=HBDW1,前三二码不定位=HBDW2,中三一码不定位=HBDW1,中三二码不定位=HBDW2,后三一码不定位=HBDW1,后三二码不定位=HBDW2
大小单双|大小单双|前二=QDXDS,后二=HDXDS,前三=QDXDS3,中三=ZDXDS3,后三=HDXDS3
大小单双|大小个数|五星大小个数=WXDXGS,四星大小个数=SXDXGS,前三大小个数=QDXGS3,中三大小个数=ZDXGS3,后三大小个数=HDXGS3
大小单双|单双个数|五星单双个数=WXDSGS,四星单双个数=SXDSGS,前三单双个数=QDSGS3,中三单双个数=ZDSGS3,后三单双个数=HDSGS3
任选|任选二|任选二直选复式=SSCRX2ZXFS,任选二组选复式=SSCRX2ZUFS|1
任选|任选三|任选三直选复式=SSCRX3ZXFS,组三=SSCRX3ZS,组六=SSCRX3ZL
任选|任选四|任选四直选复式=SSCRX4ZXFS
趣味|五星趣味|一帆风顺=BDW1,好事成双=HSCS,三星报喜=SXBX,四季发财=SJFC
趣味|五星其它|五星梭哈=WXSH,总和大小单双=WXDXDS,百家乐=NUBJL
趣味|猜不出|猜1不出=WXNOOP1,猜2不出=WXNOOP2,猜3不出=WXNOOP3,猜4不出=WXNOOP4,猜5不出=WXNOOP5
牛牛|牛牛|牛牛=WXNIUNIU
龙虎斗|龙虎斗|万千=LHD,万百=LHD,万十=LHD,万个=LHD,千百=LHD,千十=LHD,千个=LHD,百十=LHD,百个=LHD,十个=LHD",
            ["1"] = @"三星|直选|复式=QZX3,和值=QZXHZ
三星|组选|组三=QZUS,组六=QZUL,和值=QZUHZ
二星|二星|前二直选复式=QZX2,后二直选复式=HZX2,前二组选复式=QZU2,后二组选复式=HZU2
定位胆|定位胆|定位胆=DWD
不定位|不定位|一码不定位=HBDW1,二码不定位=HBDW2",
            ["2"] = @"前三|前三|前三直选复式=SDZX3,前三组选复式=SDZU3
前二|前二|前二直选复式=SDZX2,前二组选复式=SDZU2
不定位|不定位|前三位=SDBDW
定位胆|定位胆|定位胆=SDDWD
趣味型|趣味型|定单双=SDDDS,猜中位=SDCZW
任选复式|任选复式|任选一中一=SDRX1,任选二中二=SDRX2,任选三中三=SDRX3,任选四中四=SDRX4,任选五中五=SDRX5,任选六中五=SDRX6,任选七中五=SDRX7,任选八中五=SDRX8
任选胆拖|任选胆拖|胆拖二中二=LTRXDT2,胆拖三中三=LTRXDT3,胆拖四中四=LTRXDT4,胆拖五中五=LTRXDT5,胆拖六中五=LTRXDT6,胆拖七中五=LTRXDT7,胆拖八中五=LTRXDT8",
            ["3"] = @"前三|前三|前三复式=LT106_QS3
前二|前二|前二复式=LT106_QE2
前一|前一|前一=LT106_QY
大小单双|大小单双|大小单双=LT106_DXDS
定位胆|定位胆|冠军~第5名=LT106_OTF,第6~10名=LT106_STT",
            ["4"] = @"猜一码|猜一码|猜一码=K3CYM
跨度|跨度|跨度=K3KD
猜不出号码|猜不出号码|猜1不出=K3CBC1,猜2不出=K3CBC2,猜3不出=K3CBC3
和值|和值|和值=K3HZ
三同号|三同号|单选=K3STHDX,通选=K3STHTX
三不同号|三不同号|单选=K3SBTHDX,复选=K3SBTHFX,胆拖=K3SBTHDT
三连号|三连号|单选=K3SLHDX,通选=K3SLHTX
半顺|半顺|单选=K3BSDX,通选=K3BSTX
杂六|杂六|单选=K3ZLDX,通选=K3ZLTX
颜色|颜色|全红=K3RED,全黑=K3BLACK
二不同号|二不同号|单选=K3EBTHDX,复选=K3EBTHFX,胆拖=K3EBTHDT
二同号|二同号|单式=K3ETTHDXDS,复式=K3ETHDXFS,复选=K3ETHFX",
            ["75"] = "龙虎斗|龙虎斗|万人龙虎=CLHD",
            ["76"] = "棋牌红黑|棋牌红黑|万人红黑大战=CHHDZ",
            ["77"] = "万人牛牛|万人牛牛|万人牛牛=WRNN",
            ["6"] = @"特码直选|特码直选|特码直选=LHCTMZX
特码生肖|特码生肖|特码生肖=LHCTMSX
特码波色|特码波色|特码波色=LHCTMSB
特码大小单双|特码大小单双|特码大小单双=LHCTMDXDS
特码尾数|特码尾数|特码尾数=LHCTMWS
正码|正码|正一=LHCZ1,正二=LHCZ2,正三=LHCZ3,正四=LHCZ4,正五=LHCZ5,正六=LHCZ6
总和大小单双|总和大小单双|总和大小单双=LHCZHDXDS",
        };

        // Prize per 2-yuan bet; a method's level prizes step down tenfold from it, except the card games' own tables.
        static readonly Dictionary<string, double> Prizes = Table(@"ZX5 ZH5 ZXHZ5:180000 WXZU120:1500 WXZU60:3000 WXZU30:6000 WXZU20:9000 WXZU10:18000
WXZU5:36000 ZX4 ZH4:18000 SXZU24:750 SXZU12:1500 SXZU6:3000 SXZU4:4500 QZX3 ZZX3 HZX3 ZH3 QZXHZ ZZXHZ HZXHZ ZXKD:1800
QZUS ZZUS HZUS QZUHZ ZZUHZ HZUHZ ZU3BD:600 QZUL ZZUL HZUL:300 QHZWS ZHZWS HHZWS:18 TSH3:60 QHZDXDS3 ZHZDXDS3 HHZDXDS3:3.6
QZX2 HZX2 ZXHZ2 ZXKD2 SSCRX2ZXFS:180 QZU2 HZU2 ZUHZ2 ZU2BD SSCRX2ZUFS:90 DWD SDDWD LT106_QY LT106_OTF LT106_STT:18
WXBDW1 HBDW1:6.6 WXBDW2:24 WXBDW3:80 SXBDW1:7.2 SXBDW2:30 SXBDW3:108 HBDW2:33 QDXDS HDXDS:7.2 QDXDS3 ZDXDS3 HDXDS3:14.4
SSCRX3ZXFS:1800 SSCRX3ZS:600 SSCRX3ZL:300 SSCRX4ZXFS:18000 BDW1:4.4 HSCS:22 SXBX:210 SJFC:3800 WXSH:20 WXNOOP1 WXNOOP2 WXNOOP3 WXNOOP4 WXNOOP5:2.2
SDZX3:1700 SDZU3:290 SDZX2:190 SDZU2:95 SDBDW:6.2 SDDDS:9 SDCZW:11 SDRX1:4.4 SDRX2 LTRXDT2:11 SDRX3 LTRXDT3:33 SDRX4 LTRXDT4:130
SDRX5 LTRXDT5:900 SDRX6 LTRXDT6:150 SDRX7 LTRXDT7:45 SDRX8 LTRXDT8:16 LT106_QS3:1300 LT106_QE2:160 K3CYM:4.2 K3KD:14 K3CBC1:2.2 K3CBC2:4.5
K3CBC3:9 K3HZ:18 K3STHDX:400 K3STHTX:67 K3SBTHDX K3SBTHFX K3SBTHDT K3SLHDX:64 K3SLHTX:16 K3BSDX K3BSTX:8 K3ZLDX K3ZLTX:3 K3RED K3BLACK:4
K3EBTHDX K3EBTHFX K3EBTHDT:12.8 K3ETTHDXDS K3ETHDXFS:128 K3ETHFX:27 LHCTMZX LHCZ1 LHCZ2 LHCZ3 LHCZ4 LHCZ5 LHCZ6:48 LHCTMSX:11 LHCTMSB:2.8 LHCTMWS:9.5");
        static readonly Dictionary<string, string> CardLevels = new Dictionary<string, string>
        {
            ["CLHD"] = "1.95 16", ["CHHDZ"] = "1.95 2 3 5 10 20 40", ["WRNN"] = "1.95 1.95 1.95",
        };

        // "A B:1.5" gives codes A and B the prize 1.5.
        static Dictionary<string, double> Table(string text)
        {
            var d = new Dictionary<string, double>();
            var codes = new List<string>();
            foreach (string w in text.Split(new[] { ' ', '\r', '\n' }, StringSplitOptions.RemoveEmptyEntries))
            {
                string[] kv = w.Split(':');
                codes.Add(kv[0]);
                if (kv.Length < 2) continue;
                foreach (string code in codes) d[code] = double.Parse(kv[1], CultureInfo.InvariantCulture);
                codes.Clear();
            }
            return d;
        }

        static readonly Dictionary<string, List<Method>> menus = new Dictionary<string, List<Method>>();

        /// <summary>The play-method menu of a lottery (type 5 has one per lottery id). Method ids are (type+1)*1000 + position.</summary>
        public static List<Method> Menu(Lottery l)
        {
            string key = l.Type == "5" ? l.Id : l.Type;
            lock (menus)
            {
                List<Method> list;
                if (menus.TryGetValue(key, out list)) return list;
                list = new List<Method>();
                foreach (string line in MenuText[key].Split('\n'))
                {
                    string[] p = line.Trim().Split('|');
                    foreach (string nc in p[2].Split(','))
                    {
                        string[] x = nc.Split('=');
                        double prize;
                        if (!Prizes.TryGetValue(x[1], out prize)) prize = x[1].Contains("DXDS") || x[1].Contains("GS") || x[1] == "WXNIUNIU" || x[1] == "NUBJL" || x[1] == "LHD" ? 3.6 : 19.4;
                        string levels;
                        string[] lv = CardLevels.TryGetValue(x[1], out levels) ? levels.Split(' ')
                            : Enumerable.Range(0, 10).Select(i => Math.Round(prize / Math.Pow(10, i), 4).ToString(CultureInfo.InvariantCulture)).ToArray();
                        if (CardLevels.ContainsKey(x[1])) prize = double.Parse(lv[0], CultureInfo.InvariantCulture);
                        list.Add(new Method { Title = p[0], GTitle = p[1], Name = x[0], Code = x[1], Prize = prize, Levels = lv, Gid = p.Length > 3 ? int.Parse(p[3]) : 0,
                            Id = ((int.Parse(l.Type) + 1) * 1000 + list.Count + 1).ToString() });
                    }
                }
                menus[key] = list;
                return list;
            }
        }
    }
}
