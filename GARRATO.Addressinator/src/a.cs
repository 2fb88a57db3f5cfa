/*
 * Each accessor below returns one stored piece of text by calling GetString with a fixed starting
 * index and byte count into the array read from a.es, decoding it with the Encoding read from
 * a.et. The accessors never write to either field, keep nothing between calls, and can run in any
 * order, but both fields must hold non-null values of the right type before the first call. Many
 * ranges sit back to back, and some nest inside or share a start with another range. Resizing or
 * rewriting one stretch of bytes can therefore change several accessors at once. Trace the index
 * and count of every neighbour before editing.
 */
using System;
using System.Text;
using System.Windows.Forms;
namespace GARRATO.Addressinator
{
    internal sealed partial class a
    {
        /// <summary>
        /// The result is typed object, so two results compared with == are compared as references,
        /// not as text. Cast to string or use string.Equals when comparing contents.
        /// </summary>
        internal static System.Object qc()
        {
            // Reads bytes 9832 to 9863, since the last index is 9832 + 32 - 1. If a.et holds a
            // non-Encoding value, the cast throws InvalidCastException. If it is null, calling
            // GetString throws NullReferenceException. A null array makes GetString throw
            // ArgumentNullException. An array shorter than 9864 bytes gives
            // ArgumentOutOfRangeException, because index plus count may not pass the array's
            // length.
            return ((Encoding)a.et).GetString((byte[])a.es, 9832, 32);
        }

        /// <summary>
        /// Each call decodes its range again; nothing is kept, so calling this inside a loop
        /// repeats the decoding every time.
        /// </summary>
        internal static System.Object qd()
        {
            // Bytes 22696 to 22711. aay starts at 22712 and aam at 22742, so qd, aay and aam read
            // one unbroken run of bytes.
            return ((Encoding)a.et).GetString((byte[])a.es, 22696, 16);
        }

        internal static System.Object qe()
        {
            // Covers 8218 to 8327. sl starts at 8328, so raising this count past 110 would pull
            // sl's first bytes into this result.
            return ((Encoding)a.et).GetString((byte[])a.es, 8218, 110);
        }

        internal static System.Object qf()
        {
            // Bytes 18342 to 18373 begin a run with no gaps: vt starts at 18374, then sb at 18390,
            // wq at 18422, vc at 18506 and tg at 18546. Each starts where the previous one ends.
            return ((Encoding)a.et).GetString((byte[])a.es, 18342, 32);
        }

        internal static System.Object qg()
        {
            // Bytes 17748 to 17763. yu ends at 17715 and zu covers 17716 to 17747, so yu, zu and
            // qg sit back to back.
            return ((Encoding)a.et).GetString((byte[])a.es, 17748, 16);
        }

        internal static System.Object qh()
        {
            // Bytes 17222 to 17305. vx and vy both end at 17221, just before this range, and xm
            // begins at 17306, just after it.
            return ((Encoding)a.et).GetString((byte[])a.es, 17222, 84);
        }

        internal static System.Object qi()
        {
            return ((Encoding)a.et).GetString((byte[])a.es, 14570, 32);
        }

        internal static System.Object qj()
        {
            // Bytes 244 to 259. Only wl, qu and su start earlier in the array.
            return ((Encoding)a.et).GetString((byte[])a.es, 244, 16);
        }

        internal static System.Object qk()
        {
            // Bytes 13204 to 13315, a range that touches no neighbour on either side.
            return ((Encoding)a.et).GetString((byte[])a.es, 13204, 112);
        }

        internal static System.Object ql()
        {
            // Bytes 10210 to 10239. xz ends at 10209, so xz and ql read adjacent stretches.
            return ((Encoding)a.et).GetString((byte[])a.es, 10210, 30);
        }

        internal static System.Object qm()
        {
            return ((Encoding)a.et).GetString((byte[])a.es, 9460, 30);
        }

        internal static System.Object qn()
        {
            return ((Encoding)a.et).GetString((byte[])a.es, 8454, 24);
        }

        internal static System.Object qo()
        {
            // Bytes 7460 to 7471 open a chain: tm starts at 7472, rl at 7544 and uj at 7558.
            return ((Encoding)a.et).GetString((byte[])a.es, 7460, 12);
        }

        internal static System.Object qp()
        {
            // Bytes 6978 to 7069. rm begins at 7070, so a longer count here would overlap rm.
            return ((Encoding)a.et).GetString((byte[])a.es, 6978, 92);
        }

        internal static System.Object qq()
        {
            return ((Encoding)a.et).GetString((byte[])a.es, 4758, 32);
        }

        internal static System.Object qr()
        {
            // Bytes 3990 to 4015. ux and xq both start at 4016, right after this range ends.
            return ((Encoding)a.et).GetString((byte[])a.es, 3990, 26);
        }

        internal static System.Object qs()
        {
            // Bytes 3000 to 3075; no neighbouring range begins at 3076.
            return ((Encoding)a.et).GetString((byte[])a.es, 3000, 76);
        }

        internal static System.Object qt()
        {
            return ((Encoding)a.et).GetString((byte[])a.es, 1146, 32);
        }

        internal static System.Object qu()
        {
            // Bytes 58 to 71, directly after wl's two bytes at 56 and 57.
            return ((Encoding)a.et).GetString((byte[])a.es, 58, 14);
        }

        internal static System.Object qv()
        {
            // Ends at 28826 + 94 = 28920, the highest end of any accessor here. The array must be
            // at least 28920 bytes long, or this call throws ArgumentOutOfRangeException while
            // ranges ending earlier still decode.
            return ((Encoding)a.et).GetString((byte[])a.es, 28826, 94);
        }

        internal static System.Object qw()
        {
            return ((Encoding)a.et).GetString((byte[])a.es, 12724, 32);
        }

        internal static System.Object qx()
        {
            // A 10-byte range, 25934 to 25943, among the shortest in the class.
            return ((Encoding)a.et).GetString((byte[])a.es, 25934, 10);
        }

        internal static System.Object qy()
        {
            // Bytes 11414 to 11493. ws starts at 11494, so these two ranges meet with no gap.
            return ((Encoding)a.et).GetString((byte[])a.es, 11414, 80);
        }

        internal static System.Object qz()
        {
            return ((Encoding)a.et).GetString((byte[])a.es, 23840, 32);
        }

        internal static System.Object ra()
        {
            // Bytes 23032 to 23069, immediately after xx's range of 23018 to 23031.
            return ((Encoding)a.et).GetString((byte[])a.es, 23032, 38);
        }

        internal static System.Object rb()
        {
            return ((Encoding)a.et).GetString((byte[])a.es, 22532, 24);
        }

        internal static System.Object rc()
        {
            return ((Encoding)a.et).GetString((byte[])a.es, 20988, 22);
        }

        internal static System.Object rd()
        {
            // Bytes 19884 to 19987. xg's 140 bytes from 19744 end at 19883, directly before this
            // range.
            return ((Encoding)a.et).GetString((byte[])a.es, 19884, 104);
        }

        internal static System.Object re()
        {
            return ((Encoding)a.et).GetString((byte[])a.es, 17502, 32);
        }

        internal static System.Object rf()
        {
            return ((Encoding)a.et).GetString((byte[])a.es, 16840, 18);
        }

        internal static System.Object rg()
        {
            // Bytes 15514 to 15613, a 100-byte range with no adjacent neighbour.
            return ((Encoding)a.et).GetString((byte[])a.es, 15514, 100);
        }

        internal static System.Object rh()
        {
            return ((Encoding)a.et).GetString((byte[])a.es, 12756, 32);
        }

        internal static System.Object ri()
        {
            // Bytes 11938 to 11955, an isolated 18-byte range.
            return ((Encoding)a.et).GetString((byte[])a.es, 11938, 18);
        }

        internal static System.Object rj()
        {
            // Bytes 11302 to 11401. uu ends at 11229, ug covers 11230 to 11301, and this range
            // follows directly, so the three form one run.
            return ((Encoding)a.et).GetString((byte[])a.es, 11302, 100);
        }

        internal static System.Object rk()
        {
            return ((Encoding)a.et).GetString((byte[])a.es, 8732, 32);
        }

        internal static System.Object rl()
        {
            return ((Encoding)a.et).GetString((byte[])a.es, 7544, 14);
        }

        internal static System.Object rm()
        {
            // Bytes 7070 to 7165, beginning where qp's range ends.
            return ((Encoding)a.et).GetString((byte[])a.es, 7070, 96);
        }

        internal static System.Object rn()
        {
            return ((Encoding)a.et).GetString((byte[])a.es, 19654, 32);
        }

        internal static System.Object ro()
        {
            // Bytes 4154 to 4187, a 34-byte range.
            return ((Encoding)a.et).GetString((byte[])a.es, 4154, 34);
        }

        internal static System.Object rp()
        {
            return ((Encoding)a.et).GetString((byte[])a.es, 18232, 24);
        }

        internal static System.Object rq()
        {
            // Bytes 2050 to 2081 start a long run: aac begins at 2082, zf at 2158, aat at 2190, yf
            // at 2228 and wi at 2272. Changing any count in that run shifts which bytes the next
            // one would share.
            return ((Encoding)a.et).GetString((byte[])a.es, 2050, 32);
        }

        internal static System.Object rr()
        {
            // Bytes 1314 to 1345, directly after aau's range of 1200 to 1313.
            return ((Encoding)a.et).GetString((byte[])a.es, 1314, 32);
        }

        internal static System.Object rs()
        {
            // Bytes 406 to 437; zh's 8 bytes start at 438, right after.
            return ((Encoding)a.et).GetString((byte[])a.es, 406, 32);
        }

        internal static System.Object rt()
        {
            return ((Encoding)a.et).GetString((byte[])a.es, 14472, 32);
        }

        internal static System.Object ru()
        {
            // Bytes 28188 to 28217, between yx, which ends at 28187, and yd, which starts at
            // 28218.
            return ((Encoding)a.et).GetString((byte[])a.es, 28188, 30);
        }

        internal static System.Object rv()
        {
            return ((Encoding)a.et).GetString((byte[])a.es, 27254, 24);
        }

        internal static System.Object rw()
        {
            return ((Encoding)a.et).GetString((byte[])a.es, 26668, 26);
        }

        internal static System.Object rx()
        {
            // Bytes 10904 to 11013, a 110-byte range.
            return ((Encoding)a.et).GetString((byte[])a.es, 10904, 110);
        }

        internal static System.Object ry()
        {
            return ((Encoding)a.et).GetString((byte[])a.es, 23484, 32);
        }

        internal static System.Object rz()
        {
            return ((Encoding)a.et).GetString((byte[])a.es, 22824, 22);
        }

        internal static System.Object sa()
        {
            // Bytes 22426 to 22531, in a run of six: zb, aan and yv lead up to it, and rb and vl
            // follow from 22532.
            return ((Encoding)a.et).GetString((byte[])a.es, 22426, 106);
        }

        internal static System.Object sb()
        {
            return ((Encoding)a.et).GetString((byte[])a.es, 18390, 32);
        }

        internal static System.Object sc()
        {
            return ((Encoding)a.et).GetString((byte[])a.es, 17830, 12);
        }

        internal static System.Object sd()
        {
            return ((Encoding)a.et).GetString((byte[])a.es, 17478, 24);
        }

        internal static System.Object se()
        {
            // Bytes 16894 to 16923. rf covers 16840 to 16857 and zr covers 16858 to 16893, so rf,
            // zr and se are contiguous.
            return ((Encoding)a.et).GetString((byte[])a.es, 16894, 30);
        }

        internal static System.Object sf()
        {
            // Bytes 15398 to 15477, an 80-byte range.
            return ((Encoding)a.et).GetString((byte[])a.es, 15398, 80);
        }

        internal static System.Object sg()
        {
            return ((Encoding)a.et).GetString((byte[])a.es, 13600, 32);
        }

        internal static System.Object sh()
        {
            // Bytes 26750 to 26775; no other accessor reads this stretch.
            return ((Encoding)a.et).GetString((byte[])a.es, 26750, 26);
        }

        internal static System.Object si()
        {
            // Bytes 11764 to 11839, a 76-byte range.
            return ((Encoding)a.et).GetString((byte[])a.es, 11764, 76);
        }

        internal static System.Object sj()
        {
            return ((Encoding)a.et).GetString((byte[])a.es, 9864, 32);
        }

        internal static System.Object sk()
        {
            // Bytes 1132 to 1145, which lie inside st's range of 1118 to 1145. Both end on the
            // same byte, so rewriting these 14 bytes changes st's result as well.
            return ((Encoding)a.et).GetString((byte[])a.es, 1132, 14);
        }

        internal static System.Object sl()
        {
            return ((Encoding)a.et).GetString((byte[])a.es, 8328, 24);
        }

        internal static string sm()
        {
            // Bytes 7280 to 7315, a 36-byte range.
            return ((Encoding)a.et).GetString((byte[])a.es, 7280, 36);
        }

        internal static System.Object sn()
        {
            return ((Encoding)a.et).GetString((byte[])a.es, 6492, 18);
        }

        internal static System.Object so()
        {
            return ((Encoding)a.et).GetString((byte[])a.es, 6218, 24);
        }

        internal static System.Object sp()
        {
            // Bytes 5612 to 5663, beginning where xf's range of 5532 to 5611 ends.
            return ((Encoding)a.et).GetString((byte[])a.es, 5612, 52);
        }

        internal static System.Object sq()
        {
            return ((Encoding)a.et).GetString((byte[])a.es, 3942, 18);
        }

        internal static System.Object sr()
        {
            return ((Encoding)a.et).GetString((byte[])a.es, 3360, 24);
        }

        internal static System.Object ss()
        {
            // Bytes 2446 to 2503, with uo starting at 2504 directly after.
            return ((Encoding)a.et).GetString((byte[])a.es, 2446, 58);
        }

        internal static System.Object st()
        {
            // Bytes 1118 to 1145, which contain sk's range. The range starts just after tr's end
            // at 1117 and ends just before qt's start at 1146.
            return ((Encoding)a.et).GetString((byte[])a.es, 1118, 28);
        }

        internal static System.Object su()
        {
            return ((Encoding)a.et).GetString((byte[])a.es, 186, 20);
        }

        internal static System.Object sv()
        {
            // Bytes 28714 to 28741, directly after ze's range of 28678 to 28713.
            return ((Encoding)a.et).GetString((byte[])a.es, 28714, 28);
        }

        internal static System.Object sw()
        {
            return ((Encoding)a.et).GetString((byte[])a.es, 28336, 16);
        }

        internal static System.Object sx()
        {
            return ((Encoding)a.et).GetString((byte[])a.es, 12152, 16);
        }

        internal static System.Object sy()
        {
            // Bytes 27340 to 27393, a 54-byte range.
            return ((Encoding)a.et).GetString((byte[])a.es, 27340, 54);
        }

        internal static System.Object sz()
        {
            return ((Encoding)a.et).GetString((byte[])a.es, 26116, 32);
        }

        internal static System.Object ta()
        {
            // Its 8 bytes, 4060 to 4067, are the first 8 of tf's range, so both accessors change
            // if those bytes change.
            return ((Encoding)a.et).GetString((byte[])a.es, 4060, 8);
        }

        internal static System.Object tb()
        {
            // Bytes 9032 to 9093, inside a run of four: zq from 8900, aaa from 8930, this range,
            // then aav from 9094.
            return ((Encoding)a.et).GetString((byte[])a.es, 9032, 62);
        }

        internal static System.Object tc()
        {
            return ((Encoding)a.et).GetString((byte[])a.es, 23740, 36);
        }

        internal static System.Object td()
        {
            // Bytes 22846 to 22903. ye ends at 22823 and rz covers 22824 to 22845, so ye, rz and
            // td are contiguous.
            return ((Encoding)a.et).GetString((byte[])a.es, 22846, 58);
        }

        internal static System.Object te()
        {
            return ((Encoding)a.et).GetString((byte[])a.es, 20336, 14);
        }

        internal static System.Object tf()
        {
            // Bytes 4060 to 4111. The range shares its start with ta and begins right where xq's
            // range ends at 4059.
            return ((Encoding)a.et).GetString((byte[])a.es, 4060, 52);
        }

        internal static System.Object tg()
        {
            return ((Encoding)a.et).GetString((byte[])a.es, 18546, 32);
        }

        internal static System.Object th()
        {
            return ((Encoding)a.et).GetString((byte[])a.es, 18022, 64);
        }

        internal static System.Object ti()
        {
            // Bytes 16008 to 16075, with vg starting at 16076 directly after.
            return ((Encoding)a.et).GetString((byte[])a.es, 16008, 68);
        }

        internal static System.Object tj()
        {
            return ((Encoding)a.et).GetString((byte[])a.es, 14208, 60);
        }

        internal static System.Object tk()
        {
            return ((Encoding)a.et).GetString((byte[])a.es, 12298, 84);
        }

        internal static System.Object tl()
        {
            // Bytes 10010 to 10089. zp begins at 10090, right after this range.
            return ((Encoding)a.et).GetString((byte[])a.es, 10010, 80);
        }

        internal static System.Object tm()
        {
            return ((Encoding)a.et).GetString((byte[])a.es, 7472, 72);
        }

        internal static System.Object tn()
        {
            return ((Encoding)a.et).GetString((byte[])a.es, 6112, 30);
        }

        internal static System.Object to()
        {
            // Bytes 4864 to 4935; yh starts at 4936, so these two are adjacent.
            return ((Encoding)a.et).GetString((byte[])a.es, 4864, 72);
        }

        internal static System.Object tp()
        {
            // Shares its start at 1054 with tr and covers tr's first 44 bytes. Edits to bytes 1054
            // to 1097 change both accessors.
            return ((Encoding)a.et).GetString((byte[])a.es, 1054, 44);
        }

        internal static System.Object tq()
        {
            return ((Encoding)a.et).GetString((byte[])a.es, 1550, 26);
        }

        internal static System.Object tr()
        {
            // Bytes 1054 to 1117, which contain all of tp's range. uv ends at 1053, just before
            // it.
            return ((Encoding)a.et).GetString((byte[])a.es, 1054, 64);
        }

        internal static System.Object ts()
        {
            // Bytes 8598 to 8669, a 72-byte range.
            return ((Encoding)a.et).GetString((byte[])a.es, 8598, 72);
        }

        internal static System.Object tu()
        {
            return ((Encoding)a.et).GetString((byte[])a.es, 6344, 48);
        }

        internal static System.Object tv()
        {
            return ((Encoding)a.et).GetString((byte[])a.es, 25346, 30);
        }

        internal static System.Object tw()
        {
            // Bytes 24806 to 24873; wu's 10 bytes begin at 24874, right after.
            return ((Encoding)a.et).GetString((byte[])a.es, 24806, 68);
        }

        internal static System.Object tx()
        {
            return ((Encoding)a.et).GetString((byte[])a.es, 23294, 72);
        }

        internal static System.Object ty()
        {
            // Bytes 17064 to 17101, a 38-byte range.
            return ((Encoding)a.et).GetString((byte[])a.es, 17064, 38);
        }

        internal static System.Object tz()
        {
            return ((Encoding)a.et).GetString((byte[])a.es, 19566, 20);
        }

        internal static System.Object ua()
        {
            // Bytes 19010 to 19067, a 58-byte range.
            return ((Encoding)a.et).GetString((byte[])a.es, 19010, 58);
        }

        internal static System.Object ub()
        {
            // Bytes 502 to 573, which contain aak's two bytes at 534 and 535. wb and we both begin
            // at 574, right after.
            return ((Encoding)a.et).GetString((byte[])a.es, 502, 72);
        }

        internal static System.Object uc()
        {
            // Shares its start at 14304 with ue and covers ue's first 34 bytes.
            return ((Encoding)a.et).GetString((byte[])a.es, 14304, 34);
        }

        internal static System.Object ud()
        {
            return ((Encoding)a.et).GetString((byte[])a.es, 14522, 16);
        }

        internal static System.Object ue()
        {
            // Bytes 14304 to 14357, containing uc's range. zx ends at 14303, directly before it.
            return ((Encoding)a.et).GetString((byte[])a.es, 14304, 54);
        }

        internal static System.Object uf()
        {
            return ((Encoding)a.et).GetString((byte[])a.es, 20298, 38);
        }

        internal static System.Object ug()
        {
            // Bytes 11230 to 11301, the middle of the uu, ug, rj run.
            return ((Encoding)a.et).GetString((byte[])a.es, 11230, 72);
        }

        internal static System.Object uh()
        {
            return ((Encoding)a.et).GetString((byte[])a.es, 9682, 32);
        }

        internal static System.Object ui()
        {
            return ((Encoding)a.et).GetString((byte[])a.es, 21268, 24);
        }

        internal static System.Object uj()
        {
            return ((Encoding)a.et).GetString((byte[])a.es, 7558, 66);
        }

        internal static System.Object uk()
        {
            return ((Encoding)a.et).GetString((byte[])a.es, 6254, 24);
        }

        internal static System.Object ul()
        {
            // Bytes 5758 to 5783, a 26-byte range.
            return ((Encoding)a.et).GetString((byte[])a.es, 5758, 26);
        }

        internal static System.Object um()
        {
            return ((Encoding)a.et).GetString((byte[])a.es, 3566, 18);
        }

        internal static System.Object un()
        {
            return ((Encoding)a.et).GetString((byte[])a.es, 23776, 28);
        }

        internal static System.Object uo()
        {
            return ((Encoding)a.et).GetString((byte[])a.es, 2504, 22);
        }

        internal static System.Object up()
        {
            // With 200 bytes, 3726 to 3925, this is one of the longest ranges here. vo starts at
            // 3926, right after.
            return ((Encoding)a.et).GetString((byte[])a.es, 3726, 200);
        }

        internal static System.Object uq()
        {
            // Bytes 27622 to 27937, a 316-byte range.
            return ((Encoding)a.et).GetString((byte[])a.es, 27622, 316);
        }

        internal static System.Object ur()
        {
            // The largest count in the class: 570 bytes, from 20374 to 20943.
            return ((Encoding)a.et).GetString((byte[])a.es, 20374, 570);
        }

        internal static System.Object us()
        {
            return ((Encoding)a.et).GetString((byte[])a.es, 12702, 22);
        }

        internal static System.Object ut()
        {
            // Bytes 3384 to 3411, which contain xp's 10 bytes starting at 3388. sr ends at 3383,
            // directly before.
            return ((Encoding)a.et).GetString((byte[])a.es, 3384, 28);
        }

        internal static System.Object uu()
        {
            return ((Encoding)a.et).GetString((byte[])a.es, 11174, 56);
        }

        internal static System.Object uv()
        {
            // Bytes 1000 to 1053, ending where tp and tr begin.
            return ((Encoding)a.et).GetString((byte[])a.es, 1000, 54);
        }

        internal static System.Object uw()
        {
            return ((Encoding)a.et).GetString((byte[])a.es, 8352, 22);
        }

        internal static System.Object ux()
        {
            // Bytes 4016 to 4037, the first 22 of xq's 44 bytes, so both change together.
            return ((Encoding)a.et).GetString((byte[])a.es, 4016, 22);
        }

        internal static System.Object uy()
        {
            return ((Encoding)a.et).GetString((byte[])a.es, 6818, 22);
        }

        internal static System.Object uz()
        {
            // Bytes 26882 to 26917, directly after yb's range ends at 26881.
            return ((Encoding)a.et).GetString((byte[])a.es, 26882, 36);
        }

        internal static System.Object va()
        {
            return ((Encoding)a.et).GetString((byte[])a.es, 6012, 26);
        }

        internal static System.Object vb()
        {
            return ((Encoding)a.et).GetString((byte[])a.es, 16220, 28);
        }

        internal static System.Object vc()
        {
            return ((Encoding)a.et).GetString((byte[])a.es, 18506, 40);
        }

        internal static System.Object vd()
        {
            // Shares its start at 8704 with xw; its first 18 bytes are the whole of xw's range.
            return ((Encoding)a.et).GetString((byte[])a.es, 8704, 28);
        }

        internal static System.Object ve()
        {
            // Bytes 6104 to 6111; tn begins at 6112, right after.
            return ((Encoding)a.et).GetString((byte[])a.es, 6104, 8);
        }

        internal static System.Object vf()
        {
            return ((Encoding)a.et).GetString((byte[])a.es, 27142, 26);
        }

        internal static System.Object vg()
        {
            return ((Encoding)a.et).GetString((byte[])a.es, 16076, 22);
        }

        internal static System.Object vh()
        {
            return ((Encoding)a.et).GetString((byte[])a.es, 15254, 32);
        }

        internal static string vi()
        {
            return ((Encoding)a.et).GetString((byte[])a.es, 10656, 14);
        }

        internal static System.Object vj()
        {
            // Bytes 14190 to 14207 start a run: tj from 14208, zs from 14268, zx from 14290, then
            // uc and ue from 14304.
            return ((Encoding)a.et).GetString((byte[])a.es, 14190, 18);
        }

        internal static System.Object vk()
        {
            return ((Encoding)a.et).GetString((byte[])a.es, 25326, 20);
        }

        internal static System.Object vl()
        {
            // Bytes 22556 to 22641, following rb's range, which ends at 22555.
            return ((Encoding)a.et).GetString((byte[])a.es, 22556, 86);
        }

        internal static System.Object vm()
        {
            return ((Encoding)a.et).GetString((byte[])a.es, 10600, 22);
        }

        internal static System.Object vn()
        {
            // Bytes 6170 to 6217, with so starting at 6218 directly after.
            return ((Encoding)a.et).GetString((byte[])a.es, 6170, 48);
        }

        internal static System.Object vo()
        {
            // Bytes 3926 to 3941. vp's range sits at the end of this one, and sq starts at 3942.
            return ((Encoding)a.et).GetString((byte[])a.es, 3926, 16);
        }

        internal static System.Object vp()
        {
            // Bytes 3932 to 3941, the last 10 bytes of vo's range, ending on the same byte.
            return ((Encoding)a.et).GetString((byte[])a.es, 3932, 10);
        }

        internal static System.Object vq()
        {
            return ((Encoding)a.et).GetString((byte[])a.es, 19552, 14);
        }

        internal static System.Object vr()
        {
            return ((Encoding)a.et).GetString((byte[])a.es, 8414, 10);
        }

        internal static System.Object vs()
        {
            return ((Encoding)a.et).GetString((byte[])a.es, 12658, 14);
        }

        internal static System.Object vt()
        {
            // Bytes 18374 to 18389, between qf and sb in the 18342 run.
            return ((Encoding)a.et).GetString((byte[])a.es, 18374, 16);
        }

        internal static System.Object vu()
        {
            return ((Encoding)a.et).GetString((byte[])a.es, 1178, 12);
        }

        internal static System.Object vv()
        {
            return ((Encoding)a.et).GetString((byte[])a.es, 9328, 12);
        }

        internal static System.Object vw()
        {
            return ((Encoding)a.et).GetString((byte[])a.es, 8406, 8);
        }

        internal static System.Object vx()
        {
            // Bytes 17206 to 17221, which end on the same byte as vy's range. qh starts directly
            // after.
            return ((Encoding)a.et).GetString((byte[])a.es, 17206, 16);
        }

        internal static System.Object vy()
        {
            // Bytes 17210 to 17221, the last 12 bytes of vx's range.
            return ((Encoding)a.et).GetString((byte[])a.es, 17210, 12);
        }

        internal static System.Object vz()
        {
            return ((Encoding)a.et).GetString((byte[])a.es, 24588, 22);
        }

        internal static System.Object wa()
        {
            return ((Encoding)a.et).GetString((byte[])a.es, 24088, 30);
        }

        internal static System.Object wb()
        {
            // Bytes 574 to 625. we reads only the first 12 of these bytes.
            return ((Encoding)a.et).GetString((byte[])a.es, 574, 52);
        }

        internal static System.Object wc()
        {
            return ((Encoding)a.et).GetString((byte[])a.es, 4790, 14);
        }

        internal static System.Object wd()
        {
            return ((Encoding)a.et).GetString((byte[])a.es, 4328, 16);
        }

        internal static System.Object we()
        {
            // Shares its start at 574 with wb, so changing bytes 574 to 585 changes both.
            return ((Encoding)a.et).GetString((byte[])a.es, 574, 12);
        }

        internal static System.Object wf()
        {
            return ((Encoding)a.et).GetString((byte[])a.es, 3514, 14);
        }

        internal static System.Object wg()
        {
            // Bytes 3520 to 3527, the tail of wf's range of 3514 to 3527. aas starts at 3528.
            return ((Encoding)a.et).GetString((byte[])a.es, 3520, 8);
        }

        internal static System.Object wh()
        {
            return ((Encoding)a.et).GetString((byte[])a.es, 16248, 14);
        }

        internal static System.Object wi()
        {
            return ((Encoding)a.et).GetString((byte[])a.es, 2272, 38);
        }

        internal static System.Object wj()
        {
            return ((Encoding)a.et).GetString((byte[])a.es, 1364, 30);
        }

        internal static System.Object wk()
        {
            return ((Encoding)a.et).GetString((byte[])a.es, 1394, 14);
        }

        internal static System.Object wl()
        {
            // Starts at 56, the lowest index any accessor reads, and takes a count of 2, the
            // smallest here.
            return ((Encoding)a.et).GetString((byte[])a.es, 56, 2);
        }

        internal static System.Object wm()
        {
            // A 2-byte range at 4944 and 4945, lying inside yh's range of 4936 to 5041.
            return ((Encoding)a.et).GetString((byte[])a.es, 4944, 2);
        }

        internal static System.Object wn()
        {
            // Bytes 7706 to 8207, the second largest range. zl's 12 bytes end at 7705, directly
            // before it.
            return ((Encoding)a.et).GetString((byte[])a.es, 7706, 502);
        }

        internal static System.Object wo()
        {
            return ((Encoding)a.et).GetString((byte[])a.es, 9214, 50);
        }

        internal static System.Object wp()
        {
            // Bytes 15068 to 15221, a 154-byte range.
            return ((Encoding)a.et).GetString((byte[])a.es, 15068, 154);
        }

        internal static System.Object wq()
        {
            return ((Encoding)a.et).GetString((byte[])a.es, 18422, 84);
        }

        internal static System.Object wr()
        {
            // Bytes 16262 to 16429. vb and wh lead up to it without gaps, from 16220.
            return ((Encoding)a.et).GetString((byte[])a.es, 16262, 168);
        }

        internal static System.Object ws()
        {
            // Bytes 11494 to 11711, starting where qy ends.
            return ((Encoding)a.et).GetString((byte[])a.es, 11494, 218);
        }

        internal static System.Object wt()
        {
            return ((Encoding)a.et).GetString((byte[])a.es, 19190, 12);
        }

        internal static System.Object wu()
        {
            return ((Encoding)a.et).GetString((byte[])a.es, 24874, 10);
        }

        internal static System.Object wv()
        {
            return ((Encoding)a.et).GetString((byte[])a.es, 6416, 24);
        }

        internal static System.Object ww()
        {
            // Bytes 6416 to 6459, whose first 24 bytes are wv's whole range.
            return ((Encoding)a.et).GetString((byte[])a.es, 6416, 44);
        }

        internal static System.Object wx()
        {
            return ((Encoding)a.et).GetString((byte[])a.es, 5502, 14);
        }

        internal static System.Object wy()
        {
            // Bytes 340 to 343, a 4-byte range.
            return ((Encoding)a.et).GetString((byte[])a.es, 340, 4);
        }

        internal static System.Object wz()
        {
            // Bytes 9826 to 9831. They start right after xe's range ends at 9825 and end right
            // before qc begins at 9832.
            return ((Encoding)a.et).GetString((byte[])a.es, 9826, 6);
        }

        internal static System.Object xa()
        {
            return ((Encoding)a.et).GetString((byte[])a.es, 2018, 20);
        }

        internal static System.Object xb()
        {
            return ((Encoding)a.et).GetString((byte[])a.es, 8478, 18);
        }

        internal static System.Object xc()
        {
            // Bytes 1680 to 1775, a 96-byte range.
            return ((Encoding)a.et).GetString((byte[])a.es, 1680, 96);
        }

        internal static System.Object xd()
        {
            return ((Encoding)a.et).GetString((byte[])a.es, 10780, 46);
        }

        internal static System.Object xe()
        {
            return ((Encoding)a.et).GetString((byte[])a.es, 9714, 112);
        }

        internal static System.Object xf()
        {
            return ((Encoding)a.et).GetString((byte[])a.es, 5532, 80);
        }

        internal static System.Object xg()
        {
            return ((Encoding)a.et).GetString((byte[])a.es, 19744, 140);
        }

        internal static System.Object xh()
        {
            // Shares its start at 5532 with xf and reads only the first 34 of xf's 80 bytes.
            return ((Encoding)a.et).GetString((byte[])a.es, 5532, 34);
        }

        internal static System.Object xi()
        {
            // Shares its start at 19744 with xg and reads the first 88 of xg's 140 bytes.
            return ((Encoding)a.et).GetString((byte[])a.es, 19744, 88);
        }

        internal static System.Object xj()
        {
            return ((Encoding)a.et).GetString((byte[])a.es, 24610, 66);
        }

        internal static System.Object xk()
        {
            return ((Encoding)a.et).GetString((byte[])a.es, 9490, 122);
        }

        internal static System.Object xl()
        {
            return ((Encoding)a.et).GetString((byte[])a.es, 11974, 68);
        }

        internal static System.Object xm()
        {
            return ((Encoding)a.et).GetString((byte[])a.es, 17306, 172);
        }

        internal static System.Object xn()
        {
            return ((Encoding)a.et).GetString((byte[])a.es, 5336, 6);
        }

        internal static System.Object xo()
        {
            // Bytes 5314 to 5341, containing xn's range of 5336 to 5341 at its end.
            return ((Encoding)a.et).GetString((byte[])a.es, 5314, 28);
        }

        internal static System.Object xp()
        {
            // Bytes 3388 to 3397, lying in the middle of ut's range.
            return ((Encoding)a.et).GetString((byte[])a.es, 3388, 10);
        }

        internal static System.Object xq()
        {
            // Bytes 4016 to 4059. ux reads the first half, and ta and tf start directly after.
            return ((Encoding)a.et).GetString((byte[])a.es, 4016, 44);
        }

        internal static System.Object xr()
        {
            return ((Encoding)a.et).GetString((byte[])a.es, 13364, 100);
        }

        internal static System.Object xs()
        {
            return ((Encoding)a.et).GetString((byte[])a.es, 4270, 24);
        }

        internal static System.Object xt()
        {
            return ((Encoding)a.et).GetString((byte[])a.es, 24692, 14);
        }

        internal static System.Object xu()
        {
            return ((Encoding)a.et).GetString((byte[])a.es, 12646, 12);
        }

        internal static System.Object xv()
        {
            return ((Encoding)a.et).GetString((byte[])a.es, 24072, 16);
        }

        internal static System.Object xw()
        {
            // Bytes 8704 to 8721, the first 18 of vd's 28 bytes.
            return ((Encoding)a.et).GetString((byte[])a.es, 8704, 18);
        }

        internal static System.Object xx()
        {
            return ((Encoding)a.et).GetString((byte[])a.es, 23018, 14);
        }

        internal static System.Object xy()
        {
            // Bytes 3366 to 3373, inside sr's range of 3360 to 3383.
            return ((Encoding)a.et).GetString((byte[])a.es, 3366, 8);
        }

        internal static System.Object xz()
        {
            return ((Encoding)a.et).GetString((byte[])a.es, 10186, 24);
        }

        internal static System.Object ya()
        {
            return ((Encoding)a.et).GetString((byte[])a.es, 21230, 38);
        }

        internal static System.Object yb()
        {
            // Bytes 26796 to 26881, followed directly by uz at 26882.
            return ((Encoding)a.et).GetString((byte[])a.es, 26796, 86);
        }

        internal static System.Object yc()
        {
            return ((Encoding)a.et).GetString((byte[])a.es, 25148, 16);
        }

        internal static System.Object yd()
        {
            return ((Encoding)a.et).GetString((byte[])a.es, 28218, 14);
        }

        internal static System.Object ye()
        {
            return ((Encoding)a.et).GetString((byte[])a.es, 22806, 18);
        }

        internal static System.Object yf()
        {
            return ((Encoding)a.et).GetString((byte[])a.es, 2228, 44);
        }

        internal static System.Object yg()
        {
            // Bytes 1930 to 2017, with xa starting at 2018 directly after.
            return ((Encoding)a.et).GetString((byte[])a.es, 1930, 88);
        }

        internal static System.Object yh()
        {
            // Bytes 4936 to 5041, which contain wm's two bytes. The range begins right where to
            // ends.
            return ((Encoding)a.et).GetString((byte[])a.es, 4936, 106);
        }

        internal static System.Object yi()
        {
            return ((Encoding)a.et).GetString((byte[])a.es, 14452, 20);
        }

        internal static System.Object yj()
        {
            return ((Encoding)a.et).GetString((byte[])a.es, 13464, 18);
        }

        internal static System.Object yk()
        {
            // Shares its start at 12658 with vs; vs reads only the first 14 of these 22 bytes.
            return ((Encoding)a.et).GetString((byte[])a.es, 12658, 22);
        }

        internal static System.Object yl()
        {
            return ((Encoding)a.et).GetString((byte[])a.es, 11874, 20);
        }

        internal static System.Object ym()
        {
            return ((Encoding)a.et).GetString((byte[])a.es, 25222, 16);
        }

        internal static System.Object yn()
        {
            return ((Encoding)a.et).GetString((byte[])a.es, 10302, 12);
        }

        internal static System.Object yo()
        {
            return ((Encoding)a.et).GetString((byte[])a.es, 9392, 38);
        }

        internal static System.Object yp()
        {
            return ((Encoding)a.et).GetString((byte[])a.es, 27238, 16);
        }

        internal static System.Object yq()
        {
            return ((Encoding)a.et).GetString((byte[])a.es, 6392, 24);
        }

        internal static System.Object yr()
        {
            return ((Encoding)a.et).GetString((byte[])a.es, 6038, 26);
        }

        internal static System.Object ys()
        {
            return ((Encoding)a.et).GetString((byte[])a.es, 12464, 68);
        }

        internal static System.Object yt()
        {
            return ((Encoding)a.et).GetString((byte[])a.es, 15314, 22);
        }

        internal static System.Object yu()
        {
            // Bytes 17570 to 17715, directly before zu's range.
            return ((Encoding)a.et).GetString((byte[])a.es, 17570, 146);
        }

        internal static System.Object yv()
        {
            // Bytes 22312 to 22425, between aan and sa in the 22098 run.
            return ((Encoding)a.et).GetString((byte[])a.es, 22312, 114);
        }

        internal static System.Object yw()
        {
            return ((Encoding)a.et).GetString((byte[])a.es, 20160, 26);
        }

        internal static System.Object yx()
        {
            // Bytes 28092 to 28187, directly before ru.
            return ((Encoding)a.et).GetString((byte[])a.es, 28092, 96);
        }

        internal static System.Object yy()
        {
            // Bytes 23966 to 24013, a 48-byte range.
            return ((Encoding)a.et).GetString((byte[])a.es, 23966, 48);
        }

        internal static System.Object yz()
        {
            return ((Encoding)a.et).GetString((byte[])a.es, 4576, 12);
        }

        internal static System.Object za()
        {
            return ((Encoding)a.et).GetString((byte[])a.es, 734, 18);
        }

        internal static System.Object zb()
        {
            return ((Encoding)a.et).GetString((byte[])a.es, 22098, 18);
        }

        internal static System.Object zc()
        {
            return ((Encoding)a.et).GetString((byte[])a.es, 24676, 16);
        }

        internal static System.Object zd()
        {
            return ((Encoding)a.et).GetString((byte[])a.es, 14162, 18);
        }

        internal static System.Object ze()
        {
            // Bytes 28678 to 28713, directly before sv's range.
            return ((Encoding)a.et).GetString((byte[])a.es, 28678, 36);
        }

        internal static System.Object zf()
        {
            return ((Encoding)a.et).GetString((byte[])a.es, 2158, 32);
        }

        internal static System.Object zg()
        {
            return ((Encoding)a.et).GetString((byte[])a.es, 25584, 34);
        }

        internal static System.Object zh()
        {
            return ((Encoding)a.et).GetString((byte[])a.es, 438, 8);
        }

        internal static System.Object zi()
        {
            return ((Encoding)a.et).GetString((byte[])a.es, 26180, 20);
        }

        internal static System.Object zj()
        {
            // Bytes 3584 to 3695, at the end of a run from wf through aas and um.
            return ((Encoding)a.et).GetString((byte[])a.es, 3584, 112);
        }

        internal static System.Object zk()
        {
            return ((Encoding)a.et).GetString((byte[])a.es, 7342, 82);
        }

        internal static System.Object zl()
        {
            return ((Encoding)a.et).GetString((byte[])a.es, 7694, 12);
        }

        internal static System.Object zm()
        {
            return ((Encoding)a.et).GetString((byte[])a.es, 13482, 118);
        }

        internal static System.Object zn()
        {
            return ((Encoding)a.et).GetString((byte[])a.es, 10144, 10);
        }

        internal static System.Object zo()
        {
            return ((Encoding)a.et).GetString((byte[])a.es, 10128, 8);
        }

        internal static System.Object zp()
        {
            // Bytes 10090 to 10185 contain zo's range at 10128 and zn's at 10144. Editing either
            // inner range changes this result too.
            return ((Encoding)a.et).GetString((byte[])a.es, 10090, 96);
        }

        internal static System.Object zq()
        {
            return ((Encoding)a.et).GetString((byte[])a.es, 8900, 30);
        }

        internal static System.Object zr()
        {
            return ((Encoding)a.et).GetString((byte[])a.es, 16858, 36);
        }

        internal static System.Object zs()
        {
            return ((Encoding)a.et).GetString((byte[])a.es, 14268, 22);
        }

        internal static System.Object zt()
        {
            return ((Encoding)a.et).GetString((byte[])a.es, 18882, 8);
        }

        internal static System.Object zu()
        {
            return ((Encoding)a.et).GetString((byte[])a.es, 17716, 32);
        }

        internal static System.Object zv()
        {
            // Bytes 25618 to 25825, a 208-byte range.
            return ((Encoding)a.et).GetString((byte[])a.es, 25618, 208);
        }

        internal static System.Object zw()
        {
            return ((Encoding)a.et).GetString((byte[])a.es, 18844, 108);
        }

        internal static System.Object zx()
        {
            return ((Encoding)a.et).GetString((byte[])a.es, 14290, 14);
        }

        internal static string zy()
        {
            return ((Encoding)a.et).GetString((byte[])a.es, 13142, 14);
        }

        internal static string zz()
        {
            // Bytes 13836 to 14009, a 174-byte range.
            return ((Encoding)a.et).GetString((byte[])a.es, 13836, 174);
        }

        internal static string aaa()
        {
            return ((Encoding)a.et).GetString((byte[])a.es, 8930, 102);
        }

        internal static string aab()
        {
            return ((Encoding)a.et).GetString((byte[])a.es, 6278, 6);
        }

        internal static string aac()
        {
            return ((Encoding)a.et).GetString((byte[])a.es, 2082, 76);
        }

        internal static string aad()
        {
            // Bytes 2714 to 2957, a 244-byte range.
            return ((Encoding)a.et).GetString((byte[])a.es, 2714, 244);
        }

        internal static string aae()
        {
            // Bytes 24134 to 24357, a 224-byte range.
            return ((Encoding)a.et).GetString((byte[])a.es, 24134, 224);
        }

        internal static string aaf()
        {
            return ((Encoding)a.et).GetString((byte[])a.es, 17842, 124);
        }

        internal static string aag()
        {
            return ((Encoding)a.et).GetString((byte[])a.es, 17550, 12);
        }

        internal static string aah()
        {
            return ((Encoding)a.et).GetString((byte[])a.es, 27410, 80);
        }

        internal static string aai()
        {
            return ((Encoding)a.et).GetString((byte[])a.es, 14508, 14);
        }

        internal static string aaj()
        {
            return ((Encoding)a.et).GetString((byte[])a.es, 25238, 22);
        }

        internal static string aak()
        {
            // Two bytes at 534 and 535, inside ub's range of 502 to 573.
            return ((Encoding)a.et).GetString((byte[])a.es, 534, 2);
        }

        internal static string aal()
        {
            // Bytes 26918 to 27075, a 158-byte range.
            return ((Encoding)a.et).GetString((byte[])a.es, 26918, 158);
        }

        internal static string aam()
        {
            return ((Encoding)a.et).GetString((byte[])a.es, 22742, 22);
        }

        internal static string aan()
        {
            return ((Encoding)a.et).GetString((byte[])a.es, 22116, 196);
        }

        internal static string aao()
        {
            return ((Encoding)a.et).GetString((byte[])a.es, 18256, 44);
        }

        internal static string aap()
        {
            return ((Encoding)a.et).GetString((byte[])a.es, 14602, 40);
        }

        internal static string aaq()
        {
            // Bytes 12806 to 13119, the third largest count in the class.
            return ((Encoding)a.et).GetString((byte[])a.es, 12806, 314);
        }

        internal static string aar()
        {
            return ((Encoding)a.et).GetString((byte[])a.es, 4374, 44);
        }

        internal static string aas()
        {
            return ((Encoding)a.et).GetString((byte[])a.es, 3528, 38);
        }

        internal static string aat()
        {
            return ((Encoding)a.et).GetString((byte[])a.es, 2190, 38);
        }

        internal static string aau()
        {
            return ((Encoding)a.et).GetString((byte[])a.es, 1200, 114);
        }

        internal static string aav()
        {
            return ((Encoding)a.et).GetString((byte[])a.es, 9094, 42);
        }

        internal static string aaw()
        {
            // Shares its start at 19608 with aax and covers aax's bytes plus 12 more.
            return ((Encoding)a.et).GetString((byte[])a.es, 19608, 46);
        }

        internal static string aax()
        {
            // Bytes 19608 to 19641, the first 34 of aaw's 46 bytes.
            return ((Encoding)a.et).GetString((byte[])a.es, 19608, 34);
        }

        internal static string aay()
        {
            // Bytes 22712 to 22741, between qd and aam in one contiguous run.
            return ((Encoding)a.et).GetString((byte[])a.es, 22712, 30);
        }
    }
}
