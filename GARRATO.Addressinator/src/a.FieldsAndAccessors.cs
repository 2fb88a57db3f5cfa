/*
 * Turns slices of one shared byte array into text on demand: each parameterless static method
 * passes the field es, read as a byte array, and a fixed byte offset and byte count to the
 * Encoding held in the field et, and returns the decoded string typed as object. The methods share
 * no state besides those two fields and keep no cache, so every call decodes again and returns a
 * fresh string. Both fields must already be set before the first call, and es must be at least
 * 0x711a (28954) bytes long, because the farthest slice, read by afs, ends there. Several methods
 * read overlapping or back-to-back ranges of the same bytes.
 */
namespace GARRATO.Addressinator
{
    internal sealed partial class a
    {
        // The byte array and its Encoding; their data is not part of this source.
        internal static object es;
        internal static object et;

        // The suffix column that SuffixPickList reads back is the one it writes.
        internal static string pv()
        {
            return vi();
        }

        internal static string aaz()
        {
            // The offset and count are byte positions in es, not character positions; how many
            // characters come back depends on the encoding in et. If es is null, GetString throws
            // ArgumentNullException. If offset plus count runs past the end of the array, it
            // throws ArgumentOutOfRangeException. The casts throw InvalidCastException if et is
            // not an Encoding or es is not a byte array. Callers get an object and must cast it to
            // string themselves. This slice runs from 17102 up to 17121 inclusive.
            return ((System.Text.Encoding) et).GetString((byte[]) es, 0x42ce, 20);
        }

        internal static string aba()
        {
            // 0x8f6 is byte 2294, so this reads bytes 2294 through 2309.
            return ((System.Text.Encoding) et).GetString((byte[]) es, 0x8f6, 0x10);
        }

        internal static string abb()
        {
            // This slice starts at 0x6e68, exactly where aed's 32-byte slice from 0x6e48 ends, so
            // the two read back-to-back bytes with no gap.
            return ((System.Text.Encoding) et).GetString((byte[]) es, 0x6e68, 0x30);
        }

        internal static string abc()
        {
            return ((System.Text.Encoding) et).GetString((byte[]) es, 0x384e, 0x26);
        }

        internal static string abd()
        {
            return ((System.Text.Encoding) et).GetString((byte[]) es, 0x3364, 0x30);
        }

        internal static string abe()
        {
            // The offset here is written in decimal (530 is 0x212), unlike most others. A count of
            // 2 is the smallest slice in the table; abh, abk and abn also read just two bytes.
            return ((System.Text.Encoding) et).GetString((byte[]) es, 530, 2);
        }

        internal static string abf()
        {
            return ((System.Text.Encoding) et).GetString((byte[]) es, 0x2e40, 0x22);
        }

        internal static string abg()
        {
            return ((System.Text.Encoding) et).GetString((byte[]) es, 0x29d6, 0x30);
        }

        internal static string abh()
        {
            return ((System.Text.Encoding) et).GetString((byte[]) es, 0x22c, 2);
        }

        internal static object abi()
        {
            return ((System.Text.Encoding) et).GetString((byte[]) es, 0x4564, 0x22);
        }

        internal static object abj()
        {
            return ((System.Text.Encoding) et).GetString((byte[]) es, 0x20b6, 0x3e);
        }

        internal static object abk()
        {
            // This two-byte slice at 0x1b2 (434) sits well before abn's slice at 0x1f6, so the
            // short slices do not overlap one another.
            return ((System.Text.Encoding) et).GetString((byte[]) es, 0x1b2, 2);
        }

        internal static object abl()
        {
            return ((System.Text.Encoding) et).GetString((byte[]) es, 0x28f0, 50);
        }

        internal static object abm()
        {
            return ((System.Text.Encoding) et).GetString((byte[]) es, 0x52b0, 0x3e);
        }

        internal static object abn()
        {
            return ((System.Text.Encoding) et).GetString((byte[]) es, 0x1f6, 2);
        }

        internal static object abo()
        {
            return ((System.Text.Encoding) et).GetString((byte[]) es, 0xcee, 50);
        }

        internal static object abp()
        {
            return ((System.Text.Encoding) et).GetString((byte[]) es, 0x1776, 0x20);
        }

        internal static object abq()
        {
            return ((System.Text.Encoding) et).GetString((byte[]) es, 0x1278, 0x10);
        }

        internal static object abr()
        {
            // A count of 10 reads bytes 4188 through 4197.
            return ((System.Text.Encoding) et).GetString((byte[]) es, 0x105c, 10);
        }

        internal static object abs()
        {
            return ((System.Text.Encoding) et).GetString((byte[]) es, 0x1d00, 0x24);
        }

        internal static object abt()
        {
            return ((System.Text.Encoding) et).GetString((byte[]) es, 0x6f2a, 0x22);
        }

        internal static object abu()
        {
            return ((System.Text.Encoding) et).GetString((byte[]) es, 0x19e8, 0x10);
        }

        internal static object abv()
        {
            return ((System.Text.Encoding) et).GetString((byte[]) es, 0x1498, 0x2a);
        }

        internal static object abw()
        {
            // abx reads from the same start, 0x1bfe, but takes 0x30 (48) bytes instead of 60. Its
            // range is therefore the first 48 of these 60 bytes, and the last 12 bytes are read
            // only here.
            return ((System.Text.Encoding) et).GetString((byte[]) es, 0x1bfe, 60);
        }

        internal static object abx()
        {
            // This is a shorter read of abw's range. Changing the bytes at 0x1bfe through 0x1c2d
            // changes what both methods return.
            return ((System.Text.Encoding) et).GetString((byte[]) es, 0x1bfe, 0x30);
        }

        internal static object aby()
        {
            return ((System.Text.Encoding) et).GetString((byte[]) es, 0x5cfc, 0x10);
        }

        internal static object abz()
        {
            return ((System.Text.Encoding) et).GetString((byte[]) es, 0x5abe, 0x26);
        }

        internal static object aca()
        {
            // acc starts at the same offset 0x51d0 with 0x2c (44) bytes, so this 26-byte range is
            // the front of acc's range.
            return ((System.Text.Encoding) et).GetString((byte[]) es, 0x51d0, 0x1a);
        }

        internal static object acb()
        {
            // Bytes 0x62e through 0x633 lie inside the 46-byte range that acv reads from 0x628,
            // which runs to 0x655. Editing them also changes what acv and acw return.
            return ((System.Text.Encoding) et).GetString((byte[]) es, 0x62e, 6);
        }

        internal static object acc()
        {
            return ((System.Text.Encoding) et).GetString((byte[]) es, 0x51d0, 0x2c);
        }

        internal static object acd()
        {
            return ((System.Text.Encoding) et).GetString((byte[]) es, 0x4b7a, 0x1a);
        }

        internal static object ace()
        {
            return ((System.Text.Encoding) et).GetString((byte[]) es, 0x6f6e, 0x4c);
        }

        internal static object acf()
        {
            return ((System.Text.Encoding) et).GetString((byte[]) es, 0x423a, 0x44);
        }

        internal static object acg()
        {
            // This range runs from 0x3932 for 42 bytes and ends at 0x395c, the offset where ado
            // starts, so acg and ado read adjacent slices.
            return ((System.Text.Encoding) et).GetString((byte[]) es, 0x3932, 0x2a);
        }

        internal static object ach()
        {
            // adp reads 0x18 (24) bytes from 0x356c, which ends exactly at 0x3584, so that slice
            // sits directly before this one.
            return ((System.Text.Encoding) et).GetString((byte[]) es, 0x3584, 30);
        }

        internal static object aci()
        {
            return ((System.Text.Encoding) et).GetString((byte[]) es, 0x314e, 12);
        }

        internal static object acj()
        {
            return ((System.Text.Encoding) et).GetString((byte[]) es, 0x2f88, 0x18);
        }

        internal static object ack()
        {
            return ((System.Text.Encoding) et).GetString((byte[]) es, 0x39b4, 0x42);
        }

        internal static object acl()
        {
            return ((System.Text.Encoding) et).GetString((byte[]) es, 0x59be, 0x2c);
        }

        internal static object acm()
        {
            return ((System.Text.Encoding) et).GetString((byte[]) es, 0x46e8, 0x20);
        }

        internal static object acn()
        {
            return ((System.Text.Encoding) et).GetString((byte[]) es, 0x2992, 0x1c);
        }

        internal static object aco()
        {
            return ((System.Text.Encoding) et).GetString((byte[]) es, 0x19b8, 0x2c);
        }

        internal static object acp()
        {
            return ((System.Text.Encoding) et).GetString((byte[]) es, 0x16a8, 0x20);
        }

        internal static object acq()
        {
            // 0x1c94 is byte 7316; 26 bytes take the read to byte 7341.
            return ((System.Text.Encoding) et).GetString((byte[]) es, 0x1c94, 0x1a);
        }

        internal static object acr()
        {
            // This begins at 0x19f8, the byte right after the 20-byte range aec reads from 0x19e4,
            // so the two ranges touch but do not overlap.
            return ((System.Text.Encoding) et).GetString((byte[]) es, 0x19f8, 14);
        }

        internal static object acs()
        {
            return ((System.Text.Encoding) et).GetString((byte[]) es, 0xd54, 0x1c);
        }

        internal static object act()
        {
            // Three methods read from 0xce: this one takes 16 bytes, adg 26 and adf 38. The
            // shorter two are fronts of adf's range, so bytes 206 to 221 feed all three.
            return ((System.Text.Encoding) et).GetString((byte[]) es, 0xce, 0x10);
        }

        internal static object acu()
        {
            return ((System.Text.Encoding) et).GetString((byte[]) es, 0x7f6, 12);
        }

        internal static object acv()
        {
            // acw reads from the same offset 0x628 but stops after 0x22 (34) bytes. acb's 6-byte
            // slice at 0x62e falls inside both ranges.
            return ((System.Text.Encoding) et).GetString((byte[]) es, 0x628, 0x2e);
        }

        internal static object acw()
        {
            return ((System.Text.Encoding) et).GetString((byte[]) es, 0x628, 0x22);
        }

        internal static object acx()
        {
            return ((System.Text.Encoding) et).GetString((byte[]) es, 0x6fe6, 0x20);
        }

        internal static object acy()
        {
            // acz takes the first 0x3e (62) of these 0x4a (74) bytes from 0x1a58.
            return ((System.Text.Encoding) et).GetString((byte[]) es, 0x1a58, 0x4a);
        }

        internal static object acz()
        {
            return ((System.Text.Encoding) et).GetString((byte[]) es, 0x1a58, 0x3e);
        }

        internal static object ada()
        {
            return ((System.Text.Encoding) et).GetString((byte[]) es, 0x69c4, 0x42);
        }

        internal static object adb()
        {
            // adc reads the first 0x16 (22) of these 0x22 (34) bytes from 0x21de.
            return ((System.Text.Encoding) et).GetString((byte[]) es, 0x21de, 0x22);
        }

        internal static object adc()
        {
            return ((System.Text.Encoding) et).GetString((byte[]) es, 0x21de, 0x16);
        }

        internal static object ade()
        {
            return ((System.Text.Encoding) et).GetString((byte[]) es, 0x4f7e, 0x18);
        }

        internal static object adf()
        {
            return ((System.Text.Encoding) et).GetString((byte[]) es, 0xce, 0x26);
        }

        internal static object adg()
        {
            return ((System.Text.Encoding) et).GetString((byte[]) es, 0xce, 0x1a);
        }

        internal static object adh()
        {
            // abp reads 0x20 (32) bytes from this same start 0x1776, so this 16-byte range is
            // exactly the first half of abp's.
            return ((System.Text.Encoding) et).GetString((byte[]) es, 0x1776, 0x10);
        }

        internal static object adi()
        {
            return ((System.Text.Encoding) et).GetString((byte[]) es, 0x4cf4, 0x2c);
        }

        internal static object adj()
        {
            return ((System.Text.Encoding) et).GetString((byte[]) es, 0x48e4, 0x2c);
        }

        internal static object adk()
        {
            // 0x3a50 is where aez's 12-byte range starting at 0x3a44 ends, so aez and adk read
            // neighbouring bytes.
            return ((System.Text.Encoding) et).GetString((byte[]) es, 0x3a50, 0x2c);
        }

        internal static object adl()
        {
            return ((System.Text.Encoding) et).GetString((byte[]) es, 0x3f24, 0x38);
        }

        internal static object adm()
        {
            // This starts at 0x42e2, which is 0x42ce plus 20, the byte after aaz's slice. Moving
            // either offset without the other would make the two ranges overlap or leave a gap.
            return ((System.Text.Encoding) et).GetString((byte[]) es, 0x42e2, 0x16);
        }

        internal static object adn()
        {
            // The 0x1c (28) bytes from 0x2b06 end at 0x2b22, the start of aeh's range.
            return ((System.Text.Encoding) et).GetString((byte[]) es, 0x2b06, 0x1c);
        }

        internal static object ado()
        {
            // This range starts where acg's ends and runs 42 bytes to 0x3986.
            return ((System.Text.Encoding) et).GetString((byte[]) es, 0x395c, 0x2a);
        }

        internal static object adp()
        {
            // Its end, 0x356c plus 0x18, is 0x3584, the start of ach's slice.
            return ((System.Text.Encoding) et).GetString((byte[]) es, 0x356c, 0x18);
        }

        internal static object adq()
        {
            return ((System.Text.Encoding) et).GetString((byte[]) es, 0x2922, 0x2a);
        }

        internal static object adr()
        {
            return ((System.Text.Encoding) et).GetString((byte[]) es, 0x1b00, 10);
        }

        internal static object ads()
        {
            return ((System.Text.Encoding) et).GetString((byte[]) es, 0x1a06, 50);
        }

        internal static object adt()
        {
            return ((System.Text.Encoding) et).GetString((byte[]) es, 0x1698, 0x10);
        }

        internal static object adu()
        {
            return ((System.Text.Encoding) et).GetString((byte[]) es, 0x3404, 0x30);
        }

        internal static object adv()
        {
            return ((System.Text.Encoding) et).GetString((byte[]) es, 0x121a, 14);
        }

        internal static object adw()
        {
            return ((System.Text.Encoding) et).GetString((byte[]) es, 0x158c, 0x10);
        }

        internal static object adx()
        {
            return ((System.Text.Encoding) et).GetString((byte[]) es, 0x1230, 0x16);
        }

        internal static object ady()
        {
            // adz shares this start at 0x770 and takes the first 14 of these 26 bytes.
            return ((System.Text.Encoding) et).GetString((byte[]) es, 0x770, 0x1a);
        }

        internal static object adz()
        {
            return ((System.Text.Encoding) et).GetString((byte[]) es, 0x770, 14);
        }

        internal static object aea()
        {
            // aeb also starts at 0x3c6 and reads the first 0x16 (22) of these 0x22 (34) bytes.
            return ((System.Text.Encoding) et).GetString((byte[]) es, 0x3c6, 0x22);
        }

        internal static object aeb()
        {
            return ((System.Text.Encoding) et).GetString((byte[]) es, 0x3c6, 0x16);
        }

        internal static object aec()
        {
            // The range 0x19e4 to 0x19f7 contains abu's whole 16-byte slice, which starts at
            // 0x19e8 and also ends at 0x19f7. It is followed directly by acr's range at 0x19f8.
            return ((System.Text.Encoding) et).GetString((byte[]) es, 0x19e4, 20);
        }

        internal static object aed()
        {
            // This is the 32-byte range that ends where abb begins, at 0x6e68.
            return ((System.Text.Encoding) et).GetString((byte[]) es, 0x6e48, 0x20);
        }

        internal static object aee()
        {
            return ((System.Text.Encoding) et).GetString((byte[]) es, 0x6a9a, 20);
        }

        internal static object aef()
        {
            // 0x6c is byte 108, the lowest offset any method here reads; this slice covers bytes
            // 108 to 113.
            return ((System.Text.Encoding) et).GetString((byte[]) es, 0x6c, 6);
        }

        internal static object aeg()
        {
            return ((System.Text.Encoding) et).GetString((byte[]) es, 0x6824, 8);
        }

        internal static object aeh()
        {
            return ((System.Text.Encoding) et).GetString((byte[]) es, 0x2b22, 0x20);
        }

        internal static object aei()
        {
            return ((System.Text.Encoding) et).GetString((byte[]) es, 0x62ac, 30);
        }

        internal static object aej()
        {
            return ((System.Text.Encoding) et).GetString((byte[]) es, 0x6082, 0x24);
        }

        internal static object aek()
        {
            return ((System.Text.Encoding) et).GetString((byte[]) es, 0x5d78, 0x26);
        }

        internal static object ael()
        {
            return ((System.Text.Encoding) et).GetString((byte[]) es, 0x5a1e, 8);
        }

        internal static object aem()
        {
            return ((System.Text.Encoding) et).GetString((byte[]) es, 0x5978, 0x22);
        }

        internal static object aen()
        {
            return ((System.Text.Encoding) et).GetString((byte[]) es, 0x5b9e, 30);
        }

        internal static object aeo()
        {
            return ((System.Text.Encoding) et).GetString((byte[]) es, 0x706, 0x1c);
        }

        internal static object aep()
        {
            return ((System.Text.Encoding) et).GetString((byte[]) es, 0x4b9e, 30);
        }

        internal static object aeq()
        {
            return ((System.Text.Encoding) et).GetString((byte[]) es, 0x4910, 0x12);
        }

        internal static object aer()
        {
            return ((System.Text.Encoding) et).GetString((byte[]) es, 0x6fba, 0x20);
        }

        internal static object aes()
        {
            return ((System.Text.Encoding) et).GetString((byte[]) es, 0x447e, 0x24);
        }

        internal static object aet()
        {
            // aet's range, 0x46c4 plus 0x24, ends at 0x46e8, exactly where acm begins.
            return ((System.Text.Encoding) et).GetString((byte[]) es, 0x46c4, 0x24);
        }

        internal static object aeu()
        {
            return ((System.Text.Encoding) et).GetString((byte[]) es, 0x3b76, 0x20);
        }

        internal static object aev()
        {
            return ((System.Text.Encoding) et).GetString((byte[]) es, 0x5fd8, 0x2c);
        }

        internal static object aew()
        {
            return ((System.Text.Encoding) et).GetString((byte[]) es, 0x31f4, 0x12);
        }

        internal static object aex()
        {
            return ((System.Text.Encoding) et).GetString((byte[]) es, 0x30f4, 0x1a);
        }

        internal static object aey()
        {
            return ((System.Text.Encoding) et).GetString((byte[]) es, 0x3cfe, 0x1a);
        }

        internal static object aez()
        {
            // This is the 12-byte range just before adk at 0x3a50.
            return ((System.Text.Encoding) et).GetString((byte[]) es, 0x3a44, 12);
        }

        internal static object afa()
        {
            // This runs from 0x2e76 to 0x2e83. afb starts 6 bytes later at 0x2e7c and reads 8
            // bytes, which ends at the same byte, so afb's result comes from the tail of this
            // range.
            return ((System.Text.Encoding) et).GetString((byte[]) es, 0x2e76, 14);
        }

        internal static object afb()
        {
            // This is the last 8 bytes of afa's 14-byte range.
            return ((System.Text.Encoding) et).GetString((byte[]) es, 0x2e7c, 8);
        }

        internal static object afc()
        {
            return ((System.Text.Encoding) et).GetString((byte[]) es, 0x4980, 0x1c);
        }

        internal static object afd()
        {
            return ((System.Text.Encoding) et).GetString((byte[]) es, 0x2dca, 0x2a);
        }

        internal static object afe()
        {
            return ((System.Text.Encoding) et).GetString((byte[]) es, 0x1de6, 40);
        }

        internal static object aff()
        {
            return ((System.Text.Encoding) et).GetString((byte[]) es, 0x2878, 20);
        }

        internal static object afg()
        {
            // This reads the first 14 bytes of the 50 that abo reads from the same offset 0xcee.
            return ((System.Text.Encoding) et).GetString((byte[]) es, 0xcee, 14);
        }

        internal static object afh()
        {
            return ((System.Text.Encoding) et).GetString((byte[]) es, 0x17d2, 14);
        }

        internal static object afi()
        {
            return ((System.Text.Encoding) et).GetString((byte[]) es, 0x270c, 14);
        }

        internal static object afj()
        {
            return ((System.Text.Encoding) et).GetString((byte[]) es, 0x25c0, 0x12);
        }

        internal static object afk()
        {
            return ((System.Text.Encoding) et).GetString((byte[]) es, 0x196e, 0x2a);
        }

        internal static object afl()
        {
            return ((System.Text.Encoding) et).GetString((byte[]) es, 0x26a8, 20);
        }

        internal static object afm()
        {
            return ((System.Text.Encoding) et).GetString((byte[]) es, 0x17fe, 20);
        }

        internal static object afn()
        {
            return ((System.Text.Encoding) et).GetString((byte[]) es, 0xb9e, 0x12);
        }

        internal static object afo()
        {
            return ((System.Text.Encoding) et).GetString((byte[]) es, 0x906, 30);
        }

        internal static object afp()
        {
            return ((System.Text.Encoding) et).GetString((byte[]) es, 0x298, 0x10);
        }

        internal static object afq()
        {
            return ((System.Text.Encoding) et).GetString((byte[]) es, 0xbb0, 8);
        }

        internal static object afr()
        {
            return ((System.Text.Encoding) et).GetString((byte[]) es, 0xa24, 0x26);
        }

        internal static object afs()
        {
            // This is the slice that reaches farthest into es: 0x70f8 plus 0x22 is 0x711a, or
            // 28954 bytes. A shorter array makes this call throw even when every other method
            // still works.
            return ((System.Text.Encoding) et).GetString((byte[]) es, 0x70f8, 0x22);
        }

        internal static object aft()
        {
            // The offset 626 is decimal (0x272). Every count in the table, this 24 included, is an
            // even number of bytes.
            return ((System.Text.Encoding) et).GetString((byte[]) es, 626, 0x18);
        }

        internal static object afu()
        {
            // Bytes 0x6b02 through 0x6b11; like every method here, it depends only on et and es
            // and takes no arguments.
            return ((System.Text.Encoding) et).GetString((byte[]) es, 0x6b02, 0x10);
        }
    }
}
