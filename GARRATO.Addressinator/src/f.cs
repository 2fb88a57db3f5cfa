/*
 * Decodes fixed byte ranges of one shared array into strings on demand. Every accessor casts the
 * static field bt to a byte array and bu to a System.Text.Encoding, then calls GetString with its
 * own constant start index and byte count. These two fields are the only shared state and are only
 * read here, so both must hold those types before the first accessor runs. Nothing is cached: each
 * call decodes again and returns a new string typed as object. Many ranges sit back to back or
 * inside one another, so one stretch of bytes can feed several accessors.
 */
namespace GARRATO.Addressinator
{
    internal sealed partial class f
    {

        /// <summary>
        /// Holds the array every accessor slices. It is typed as object, so each call casts it, and
        /// a value that is not a byte array makes that cast throw InvalidCastException. The highest
        /// end reached is 36506 + 10 = 36516, so the array needs at least 36516 bytes for every
        /// accessor to succeed. A shorter array makes only those accessors whose range runs past
        /// its end throw ArgumentOutOfRangeException from GetString.
        /// </summary>
        internal static object bt;

        /// <summary>
        /// Holds the single Encoding used for every range, so changing it changes every result at
        /// once. If it is still null, the GetString call throws NullReferenceException. If bt is
        /// null instead, GetString throws ArgumentNullException.
        /// </summary>
        internal static object bu;

        /// <summary>
        /// Reads bytes 10736 to 10741 (start 10736 plus count 6, minus one), a range no other
        /// accessor touches. The string from GetString comes back as object, so callers must cast
        /// it. Bytes the encoding cannot map decode under the Encoding's own fallback rules, not
        /// under any check here.
        /// </summary>
        internal static object ѓ()
        {
            return ((System.Text.Encoding)bu).GetString(((byte[])f.bt), 10736, 6);
        }
        /// <summary>
        /// Covers bytes 598 and 599, and cp takes 600 and 601 right after it. Both lie inside lq's
        /// 396-byte range, which starts at the same index 598, so editing those bytes changes co,
        /// cp and lq together.
        /// </summary>
        internal static object co()
        {
            return ((System.Text.Encoding)bu).GetString(((byte[])f.bt), 598, 2);
        }
        internal static object cp()
        {
            return ((System.Text.Encoding)bu).GetString(((byte[])f.bt), 600, 2);
        }
        /// <summary>
        /// Reads 7656 and 7657, the last two bytes of the ranges read by es and et, so all three
        /// end on the same byte.
        /// </summary>
        internal static object cq()
        {
            return ((System.Text.Encoding)bu).GetString(((byte[])f.bt), 7656, 2);
        }
        internal static object cr()
        {
            return ((System.Text.Encoding)bu).GetString(((byte[])f.bt), 11386, 14);
        }
        /// <summary>
        /// Ends at 11581, and gr begins at 11582, so the two ranges are back to back with no gap.
        /// </summary>
        internal static object cs()
        {
            return ((System.Text.Encoding)bu).GetString(((byte[])f.bt), 11568, 14);
        }
        /// <summary>
        /// Takes 234 bytes, 30082 through 30315, and ends a gap-free run: fg covers 30038 to 30057,
        /// gu 30058 to 30067, ff 30068 to 30081, then this range.
        /// </summary>
        internal static object ct()
        {
            return ((System.Text.Encoding)bu).GetString(((byte[])f.bt), 30082, 234);
        }
        /// <summary>
        /// Reads 38 bytes, 9176 to 9213, all of which lie inside lt's range of 9114 to 9263.
        /// </summary>
        internal static object cu()
        {
            return ((System.Text.Encoding)bu).GetString(((byte[])f.bt), 9176, 38);
        }
        internal static object cv()
        {
            return ((System.Text.Encoding)bu).GetString(((byte[])f.bt), 502, 2);
        }
        internal static object cw()
        {
            return ((System.Text.Encoding)bu).GetString(((byte[])f.bt), 52, 2);
        }
        internal static object cx()
        {
            return ((System.Text.Encoding)bu).GetString(((byte[])f.bt), 3070, 4);
        }
        /// <summary>
        /// Its 440 bytes run from 22700 to 23139 and directly follow ja's range of 22690 to 22699.
        /// ek's four bytes at 22746 fall inside this range.
        /// </summary>
        internal static object cy()
        {
            return ((System.Text.Encoding)bu).GetString(((byte[])f.bt), 22700, 440);
        }
        /// <summary>
        /// Starts at 23824, right after iu's range ends at 23823.
        /// </summary>
        internal static object cz()
        {
            return ((System.Text.Encoding)bu).GetString(((byte[])f.bt), 23824, 6);
        }
        /// <summary>
        /// Follows iq directly: iq ends at 23865 and this 38-byte range starts at 23866.
        /// </summary>
        internal static object da()
        {
            return ((System.Text.Encoding)bu).GetString(((byte[])f.bt), 23866, 38);
        }
        /// <summary>
        /// Closes a gap-free run that begins at 23640: ix reads 23640 to 23647, iw 23648 to 23655,
        /// le 23656 to 23661, and this range reads on to 23699.
        /// </summary>
        internal static object db()
        {
            return ((System.Text.Encoding)bu).GetString(((byte[])f.bt), 23662, 38);
        }
        /// <summary>
        /// Ends at 24195, and ik begins at 24196.
        /// </summary>
        internal static object dc()
        {
            return ((System.Text.Encoding)bu).GetString(((byte[])f.bt), 24188, 8);
        }
        /// <summary>
        /// Ends at 24113, and im picks up at 24114.
        /// </summary>
        internal static object dd()
        {
            return ((System.Text.Encoding)bu).GetString(((byte[])f.bt), 24106, 8);
        }
        internal static object de()
        {
            return ((System.Text.Encoding)bu).GetString(((byte[])f.bt), 40, 2);
        }
        internal static object df()
        {
            return ((System.Text.Encoding)bu).GetString(((byte[])f.bt), 8324, 28);
        }
        internal static object dg()
        {
            return ((System.Text.Encoding)bu).GetString(((byte[])f.bt), 2562, 10);
        }
        internal static object dh()
        {
            return ((System.Text.Encoding)bu).GetString(((byte[])f.bt), 33904, 26);
        }
        internal static object di()
        {
            return ((System.Text.Encoding)bu).GetString(((byte[])f.bt), 4032, 12);
        }
        /// <summary>
        /// Reads 3860 to 3873, and dk reads 3874 to 3881. dv reads the single range 3860 to 3881,
        /// so its bytes are exactly these two ranges joined.
        /// </summary>
        internal static object dj()
        {
            return ((System.Text.Encoding)bu).GetString(((byte[])f.bt), 3860, 14);
        }
        internal static object dk()
        {
            return ((System.Text.Encoding)bu).GetString(((byte[])f.bt), 3874, 8);
        }
        internal static object dl()
        {
            return ((System.Text.Encoding)bu).GetString(((byte[])f.bt), 7474, 10);
        }
        internal static object dm()
        {
            return ((System.Text.Encoding)bu).GetString(((byte[])f.bt), 7442, 12);
        }
        internal static object dn()
        {
            return ((System.Text.Encoding)bu).GetString(((byte[])f.bt), 7386, 22);
        }
        /// <summary>
        /// Shares its start of 6918 with dq. This call takes the first 22 bytes and dq takes 40, so
        /// these bytes are the leading part of dq's. mf's range of 6896 to 6917 ends just before
        /// both.
        /// </summary>
        internal static object dp()
        {
            return ((System.Text.Encoding)bu).GetString(((byte[])f.bt), 6918, 22);
        }
        internal static object dq()
        {
            return ((System.Text.Encoding)bu).GetString(((byte[])f.bt), 6918, 40);
        }
        /// <summary>
        /// Shares its start of 6134 with ds, in the same way dp and dq share theirs. ds reads 34
        /// bytes against 16 here, so both see the same first 16 bytes.
        /// </summary>
        internal static object dr()
        {
            return ((System.Text.Encoding)bu).GetString(((byte[])f.bt), 6134, 16);
        }
        internal static object ds()
        {
            return ((System.Text.Encoding)bu).GetString(((byte[])f.bt), 6134, 34);
        }
        internal static object dt()
        {
            return ((System.Text.Encoding)bu).GetString(((byte[])f.bt), 4140, 8);
        }
        /// <summary>
        /// Runs from 4026 to 4043. di reads 4032 to 4043, the last 12 of these bytes.
        /// </summary>
        internal static object du()
        {
            return ((System.Text.Encoding)bu).GetString(((byte[])f.bt), 4026, 18);
        }
        internal static object dv()
        {
            return ((System.Text.Encoding)bu).GetString(((byte[])f.bt), 3860, 22);
        }
        internal static object dw()
        {
            return ((System.Text.Encoding)bu).GetString(((byte[])f.bt), 3380, 22);
        }
        /// <summary>
        /// Ends at 33673, and ev starts at 33674.
        /// </summary>
        internal static object dx()
        {
            return ((System.Text.Encoding)bu).GetString(((byte[])f.bt), 33644, 30);
        }
        internal static object dy()
        {
            return ((System.Text.Encoding)bu).GetString(((byte[])f.bt), 11472, 26);
        }
        internal static object dz()
        {
            return ((System.Text.Encoding)bu).GetString(((byte[])f.bt), 31934, 24);
        }
        internal static object ea()
        {
            return ((System.Text.Encoding)bu).GetString(((byte[])f.bt), 34742, 28);
        }
        /// <summary>
        /// Starts at 300, right after gy's range of 296 to 299.
        /// </summary>
        internal static object eb()
        {
            return ((System.Text.Encoding)bu).GetString(((byte[])f.bt), 300, 2);
        }
        internal static object ec()
        {
            return ((System.Text.Encoding)bu).GetString(((byte[])f.bt), 1840, 4);
        }
        internal static object ed()
        {
            return ((System.Text.Encoding)bu).GetString(((byte[])f.bt), 1812, 28);
        }
        internal static object ee()
        {
            return ((System.Text.Encoding)bu).GetString(((byte[])f.bt), 1556, 16);
        }
        internal static object ef()
        {
            return ((System.Text.Encoding)bu).GetString(((byte[])f.bt), 1434, 20);
        }
        internal static object eg()
        {
            return ((System.Text.Encoding)bu).GetString(((byte[])f.bt), 1240, 16);
        }
        /// <summary>
        /// Begins at 1078, right after fr's two bytes at 1076 and 1077.
        /// </summary>
        internal static object eh()
        {
            return ((System.Text.Encoding)bu).GetString(((byte[])f.bt), 1078, 32);
        }
        /// <summary>
        /// The only range that starts at index 0, so it reads the first 28 bytes of the array.
        /// </summary>
        internal static object ei()
        {
            return ((System.Text.Encoding)bu).GetString(((byte[])f.bt), 0, 28);
        }
        internal static object ej()
        {
            return ((System.Text.Encoding)bu).GetString(((byte[])f.bt), 36282, 14);
        }
        internal static object ek()
        {
            return ((System.Text.Encoding)bu).GetString(((byte[])f.bt), 22746, 4);
        }
        /// <summary>
        /// Its four bytes, 34898 to 34901, are the tail of er's range of 34896 to 34901.
        /// </summary>
        internal static object el()
        {
            return ((System.Text.Encoding)bu).GetString(((byte[])f.bt), 34898, 4);
        }
        internal static object em()
        {
            return ((System.Text.Encoding)bu).GetString(((byte[])f.bt), 36168, 6);
        }
        internal static object en()
        {
            return ((System.Text.Encoding)bu).GetString(((byte[])f.bt), 35240, 4);
        }
        internal static object eo()
        {
            return ((System.Text.Encoding)bu).GetString(((byte[])f.bt), 35146, 6);
        }
        /// <summary>
        /// Reads 7462 to 7473, the last 12 bytes of eu's range of 7454 to 7473. dl starts at 7474,
        /// right after both, and dm ends at 7453, right before eu.
        /// </summary>
        internal static object ep()
        {
            return ((System.Text.Encoding)bu).GetString(((byte[])f.bt), 7462, 12);
        }
        internal static object eq()
        {
            return ((System.Text.Encoding)bu).GetString(((byte[])f.bt), 35002, 4);
        }
        internal static object er()
        {
            return ((System.Text.Encoding)bu).GetString(((byte[])f.bt), 34896, 6);
        }
        /// <summary>
        /// Covers 7636 to 7657, and et's range of 7644 to 7657 forms its last 14 bytes.
        /// </summary>
        internal static object es()
        {
            return ((System.Text.Encoding)bu).GetString(((byte[])f.bt), 7636, 22);
        }
        internal static object et()
        {
            return ((System.Text.Encoding)bu).GetString(((byte[])f.bt), 7644, 14);
        }
        internal static object eu()
        {
            return ((System.Text.Encoding)bu).GetString(((byte[])f.bt), 7454, 20);
        }
        internal static object ev()
        {
            return ((System.Text.Encoding)bu).GetString(((byte[])f.bt), 33674, 26);
        }
        /// <summary>
        /// At 86 bytes (32744 to 32829), this is one of the longer ranges, and no other accessor
        /// reads inside it.
        /// </summary>
        internal static object ew()
        {
            return ((System.Text.Encoding)bu).GetString(((byte[])f.bt), 32744, 86);
        }
        internal static object ex()
        {
            return ((System.Text.Encoding)bu).GetString(((byte[])f.bt), 30766, 22);
        }
        /// <summary>
        /// Shares its start of 1212 with fq, which reads only the first two of these four bytes.
        /// This range runs to 1215, and lw starts right after it at 1216.
        /// </summary>
        internal static object ey()
        {
            return ((System.Text.Encoding)bu).GetString(((byte[])f.bt), 1212, 4);
        }
        internal static object ez()
        {
            return ((System.Text.Encoding)bu).GetString(((byte[])f.bt), 30696, 8);
        }
        internal static object fa()
        {
            return ((System.Text.Encoding)bu).GetString(((byte[])f.bt), 236, 2);
        }
        internal static object fb()
        {
            return ((System.Text.Encoding)bu).GetString(((byte[])f.bt), 206, 2);
        }
        /// <summary>
        /// Shares its start of 6518 with fv. fv reads four bytes and this call reads six, so the
        /// first four bytes are common to both.
        /// </summary>
        internal static object fc()
        {
            return ((System.Text.Encoding)bu).GetString(((byte[])f.bt), 6518, 6);
        }
        internal static object fd()
        {
            return ((System.Text.Encoding)bu).GetString(((byte[])f.bt), 30356, 18);
        }
        internal static object fe()
        {
            return ((System.Text.Encoding)bu).GetString(((byte[])f.bt), 1678, 2);
        }
        internal static object ff()
        {
            return ((System.Text.Encoding)bu).GetString(((byte[])f.bt), 30068, 14);
        }
        internal static object fg()
        {
            return ((System.Text.Encoding)bu).GetString(((byte[])f.bt), 30038, 20);
        }
        internal static object fh()
        {
            return ((System.Text.Encoding)bu).GetString(((byte[])f.bt), 29682, 22);
        }
        internal static object fi()
        {
            return ((System.Text.Encoding)bu).GetString(((byte[])f.bt), 29108, 22);
        }
        internal static object fj()
        {
            return ((System.Text.Encoding)bu).GetString(((byte[])f.bt), 28796, 24);
        }
        /// <summary>
        /// Ends at 27907, and jv starts at 27908.
        /// </summary>
        internal static object fk()
        {
            return ((System.Text.Encoding)bu).GetString(((byte[])f.bt), 27884, 24);
        }
        internal static object fl()
        {
            return ((System.Text.Encoding)bu).GetString(((byte[])f.bt), 27720, 24);
        }
        /// <summary>
        /// Ends at 27583, directly before hj's range of 27584 to 27593.
        /// </summary>
        internal static object fm()
        {
            return ((System.Text.Encoding)bu).GetString(((byte[])f.bt), 27558, 26);
        }
        /// <summary>
        /// Ends at 26811, and hl begins at 26812.
        /// </summary>
        internal static object fn()
        {
            return ((System.Text.Encoding)bu).GetString(((byte[])f.bt), 26796, 16);
        }
        internal static object fo()
        {
            return ((System.Text.Encoding)bu).GetString(((byte[])f.bt), 26660, 14);
        }
        /// <summary>
        /// Directly follows hq, which covers 26538 to 26545.
        /// </summary>
        internal static object fp()
        {
            return ((System.Text.Encoding)bu).GetString(((byte[])f.bt), 26546, 28);
        }
        internal static object fq()
        {
            return ((System.Text.Encoding)bu).GetString(((byte[])f.bt), 1212, 2);
        }
        internal static object fr()
        {
            return ((System.Text.Encoding)bu).GetString(((byte[])f.bt), 1076, 2);
        }
        /// <summary>
        /// Part of a gap-free run from 26008 to 26109: hv reads 26008 to 26015, fu 26016 to 26019,
        /// hu 26020 to 26027, this range 26028 to 26031, hs 26032 to 26037, then ly's 72 bytes.
        /// </summary>
        internal static object fs()
        {
            return ((System.Text.Encoding)bu).GetString(((byte[])f.bt), 26028, 4);
        }
        internal static object ft()
        {
            return ((System.Text.Encoding)bu).GetString(((byte[])f.bt), 1026, 2);
        }
        internal static object fu()
        {
            return ((System.Text.Encoding)bu).GetString(((byte[])f.bt), 26016, 4);
        }
        internal static object fv()
        {
            return ((System.Text.Encoding)bu).GetString(((byte[])f.bt), 6518, 4);
        }
        internal static object fw()
        {
            return ((System.Text.Encoding)bu).GetString(((byte[])f.bt), 25748, 24);
        }
        /// <summary>
        /// Runs from 3618 to 3635. gi reads 3628 to 3635, the last eight of these bytes.
        /// </summary>
        internal static object fx()
        {
            return ((System.Text.Encoding)bu).GetString(((byte[])f.bt), 3618, 18);
        }
        /// <summary>
        /// Covers 24840 to 24915. ib ends at 24839 just before it, and ia starts at 24916 just
        /// after it.
        /// </summary>
        internal static object fy()
        {
            return ((System.Text.Encoding)bu).GetString(((byte[])f.bt), 24840, 76);
        }
        internal static object fz()
        {
            return ((System.Text.Encoding)bu).GetString(((byte[])f.bt), 12476, 2);
        }
        /// <summary>
        /// ga, gd and gf all start at 10360 and read 18, 28 and 48 bytes, so each shorter range is
        /// the leading part of the next longer one.
        /// </summary>
        internal static object ga()
        {
            return ((System.Text.Encoding)bu).GetString(((byte[])f.bt), 10360, 18);
        }
        internal static object gb()
        {
            return ((System.Text.Encoding)bu).GetString(((byte[])f.bt), 1188, 14);
        }
        internal static object gc()
        {
            return ((System.Text.Encoding)bu).GetString(((byte[])f.bt), 4392, 10);
        }
        internal static object gd()
        {
            return ((System.Text.Encoding)bu).GetString(((byte[])f.bt), 10360, 28);
        }
        internal static object ge()
        {
            return ((System.Text.Encoding)bu).GetString(((byte[])f.bt), 10628, 40);
        }
        internal static object gf()
        {
            return ((System.Text.Encoding)bu).GetString(((byte[])f.bt), 10360, 48);
        }
        internal static object gg()
        {
            return ((System.Text.Encoding)bu).GetString(((byte[])f.bt), 74, 2);
        }
        internal static object gh()
        {
            return ((System.Text.Encoding)bu).GetString(((byte[])f.bt), 12244, 4);
        }
        internal static object gi()
        {
            return ((System.Text.Encoding)bu).GetString(((byte[])f.bt), 3628, 8);
        }
        internal static object gj()
        {
            return ((System.Text.Encoding)bu).GetString(((byte[])f.bt), 9444, 30);
        }
        internal static object gk()
        {
            return ((System.Text.Encoding)bu).GetString(((byte[])f.bt), 8742, 24);
        }
        internal static object gl()
        {
            return ((System.Text.Encoding)bu).GetString(((byte[])f.bt), 126, 4);
        }
        internal static object gm()
        {
            return ((System.Text.Encoding)bu).GetString(((byte[])f.bt), 12478, 8);
        }
        /// <summary>
        /// Begins a gap-free run: this range covers 12456 to 12475, fz reads 12476 to 12477, and gm
        /// reads 12478 to 12485.
        /// </summary>
        internal static object gn()
        {
            return ((System.Text.Encoding)bu).GetString(((byte[])f.bt), 12456, 20);
        }
        internal static object go()
        {
            return ((System.Text.Encoding)bu).GetString(((byte[])f.bt), 7782, 18);
        }
        internal static object gp()
        {
            return ((System.Text.Encoding)bu).GetString(((byte[])f.bt), 12196, 14);
        }
        internal static object gq()
        {
            return ((System.Text.Encoding)bu).GetString(((byte[])f.bt), 20914, 8);
        }
        internal static object gr()
        {
            return ((System.Text.Encoding)bu).GetString(((byte[])f.bt), 11582, 8);
        }
        /// <summary>
        /// Starts at 20556, right after jr's range of 20548 to 20555.
        /// </summary>
        internal static object gs()
        {
            return ((System.Text.Encoding)bu).GetString(((byte[])f.bt), 20556, 14);
        }
        /// <summary>
        /// Reads 90 to 93, and lo reads only 90 and 91, the first half of the same bytes.
        /// </summary>
        internal static object gt()
        {
            return ((System.Text.Encoding)bu).GetString(((byte[])f.bt), 90, 4);
        }
        internal static object gu()
        {
            return ((System.Text.Encoding)bu).GetString(((byte[])f.bt), 30058, 10);
        }
        internal static object gv()
        {
            return ((System.Text.Encoding)bu).GetString(((byte[])f.bt), 29970, 10);
        }
        internal static object gw()
        {
            return ((System.Text.Encoding)bu).GetString(((byte[])f.bt), 9648, 6);
        }
        internal static object gx()
        {
            return ((System.Text.Encoding)bu).GetString(((byte[])f.bt), 29388, 8);
        }
        internal static object gy()
        {
            return ((System.Text.Encoding)bu).GetString(((byte[])f.bt), 296, 4);
        }
        internal static object gz()
        {
            return ((System.Text.Encoding)bu).GetString(((byte[])f.bt), 2076, 6);
        }
        /// <summary>
        /// Covers 7858 to 7871, and three other ranges lie inside it: jm reads 7862 to 7871, kd
        /// 7864 to 7869 and ih 7866 to 7871.
        /// </summary>
        internal static object ha()
        {
            return ((System.Text.Encoding)bu).GetString(((byte[])f.bt), 7858, 14);
        }
        internal static object hb()
        {
            return ((System.Text.Encoding)bu).GetString(((byte[])f.bt), 3826, 6);
        }
        /// <summary>
        /// Covers 416 to 421. jq reads 418 to 421, the last four of these bytes.
        /// </summary>
        internal static object hc()
        {
            return ((System.Text.Encoding)bu).GetString(((byte[])f.bt), 416, 6);
        }
        internal static object hd()
        {
            return ((System.Text.Encoding)bu).GetString(((byte[])f.bt), 756, 4);
        }
        internal static object he()
        {
            return ((System.Text.Encoding)bu).GetString(((byte[])f.bt), 338, 4);
        }
        internal static object hf()
        {
            return ((System.Text.Encoding)bu).GetString(((byte[])f.bt), 582, 4);
        }
        /// <summary>
        /// Continues on from mk's range, which ends at 27851, and reads from 27852 to 27865.
        /// </summary>
        internal static object hg()
        {
            return ((System.Text.Encoding)bu).GetString(((byte[])f.bt), 27852, 14);
        }
        internal static object hh()
        {
            return ((System.Text.Encoding)bu).GetString(((byte[])f.bt), 20036, 8);
        }
        internal static object hi()
        {
            return ((System.Text.Encoding)bu).GetString(((byte[])f.bt), 13724, 12);
        }
        internal static object hj()
        {
            return ((System.Text.Encoding)bu).GetString(((byte[])f.bt), 27584, 10);
        }
        internal static object hk()
        {
            return ((System.Text.Encoding)bu).GetString(((byte[])f.bt), 27108, 14);
        }
        internal static object hl()
        {
            return ((System.Text.Encoding)bu).GetString(((byte[])f.bt), 26812, 8);
        }
        internal static object hm()
        {
            return ((System.Text.Encoding)bu).GetString(((byte[])f.bt), 26690, 6);
        }
        internal static object hn()
        {
            return ((System.Text.Encoding)bu).GetString(((byte[])f.bt), 7960, 4);
        }
        /// <summary>
        /// Ends at 26659, directly before fo's range, which starts at 26660.
        /// </summary>
        internal static object ho()
        {
            return ((System.Text.Encoding)bu).GetString(((byte[])f.bt), 26652, 8);
        }
        internal static object hp()
        {
            return ((System.Text.Encoding)bu).GetString(((byte[])f.bt), 12676, 6);
        }
        internal static object hq()
        {
            return ((System.Text.Encoding)bu).GetString(((byte[])f.bt), 26538, 8);
        }
        internal static object hr()
        {
            return ((System.Text.Encoding)bu).GetString(((byte[])f.bt), 19836, 10);
        }
        internal static object hs()
        {
            return ((System.Text.Encoding)bu).GetString(((byte[])f.bt), 26032, 6);
        }
        internal static object ht()
        {
            return ((System.Text.Encoding)bu).GetString(((byte[])f.bt), 9824, 4);
        }
        internal static object hu()
        {
            return ((System.Text.Encoding)bu).GetString(((byte[])f.bt), 26020, 8);
        }
        internal static object hv()
        {
            return ((System.Text.Encoding)bu).GetString(((byte[])f.bt), 26008, 8);
        }
        /// <summary>
        /// Ends at 25747, and fw starts at 25748.
        /// </summary>
        internal static object hw()
        {
            return ((System.Text.Encoding)bu).GetString(((byte[])f.bt), 25740, 8);
        }
        internal static object hx()
        {
            return ((System.Text.Encoding)bu).GetString(((byte[])f.bt), 2370, 6);
        }
        internal static object hy()
        {
            return ((System.Text.Encoding)bu).GetString(((byte[])f.bt), 6852, 8);
        }
        internal static object hz()
        {
            return ((System.Text.Encoding)bu).GetString(((byte[])f.bt), 25608, 6);
        }
        internal static object ia()
        {
            return ((System.Text.Encoding)bu).GetString(((byte[])f.bt), 24916, 6);
        }
        internal static object ib()
        {
            return ((System.Text.Encoding)bu).GetString(((byte[])f.bt), 24834, 6);
        }
        internal static object ic()
        {
            return ((System.Text.Encoding)bu).GetString(((byte[])f.bt), 20028, 6);
        }
        internal static object ie()
        {
            return ((System.Text.Encoding)bu).GetString(((byte[])f.bt), 24746, 8);
        }
        internal static object ig()
        {
            return ((System.Text.Encoding)bu).GetString(((byte[])f.bt), 768, 4);
        }
        internal static object ih()
        {
            return ((System.Text.Encoding)bu).GetString(((byte[])f.bt), 7866, 6);
        }
        /// <summary>
        /// Reads 16176 to 16183, the last eight bytes of lb's range of 16174 to 16183.
        /// </summary>
        internal static object ii()
        {
            return ((System.Text.Encoding)bu).GetString(((byte[])f.bt), 16176, 8);
        }
        internal static object ij()
        {
            return ((System.Text.Encoding)bu).GetString(((byte[])f.bt), 7278, 6);
        }
        internal static object ik()
        {
            return ((System.Text.Encoding)bu).GetString(((byte[])f.bt), 24196, 14);
        }
        /// <summary>
        /// Its bytes 472 to 477 are the last six of kk's range of 470 to 477.
        /// </summary>
        internal static object il()
        {
            return ((System.Text.Encoding)bu).GetString(((byte[])f.bt), 472, 6);
        }
        internal static object im()
        {
            return ((System.Text.Encoding)bu).GetString(((byte[])f.bt), 24114, 6);
        }
        /// <summary>
        /// Reads 2770 to 2773, which lies inside mn's range of 2762 to 2779.
        /// </summary>
        internal static object io()
        {
            return ((System.Text.Encoding)bu).GetString(((byte[])f.bt), 2770, 4);
        }
        internal static object ip()
        {
            return ((System.Text.Encoding)bu).GetString(((byte[])f.bt), 326, 4);
        }
        internal static object iq()
        {
            return ((System.Text.Encoding)bu).GetString(((byte[])f.bt), 23858, 8);
        }
        /// <summary>
        /// Follows ip directly: ip ends at 329 and this range starts at 330.
        /// </summary>
        internal static object ir()
        {
            return ((System.Text.Encoding)bu).GetString(((byte[])f.bt), 330, 4);
        }

        /// <summary>
        /// Reads 22 to 25, and lm reads only 22 and 23, the first half of these bytes.
        /// </summary>
        internal static object it()
        {
            return ((System.Text.Encoding)bu).GetString(((byte[])f.bt), 22, 4);
        }

        internal static object iu()
        {
            return ((System.Text.Encoding)bu).GetString(((byte[])f.bt), 23818, 6);
        }
        internal static object iv()
        {
            return ((System.Text.Encoding)bu).GetString(((byte[])f.bt), 7932, 8);
        }
        internal static object iw()
        {
            return ((System.Text.Encoding)bu).GetString(((byte[])f.bt), 23648, 8);
        }
        internal static object ix()
        {
            return ((System.Text.Encoding)bu).GetString(((byte[])f.bt), 23640, 8);
        }
        internal static object iy()
        {
            return ((System.Text.Encoding)bu).GetString(((byte[])f.bt), 23394, 8);
        }
        /// <summary>
        /// Ends at 597, the byte just before the start of 598 that co and lq share.
        /// </summary>
        internal static object iz()
        {
            return ((System.Text.Encoding)bu).GetString(((byte[])f.bt), 594, 4);
        }
        internal static object ja()
        {
            return ((System.Text.Encoding)bu).GetString(((byte[])f.bt), 22690, 10);
        }
        internal static object jb()
        {
            return ((System.Text.Encoding)bu).GetString(((byte[])f.bt), 21058, 8);
        }
        internal static object jc()
        {
            return ((System.Text.Encoding)bu).GetString(((byte[])f.bt), 22494, 8);
        }
        internal static object jd()
        {
            return ((System.Text.Encoding)bu).GetString(((byte[])f.bt), 22080, 8);
        }
        internal static object je()
        {
            return ((System.Text.Encoding)bu).GetString(((byte[])f.bt), 22072, 8);
        }
        internal static object jf()
        {
            return ((System.Text.Encoding)bu).GetString(((byte[])f.bt), 30628, 4);
        }
        /// <summary>
        /// Starts a gap-free run: this range reads 22062 to 22071, je 22072 to 22079, and jd 22080
        /// to 22087.
        /// </summary>
        internal static object jg()
        {
            return ((System.Text.Encoding)bu).GetString(((byte[])f.bt), 22062, 10);
        }
        internal static object jh()
        {
            return ((System.Text.Encoding)bu).GetString(((byte[])f.bt), 7084, 6);
        }
        internal static object ji()
        {
            return ((System.Text.Encoding)bu).GetString(((byte[])f.bt), 3740, 4);
        }
        internal static object jj()
        {
            return ((System.Text.Encoding)bu).GetString(((byte[])f.bt), 788, 4);
        }
        /// <summary>
        /// Reads 6762 to 6769, which lies inside lr's 222-byte range of 6550 to 6771.
        /// </summary>
        internal static object jk()
        {
            return ((System.Text.Encoding)bu).GetString(((byte[])f.bt), 6762, 8);
        }
        internal static object jl()
        {
            return ((System.Text.Encoding)bu).GetString(((byte[])f.bt), 80, 4);
        }
        internal static object jm()
        {
            return ((System.Text.Encoding)bu).GetString(((byte[])f.bt), 7862, 10);
        }
        internal static object jn()
        {
            return ((System.Text.Encoding)bu).GetString(((byte[])f.bt), 100, 6);
        }

        internal static object jo()
        {
            return ((System.Text.Encoding)bu).GetString(((byte[])f.bt), 20856, 6);
        }
        internal static object jp()
        {
            return ((System.Text.Encoding)bu).GetString(((byte[])f.bt), 20800, 8);
        }
        internal static object jq()
        {
            return ((System.Text.Encoding)bu).GetString(((byte[])f.bt), 418, 4);
        }
        internal static object jr()
        {
            return ((System.Text.Encoding)bu).GetString(((byte[])f.bt), 20548, 8);
        }
        internal static object js()
        {
            return ((System.Text.Encoding)bu).GetString(((byte[])f.bt), 7900, 8);
        }
        internal static object jt()
        {
            return ((System.Text.Encoding)bu).GetString(((byte[])f.bt), 18354, 6);
        }
        internal static object ju()
        {
            return ((System.Text.Encoding)bu).GetString(((byte[])f.bt), 20496, 12);
        }
        internal static object jv()
        {
            return ((System.Text.Encoding)bu).GetString(((byte[])f.bt), 27908, 10);
        }
        internal static object jw()
        {
            return ((System.Text.Encoding)bu).GetString(((byte[])f.bt), 13658, 4);
        }
        internal static object jx()
        {
            return ((System.Text.Encoding)bu).GetString(((byte[])f.bt), 19874, 8);
        }
        internal static object jy()
        {
            return ((System.Text.Encoding)bu).GetString(((byte[])f.bt), 19756, 10);
        }
        internal static object jz()
        {
            return ((System.Text.Encoding)bu).GetString(((byte[])f.bt), 27688, 8);
        }
        internal static object ka()
        {
            return ((System.Text.Encoding)bu).GetString(((byte[])f.bt), 19650, 8);
        }
        internal static object kb()
        {
            return ((System.Text.Encoding)bu).GetString(((byte[])f.bt), 27264, 8);
        }
        internal static object kc()
        {
            return ((System.Text.Encoding)bu).GetString(((byte[])f.bt), 19474, 8);
        }
        internal static object kd()
        {
            return ((System.Text.Encoding)bu).GetString(((byte[])f.bt), 7864, 6);
        }
        internal static object ke()
        {
            return ((System.Text.Encoding)bu).GetString(((byte[])f.bt), 19448, 10);
        }
        internal static object kf()
        {
            return ((System.Text.Encoding)bu).GetString(((byte[])f.bt), 18916, 8);
        }
        internal static object kg()
        {
            return ((System.Text.Encoding)bu).GetString(((byte[])f.bt), 8770, 8);
        }
        internal static object kh()
        {
            return ((System.Text.Encoding)bu).GetString(((byte[])f.bt), 36506, 10);
        }
        internal static object ki()
        {
            return ((System.Text.Encoding)bu).GetString(((byte[])f.bt), 18702, 10);
        }
        internal static object kj()
        {
            return ((System.Text.Encoding)bu).GetString(((byte[])f.bt), 18444, 8);
        }
        internal static object kk()
        {
            return ((System.Text.Encoding)bu).GetString(((byte[])f.bt), 470, 8);
        }
        internal static object kl()
        {
            return ((System.Text.Encoding)bu).GetString(((byte[])f.bt), 36174, 10);
        }
        internal static object km()
        {
            return ((System.Text.Encoding)bu).GetString(((byte[])f.bt), 9686, 14);
        }
        internal static object kn()
        {
            return ((System.Text.Encoding)bu).GetString(((byte[])f.bt), 200, 4);
        }
        internal static object ko()
        {
            return ((System.Text.Encoding)bu).GetString(((byte[])f.bt), 17900, 6);
        }
        internal static object kp()
        {
            return ((System.Text.Encoding)bu).GetString(((byte[])f.bt), 17982, 10);
        }
        internal static object kq()
        {
            return ((System.Text.Encoding)bu).GetString(((byte[])f.bt), 1340, 4);
        }
        internal static object kr()
        {
            return ((System.Text.Encoding)bu).GetString(((byte[])f.bt), 386, 6);
        }
        internal static object ks()
        {
            return ((System.Text.Encoding)bu).GetString(((byte[])f.bt), 17620, 8);
        }
        internal static object kt()
        {
            return ((System.Text.Encoding)bu).GetString(((byte[])f.bt), 34402, 8);
        }
        internal static object ku()
        {
            return ((System.Text.Encoding)bu).GetString(((byte[])f.bt), 7924, 6);
        }
        internal static object kv()
        {
            return ((System.Text.Encoding)bu).GetString(((byte[])f.bt), 16716, 6);
        }
        internal static object kw()
        {
            return ((System.Text.Encoding)bu).GetString(((byte[])f.bt), 16354, 4);
        }
        /// <summary>
        /// Starts at 16362, right after ky ends at 16361. ky and kw share the start 16354, and kw
        /// reads only ky's first four bytes.
        /// </summary>
        internal static object kx()
        {
            return ((System.Text.Encoding)bu).GetString(((byte[])f.bt), 16362, 8);
        }
        internal static object ky()
        {
            return ((System.Text.Encoding)bu).GetString(((byte[])f.bt), 16354, 8);
        }
        internal static object kz()
        {
            return ((System.Text.Encoding)bu).GetString(((byte[])f.bt), 16318, 8);
        }
        internal static object la()
        {
            return ((System.Text.Encoding)bu).GetString(((byte[])f.bt), 24052, 8);
        }
        internal static object lb()
        {
            return ((System.Text.Encoding)bu).GetString(((byte[])f.bt), 16174, 10);
        }
        internal static object lc()
        {
            return ((System.Text.Encoding)bu).GetString(((byte[])f.bt), 14652, 10);
        }
        internal static object ld()
        {
            return ((System.Text.Encoding)bu).GetString(((byte[])f.bt), 14544, 10);
        }
        internal static object le()
        {
            return ((System.Text.Encoding)bu).GetString(((byte[])f.bt), 23656, 6);
        }
        internal static object lf()
        {
            return ((System.Text.Encoding)bu).GetString(((byte[])f.bt), 14426, 8);
        }
        internal static object lg()
        {
            return ((System.Text.Encoding)bu).GetString(((byte[])f.bt), 14338, 8);
        }
        internal static object lh()
        {
            return ((System.Text.Encoding)bu).GetString(((byte[])f.bt), 13744, 10);
        }
        internal static object li()
        {
            return ((System.Text.Encoding)bu).GetString(((byte[])f.bt), 368, 6);
        }
        /// <summary>
        /// Shares its start of 368 with li. li reads six bytes and this call reads eight, so the
        /// first six are common to both.
        /// </summary>
        internal static object lj()
        {
            return ((System.Text.Encoding)bu).GetString(((byte[])f.bt), 368, 8);
        }
        internal static object lk()
        {
            return ((System.Text.Encoding)bu).GetString(((byte[])f.bt), 1272, 4);
        }

        internal static object ll()
        {
            return ((System.Text.Encoding)bu).GetString(((byte[])f.bt), 12836, 10);
        }
        internal static object lm()
        {
            return ((System.Text.Encoding)bu).GetString(((byte[])f.bt), 22, 2);
        }
        internal static object ln()
        {
            return ((System.Text.Encoding)bu).GetString(((byte[])f.bt), 380, 2);
        }
        internal static object lo()
        {
            return ((System.Text.Encoding)bu).GetString(((byte[])f.bt), 90, 2);
        }
        internal static object lp()
        {
            return ((System.Text.Encoding)bu).GetString(((byte[])f.bt), 1474, 52);
        }
        /// <summary>
        /// The 396 bytes from 598 to 993 contain the ranges of co, cp, hd, ig and jj, so a change
        /// to any of those bytes also changes this result.
        /// </summary>
        internal static object lq()
        {
            return ((System.Text.Encoding)bu).GetString(((byte[])f.bt), 598, 396);
        }
        internal static object lr()
        {
            return ((System.Text.Encoding)bu).GetString(((byte[])f.bt), 6550, 222);
        }
        internal static object ls()
        {
            return ((System.Text.Encoding)bu).GetString(((byte[])f.bt), 7290, 76);
        }
        internal static object lt()
        {
            return ((System.Text.Encoding)bu).GetString(((byte[])f.bt), 9114, 150);
        }
        /// <summary>
        /// Ends at 29107, and fi starts at 29108.
        /// </summary>
        internal static object lu()
        {
            return ((System.Text.Encoding)bu).GetString(((byte[])f.bt), 29030, 78);
        }
        internal static object lv()
        {
            return ((System.Text.Encoding)bu).GetString(((byte[])f.bt), 10876, 74);
        }
        
        internal static object lw()
        {
            return ((System.Text.Encoding)bu).GetString(((byte[])f.bt), 1216, 6);
        }
        /// <summary>
        /// Ends at 1187, and gb starts at 1188.
        /// </summary>
        internal static object lx()
        {
            return ((System.Text.Encoding)bu).GetString(((byte[])f.bt), 1174, 14);
        }
        internal static object ly()
        {
            return ((System.Text.Encoding)bu).GetString(((byte[])f.bt), 26038, 72);
        }
        /// <summary>
        /// At 474 bytes (25052 to 25525), this is the longest range read here, and no other
        /// accessor reads inside it.
        /// </summary>
        internal static object lz()
        {
            return ((System.Text.Encoding)bu).GetString(((byte[])f.bt), 25052, 474);
        }
        /// <summary>
        /// Covers 18978 to 19385. mr's range of 19034 to 19053 and mt's range of 19140 to 19161
        /// both lie inside it.
        /// </summary>
        internal static object ma()
        {
            return ((System.Text.Encoding)bu).GetString(((byte[])f.bt), 18978, 408);
        }
        internal static object mb()
        {
            return ((System.Text.Encoding)bu).GetString(((byte[])f.bt), 2848, 10);
        }
        internal static object mc()
        {
            return ((System.Text.Encoding)bu).GetString(((byte[])f.bt), 12914, 14);
        }
        internal static object md()
        {
            return ((System.Text.Encoding)bu).GetString(((byte[])f.bt), 11948, 20);
        }
        internal static object me()
        {
            return ((System.Text.Encoding)bu).GetString(((byte[])f.bt), 11760, 28);
        }
        internal static object mf()
        {
            return ((System.Text.Encoding)bu).GetString(((byte[])f.bt), 6896, 22);
        }
        internal static object mg()
        {
            return ((System.Text.Encoding)bu).GetString(((byte[])f.bt), 2970, 28);
        }
        /// <summary>
        /// mh, mi and mg read 2932 to 2947, 2950 to 2967 and 2970 to 2997, leaving two unread bytes
        /// between each range and the next.
        /// </summary>
        internal static object mh()
        {
            return ((System.Text.Encoding)bu).GetString(((byte[])f.bt), 2932, 16);
        }
        internal static object mi()
        {
            return ((System.Text.Encoding)bu).GetString(((byte[])f.bt), 2950, 18);
        }
        internal static object mj()
        {
            return ((System.Text.Encoding)bu).GetString(((byte[])f.bt), 29238, 72);
        }
        internal static object mk()
        {
            return ((System.Text.Encoding)bu).GetString(((byte[])f.bt), 27830, 22);
        }
        internal static object ml()
        {
            return ((System.Text.Encoding)bu).GetString(((byte[])f.bt), 1156, 6);
        }
        /// <summary>
        /// mm, mn, mo and mp follow one another from 2744 to 2817, each leaving two unread bytes
        /// before the next. io's range sits inside mn's.
        /// </summary>
        internal static object mm()
        {
            return ((System.Text.Encoding)bu).GetString(((byte[])f.bt), 2744, 16);
        }
        internal static object mn()
        {
            return ((System.Text.Encoding)bu).GetString(((byte[])f.bt), 2762, 18);
        }
        internal static object mo()
        {
            return ((System.Text.Encoding)bu).GetString(((byte[])f.bt), 2782, 16);
        }
        internal static object mp()
        {
            return ((System.Text.Encoding)bu).GetString(((byte[])f.bt), 2800, 18);
        }
        internal static object mq()
        {
            return ((System.Text.Encoding)bu).GetString(((byte[])f.bt), 2184, 10);
        }
        internal static object mr()
        {
            return ((System.Text.Encoding)bu).GetString(((byte[])f.bt), 19034, 20);
        }
        internal static object ms()
        {
            return ((System.Text.Encoding)bu).GetString(((byte[])f.bt), 3952, 14);
        }
        internal static object mt()
        {
            return ((System.Text.Encoding)bu).GetString(((byte[])f.bt), 19140, 22);
        }
        internal static object mu()
        {
            return ((System.Text.Encoding)bu).GetString(((byte[])f.bt), 12294, 28);
        }
        internal static object mv()
        {
            return ((System.Text.Encoding)bu).GetString(((byte[])f.bt), 564, 12);
        }

        internal static object mw()
        {
            return ((System.Text.Encoding)bu).GetString(((byte[])f.bt), 35074, 34);
        }
        /// <summary>
        /// Its 108 bytes end at 34741, and ea begins at 34742.
        /// </summary>
        internal static object mx()
        {
            return ((System.Text.Encoding)bu).GetString(((byte[])f.bt), 34634, 108);
        }
        /// <summary>
        /// Reads 11950 to 11967, the last 18 bytes of md's range of 11948 to 11967, so both end on
        /// the same byte.
        /// </summary>
        internal static object my()
        {
            return ((System.Text.Encoding)bu).GetString(((byte[])f.bt), 11950, 18);
        }
        internal static object mz()
        {
            return ((System.Text.Encoding)bu).GetString(((byte[])f.bt), 31644, 30);
        }
        /// <summary>
        /// Follows ex directly: ex ends at 30787 and this 116-byte range starts at 30788.
        /// </summary>
        internal static object na()
        {
            return ((System.Text.Encoding)bu).GetString(((byte[])f.bt), 30788, 116);
        }
        internal static object nb()
        {
            return ((System.Text.Encoding)bu).GetString(((byte[])f.bt), 9976, 24);
        }
        /// <summary>
        /// Covers 1714 to 1811 and starts a gap-free run that continues with ed (1812 to 1839) and
        /// ec (1840 to 1843).
        /// </summary>
        internal static object nc()
        {
            return ((System.Text.Encoding)bu).GetString(((byte[])f.bt), 1714, 98);
        }

    }
}
