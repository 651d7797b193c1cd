// Stand-in site's reference data (getbonuscode): omission statistics of one lottery's draws on one date, in Getbonuscodeinfo's shape.
using System;
using System.Collections.Generic;
using System.Globalization;
using System.Linq;

namespace SiteStub
{
    static class Bonus
    {
        /// <summary>
        /// method is a Getbonuscodeinfo member (Five, Three, Dxds, Fun, AFive, BFive, LongHu, RedBlack, WanNiu). Each array holds one
        /// entry per value (0-9 at index v; 1-based values such as 01-11, dice or card ranks at index v-1); s1 is the last position.
        /// Appears: issues since the value last came, AvgAppears: average gap, LostValue: longest gap, LinkValue: longest run.
        /// </summary>
        public static object Stats(Lottery l, string date, string method)
        {
            DateTime day;
            if (!DateTime.TryParseExact(date ?? "", "yyyy-MM-dd", CultureInfo.InvariantCulture, DateTimeStyles.None, out day)) day = DateTime.Today;
            List<int[]> draws = Lotteries.DayDraws(l, day).Select(c => Values(l, c)).ToList();
            var r = new Dictionary<string, object> { ["app_status"] = 1, ["app_message"] = "", ["date"] = day.ToString("yyyy-MM-dd") };
            bool digit = l.Type == "0" || l.Type == "1";
            int range = digit ? 10 : l.Type == "2" ? 11 : l.Type == "3" ? 10 : l.Type == "4" ? 6 : 13, lo = digit ? 0 : 1;
            switch (method)
            {
                case "Five": r[method] = Groups(draws, Enumerable.Range(0, 5), range, lo); break;
                case "Three": r[method] = Groups(draws, l.Type == "0" ? Enumerable.Range(2, 3) : Enumerable.Range(0, 3), range, lo); break;
                case "AFive": r[method] = Groups(draws, Enumerable.Range(0, 5), range, lo); break;
                case "BFive": r[method] = Groups(draws, Enumerable.Range(5, 5), range, lo); break;
                case "LongHu": r[method] = Groups(draws, Enumerable.Range(0, 2), 13, 1); break;
                case "RedBlack": r[method] = Groups(draws, Enumerable.Range(0, 6), 13, 1); break;
                case "WanNiu": r[method] = Groups(draws, Enumerable.Range(0, 20), 13, 1); break;
                case "Dxds":
                    Func<int, int[]> dxds = pos => Current(draws.Select(d => pos < d.Length ? new[] { d[pos] >= 5, d[pos] < 5, d[pos] % 2 == 1, d[pos] % 2 == 0 } : new bool[4]).ToList(), 4);
                    r[method] = new { HDxds = new { TenTho = dxds(0), Tho = dxds(1) }, QDxds = new { Ten = dxds(3), Zero = dxds(4) } };
                    break;
                case "Fun":
                    Func<int, int[]> times = n => Current(draws.Select(d => Enumerable.Range(0, 10).Select(v => d.Count(x => x == v) >= n).ToArray()).ToList(), 10);
                    r[method] = new
                    {
                        HSCS = times(2), SXBX = times(3), SJFC = times(4),
                        SDDDS = Current(draws.Select(d => Enumerable.Range(0, 6).Select(k => d.Count(x => x % 2 == 1) == k).ToArray()).ToList(), 6),
                        SDCZW = Current(draws.Select(d => Enumerable.Range(3, 7).Select(v => d.Length >= 5 && d.OrderBy(x => x).ElementAt(2) == v).ToArray()).ToList(), 7)
                    };
                    break;
            }
            return r;
        }

        // Cards come back as ranks 1-13, everything else as its numbers.
        static int[] Values(Lottery l, string code)
        {
            int[] v = l.Type == "0" || l.Type == "1" || l.Type == "4" ? code.Select(c => c - '0').ToArray()
                : code.Split(' ', ',').Select(int.Parse).ToArray();
            return l.Type == "5" ? v.Select(x => x % 13 == 0 ? 13 : x % 13).ToArray() : v;
        }

        static object Groups(List<int[]> draws, IEnumerable<int> positions, int range, int lo)
        {
            var pos = positions.ToList();
            var g = new Dictionary<string, Dictionary<string, int[]>>
            {
                ["Appears"] = new Dictionary<string, int[]>(), ["AvgAppears"] = new Dictionary<string, int[]>(),
                ["LostValue"] = new Dictionary<string, int[]>(), ["LinkValue"] = new Dictionary<string, int[]>(),
            };
            for (int i = 0; i < pos.Count; i++)
            {
                string s = "s" + (pos.Count - i);
                var hits = draws.Select(d => Enumerable.Range(lo, range).Select(v => pos[i] < d.Length && d[pos[i]] == v).ToArray()).ToList();
                g["Appears"][s] = Current(hits, range);
                g["AvgAppears"][s] = Enumerable.Range(0, range).Select(v => (draws.Count - hits.Count(h => h[v])) / (hits.Count(h => h[v]) + 1)).ToArray();
                g["LostValue"][s] = Enumerable.Range(0, range).Select(v => Longest(hits.Select(h => !h[v]))).ToArray();
                g["LinkValue"][s] = Enumerable.Range(0, range).Select(v => Longest(hits.Select(h => h[v]))).ToArray();
            }
            return g;
        }

        // Issues since each flag was last set.
        static int[] Current(List<bool[]> hits, int n)
        {
            return Enumerable.Range(0, n).Select(v => { int k = 0; for (int i = hits.Count - 1; i >= 0 && !hits[i][v]; i--) k++; return k; }).ToArray();
        }

        static int Longest(IEnumerable<bool> flags)
        {
            int best = 0, run = 0;
            foreach (bool f in flags) { run = f ? run + 1 : 0; best = Math.Max(best, run); }
            return best;
        }
    }
}
