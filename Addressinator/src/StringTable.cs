/*
 * Turns fixed slices of one shared byte buffer into strings on demand. Every accessor casts the
 * two static fields to byte[] and System.Text.Encoding and calls GetString with its own hard-coded
 * start offset and byte count. Nothing is cached, so each call decodes afresh and hands back a new
 * string typed as object. The two fields are the only shared state: they must hold the buffer and
 * its encoding before any accessor runs, and reassigning either changes what every later call
 * returns. Slices may sit end to end, share a first byte, or nest inside a longer slice, so one
 * byte range can feed several texts.
 */
namespace Addressinator
{
	internal sealed partial class StringTable
	{
		/// <summary>
		/// Cast to byte[] on every call. A value of any other type fails with InvalidCastException
		/// only when an accessor runs. Null passes the cast, and GetString then throws
		/// ArgumentNullException. The furthest slice here is Text133's, 29052 + 30 = 29082, so the
		/// array needs at least 29082 bytes. With a shorter array, only the accessors whose slices
		/// pass its end throw ArgumentOutOfRangeException; the rest still work.
		/// </summary>
		internal static object data;
		/// <summary>
		/// Cast to System.Text.Encoding on each call; null survives the cast, and the GetString
		/// call then throws NullReferenceException. Bytes the encoding cannot map go through its
		/// decoder fallback, which substitutes a replacement character unless the encoding was
		/// built to throw. Every offset and count below is even. The offsets only yield the
		/// intended texts when decoded with the encoding that matches the buffer, so data and
		/// encoding have to be set as a pair.
		/// </summary>
		internal static object encoding;
		/// <summary>
		/// Decodes bytes 14838 to 14847, since 14838 + 10 = 14848. That end is where Text232
		/// begins, and Text232 ends at 14848 + 44 = 14892, where Text092 begins. These three
		/// therefore read adjacent runs, and moving one boundary without the others would push
		/// bytes from one text into its neighbour.
		/// </summary>
		internal static object Text000()
		{
			// The count passed to GetString is in bytes, not characters, so the length of the
			// returned string depends on the encoding rather than being 10. Both casts run and a
			// fresh string is allocated on every call, so a caller using the text in a loop does
			// less work if it keeps the result.
			return ((System.Text.Encoding)StringTable.encoding).GetString((byte[])StringTable.data, 14838, 10);
		}
		/// <summary>
		/// Only four bytes, 14504 to 14507. No other slice in this class touches that range, so
		/// those bytes can change without affecting any other accessor.
		/// </summary>
		internal static object Text001()
		{
			return ((System.Text.Encoding)StringTable.encoding).GetString((byte[])StringTable.data, 14504, 4);
		}
		internal static object Text002()
		{
			// Starts at 17052, the byte right after Text195's run (17022 + 30 = 17052), and ends
			// at 17064, so the two texts abut with no bytes between them.
			return ((System.Text.Encoding)StringTable.encoding).GetString((byte[])StringTable.data, 17052, 12);
		}
		internal static object Text003()
		{
			return ((System.Text.Encoding)StringTable.encoding).GetString((byte[])StringTable.data, 23194, 36);
		}
		internal static object Text004()
		{
			return ((System.Text.Encoding)StringTable.encoding).GetString((byte[])StringTable.data, 22664, 22);
		}
		internal static object Text005()
		{
			// Covers 25376 to 25481. Text240 starts at 25482, and Text034 starts at 25482 + 78 =
			// 25560 and ends at 25584, so three accessors read one unbroken 208-byte stretch in
			// order.
			return ((System.Text.Encoding)StringTable.encoding).GetString((byte[])StringTable.data, 25376, 106);
		}
		internal static object Text006()
		{
			return ((System.Text.Encoding)StringTable.encoding).GetString((byte[])StringTable.data, 446, 16);
		}
		internal static object Text007()
		{
			return ((System.Text.Encoding)StringTable.encoding).GetString((byte[])StringTable.data, 28954, 36);
		}
		internal static object Text008()
		{
			return ((System.Text.Encoding)StringTable.encoding).GetString((byte[])StringTable.data, 28352, 24);
		}
		internal static object Text009()
		{
			// The two bytes at 180 and 181 fall inside Text051's slice of 72 through 185. Text015
			// takes 182 to 185, ending on Text051's last byte, so changing any of bytes 180 to 185
			// alters three texts at once.
			return ((System.Text.Encoding)StringTable.encoding).GetString((byte[])StringTable.data, 180, 2);
		}
		internal static object Text010()
		{
			return ((System.Text.Encoding)StringTable.encoding).GetString((byte[])StringTable.data, 27490, 14);
		}
		internal static object Text011()
		{
			return ((System.Text.Encoding)StringTable.encoding).GetString((byte[])StringTable.data, 27278, 12);
		}
		internal static object Text012()
		{
			return ((System.Text.Encoding)StringTable.encoding).GetString((byte[])StringTable.data, 5522, 10);
		}
		internal static object Text013()
		{
			return ((System.Text.Encoding)StringTable.encoding).GetString((byte[])StringTable.data, 26694, 40);
		}
		/// <summary>
		/// Same start as Text091 at 2158 but two bytes longer, so Text091's bytes are exactly the
		/// first 28 of these 30. The two results differ only by what the last two bytes decode to.
		/// </summary>
		internal static object Text014()
		{
			return ((System.Text.Encoding)StringTable.encoding).GetString((byte[])StringTable.data, 2158, 30);
		}
		internal static object Text015()
		{
			return ((System.Text.Encoding)StringTable.encoding).GetString((byte[])StringTable.data, 182, 4);
		}
		internal static object Text016()
		{
			return ((System.Text.Encoding)StringTable.encoding).GetString((byte[])StringTable.data, 8496, 102);
		}
		internal static object Text017()
		{
			return ((System.Text.Encoding)StringTable.encoding).GetString((byte[])StringTable.data, 5964, 42);
		}
		internal static object Text018()
		{
			return ((System.Text.Encoding)StringTable.encoding).GetString((byte[])StringTable.data, 14370, 44);
		}
		internal static object Text019()
		{
			return ((System.Text.Encoding)StringTable.encoding).GetString((byte[])StringTable.data, 3258, 52);
		}
		internal static object Text020()
		{
			// Ends at 1670 (1622 + 48), the first byte of Text214, which runs to 1680.
			return ((System.Text.Encoding)StringTable.encoding).GetString((byte[])StringTable.data, 1622, 48);
		}
		internal static object Text021()
		{
			return ((System.Text.Encoding)StringTable.encoding).GetString((byte[])StringTable.data, 15358, 40);
		}
		internal static object Text022()
		{
			return ((System.Text.Encoding)StringTable.encoding).GetString((byte[])StringTable.data, 11956, 18);
		}
		internal static object Text023()
		{
			return ((System.Text.Encoding)StringTable.encoding).GetString((byte[])StringTable.data, 11402, 12);
		}
		/// <summary>
		/// Starts a chain of five back-to-back slices: 11074 + 14 = 11088 (Text084), + 22 = 11110
		/// (Text236), + 14 = 11124 (Text125), + 28 = 11152 (Text204), which ends at 11174.
		/// Inserting bytes anywhere in that span would shift every later text in the chain.
		/// </summary>
		internal static object Text024()
		{
			return ((System.Text.Encoding)StringTable.encoding).GetString((byte[])StringTable.data, 11074, 14);
		}
		internal static object Text025()
		{
			return ((System.Text.Encoding)StringTable.encoding).GetString((byte[])StringTable.data, 10692, 18);
		}
		internal static object Text026()
		{
			return ((System.Text.Encoding)StringTable.encoding).GetString((byte[])StringTable.data, 6922, 20);
		}
		internal static object Text027()
		{
			// Ends at 10270, where Text190 starts; Text190 ends at 10302.
			return ((System.Text.Encoding)StringTable.encoding).GetString((byte[])StringTable.data, 10240, 30);
		}
		internal static object Text028()
		{
			return ((System.Text.Encoding)StringTable.encoding).GetString((byte[])StringTable.data, 27516, 22);
		}
		internal static object Text029()
		{
			return ((System.Text.Encoding)StringTable.encoding).GetString((byte[])StringTable.data, 27168, 14);
		}
		internal static object Text030()
		{
			return ((System.Text.Encoding)StringTable.encoding).GetString((byte[])StringTable.data, 26734, 16);
		}
		internal static object Text031()
		{
			return ((System.Text.Encoding)StringTable.encoding).GetString((byte[])StringTable.data, 26310, 8);
		}
		/// <summary>
		/// Runs from 8436 to 8453. Text033 starts six bytes later at 8442 and ends at the same
		/// point (8442 + 12 = 8454), so Text033 is this text's tail. Text181 begins right at 8454.
		/// </summary>
		internal static object Text032()
		{
			return ((System.Text.Encoding)StringTable.encoding).GetString((byte[])StringTable.data, 8436, 18);
		}
		internal static object Text033()
		{
			return ((System.Text.Encoding)StringTable.encoding).GetString((byte[])StringTable.data, 8442, 12);
		}
		internal static object Text034()
		{
			return ((System.Text.Encoding)StringTable.encoding).GetString((byte[])StringTable.data, 25560, 24);
		}
		/// <summary>
		/// At 168 bytes this slice covers 25016 to 25183 and wholly contains Text052's 25110 to
		/// 25121. Its neighbours line up end to end: Text184 at 24884, Text282 at 24916, Text258 at
		/// 24994, then this one, then Text281 at 25184, Text251 at 25194 and Text220 at 25208,
		/// which ends at 25222.
		/// </summary>
		internal static object Text035()
		{
			return ((System.Text.Encoding)StringTable.encoding).GetString((byte[])StringTable.data, 25016, 168);
		}
		internal static object Text036()
		{
			// Ends at 12054, where Text083 starts. Text083 ends at 12088, where Text158 starts,
			// and Text158 runs to 12152, so these three are contiguous.
			return ((System.Text.Encoding)StringTable.encoding).GetString((byte[])StringTable.data, 12042, 12);
		}
		internal static object Text037()
		{
			// The 76-byte run from 20222 closes a chain that starts with Text043 at 20186 and
			// continues with Text257 at 20206 (20186 + 20 = 20206, 20206 + 16 = 20222). The chain
			// ends at 20298.
			return ((System.Text.Encoding)StringTable.encoding).GetString((byte[])StringTable.data, 20222, 76);
		}
		internal static object Text038()
		{
			return ((System.Text.Encoding)StringTable.encoding).GetString((byte[])StringTable.data, 18322, 20);
		}
		internal static object Text039()
		{
			return ((System.Text.Encoding)StringTable.encoding).GetString((byte[])StringTable.data, 18086, 30);
		}
		internal static object Text040()
		{
			return ((System.Text.Encoding)StringTable.encoding).GetString((byte[])StringTable.data, 9986, 10);
		}
		internal static object Text041()
		{
			return ((System.Text.Encoding)StringTable.encoding).GetString((byte[])StringTable.data, 4258, 12);
		}
		internal static object Text042()
		{
			return ((System.Text.Encoding)StringTable.encoding).GetString((byte[])StringTable.data, 17144, 62);
		}
		internal static object Text043()
		{
			return ((System.Text.Encoding)StringTable.encoding).GetString((byte[])StringTable.data, 20186, 20);
		}
		internal static object Text044()
		{
			return ((System.Text.Encoding)StringTable.encoding).GetString((byte[])StringTable.data, 3702, 24);
		}
		internal static object Text045()
		{
			return ((System.Text.Encoding)StringTable.encoding).GetString((byte[])StringTable.data, 14100, 62);
		}
		internal static object Text046()
		{
			return ((System.Text.Encoding)StringTable.encoding).GetString((byte[])StringTable.data, 28492, 34);
		}
		internal static object Text047()
		{
			return ((System.Text.Encoding)StringTable.encoding).GetString((byte[])StringTable.data, 6064, 34);
		}
		/// <summary>
		/// At 410 bytes, from 16430 to 16839, this is one of the longest slices. GetString decodes
		/// all of it on every call, so the cost grows with that length.
		/// </summary>
		internal static object Text048()
		{
			return ((System.Text.Encoding)StringTable.encoding).GetString((byte[])StringTable.data, 16430, 410);
		}
		internal static object Text049()
		{
			// Ends at 5490 (5342 + 148), where Text196 begins and runs to 5502.
			return ((System.Text.Encoding)StringTable.encoding).GetString((byte[])StringTable.data, 5342, 148);
		}
		internal static object Text050()
		{
			return ((System.Text.Encoding)StringTable.encoding).GetString((byte[])StringTable.data, 6552, 32);
		}
		internal static object Text051()
		{
			return ((System.Text.Encoding)StringTable.encoding).GetString((byte[])StringTable.data, 72, 114);
		}
		internal static object Text052()
		{
			return ((System.Text.Encoding)StringTable.encoding).GetString((byte[])StringTable.data, 25110, 12);
		}
		/// <summary>
		/// This 230-byte slice is the middle of a run from 26200 to 26660 that eight accessors read
		/// end to end. In order they are Text219, Text183, Text079, Text031, this one at 26318,
		/// Text111 at 26548, Text182 at 26564 and Text168 from 26572.
		/// </summary>
		internal static object Text053()
		{
			return ((System.Text.Encoding)StringTable.encoding).GetString((byte[])StringTable.data, 26318, 230);
		}
		internal static object Text054()
		{
			// Ends at 20128 (19988 + 140), where Text225 starts; Text225 ends at 20160.
			return ((System.Text.Encoding)StringTable.encoding).GetString((byte[])StringTable.data, 19988, 140);
		}
		/// <summary>
		/// The largest slice, 756 bytes from 21342 to 22097. Text116 ends exactly at its first byte
		/// (21292 + 50 = 21342). Resizing this text in the buffer moves everything from 22098 on,
		/// so later offsets such as Text175's 22642 would all need the same shift.
		/// </summary>
		internal static object Text055()
		{
			return ((System.Text.Encoding)StringTable.encoding).GetString((byte[])StringTable.data, 21342, 756);
		}
		internal static object Text056()
		{
			return ((System.Text.Encoding)StringTable.encoding).GetString((byte[])StringTable.data, 650, 14);
		}
		internal static object Text057()
		{
			return ((System.Text.Encoding)StringTable.encoding).GetString((byte[])StringTable.data, 19686, 14);
		}
		internal static object Text058()
		{
			return ((System.Text.Encoding)StringTable.encoding).GetString((byte[])StringTable.data, 19348, 10);
		}
		internal static object Text059()
		{
			return ((System.Text.Encoding)StringTable.encoding).GetString((byte[])StringTable.data, 4662, 16);
		}
		internal static object Text060()
		{
			return ((System.Text.Encoding)StringTable.encoding).GetString((byte[])StringTable.data, 212, 10);
		}
		internal static object Text061()
		{
			return ((System.Text.Encoding)StringTable.encoding).GetString((byte[])StringTable.data, 24036, 36);
		}
		internal static object Text062()
		{
			return ((System.Text.Encoding)StringTable.encoding).GetString((byte[])StringTable.data, 23136, 58);
		}
		internal static object Text063()
		{
			return ((System.Text.Encoding)StringTable.encoding).GetString((byte[])StringTable.data, 6162, 8);
		}
		internal static object Text064()
		{
			return ((System.Text.Encoding)StringTable.encoding).GetString((byte[])StringTable.data, 5872, 28);
		}
		internal static object Text065()
		{
			return ((System.Text.Encoding)StringTable.encoding).GetString((byte[])StringTable.data, 4744, 14);
		}
		internal static object Text066()
		{
			return ((System.Text.Encoding)StringTable.encoding).GetString((byte[])StringTable.data, 11908, 30);
		}
		internal static object Text067()
		{
			return ((System.Text.Encoding)StringTable.encoding).GetString((byte[])StringTable.data, 14054, 12);
		}
		internal static object Text068()
		{
			return ((System.Text.Encoding)StringTable.encoding).GetString((byte[])StringTable.data, 3492, 22);
		}
		internal static object Text069()
		{
			return ((System.Text.Encoding)StringTable.encoding).GetString((byte[])StringTable.data, 10680, 12);
		}
		internal static object Text070()
		{
			return ((System.Text.Encoding)StringTable.encoding).GetString((byte[])StringTable.data, 2634, 32);
		}
		internal static object Text071()
		{
			return ((System.Text.Encoding)StringTable.encoding).GetString((byte[])StringTable.data, 1776, 22);
		}
		internal static object Text072()
		{
			return ((System.Text.Encoding)StringTable.encoding).GetString((byte[])StringTable.data, 8764, 34);
		}
		internal static object Text073()
		{
			return ((System.Text.Encoding)StringTable.encoding).GetString((byte[])StringTable.data, 354, 30);
		}
		internal static object Text074()
		{
			return ((System.Text.Encoding)StringTable.encoding).GetString((byte[])StringTable.data, 28634, 12);
		}
		internal static object Text075()
		{
			return ((System.Text.Encoding)StringTable.encoding).GetString((byte[])StringTable.data, 28426, 32);
		}
		internal static object Text076()
		{
			return ((System.Text.Encoding)StringTable.encoding).GetString((byte[])StringTable.data, 27504, 12);
		}
		internal static object Text077()
		{
			return ((System.Text.Encoding)StringTable.encoding).GetString((byte[])StringTable.data, 27320, 20);
		}
		internal static object Text078()
		{
			return ((System.Text.Encoding)StringTable.encoding).GetString((byte[])StringTable.data, 26776, 20);
		}
		internal static object Text079()
		{
			return ((System.Text.Encoding)StringTable.encoding).GetString((byte[])StringTable.data, 26282, 28);
		}
		internal static object Text080()
		{
			return ((System.Text.Encoding)StringTable.encoding).GetString((byte[])StringTable.data, 25290, 36);
		}
		internal static object Text081()
		{
			return ((System.Text.Encoding)StringTable.encoding).GetString((byte[])StringTable.data, 14066, 34);
		}
		internal static object Text082()
		{
			return ((System.Text.Encoding)StringTable.encoding).GetString((byte[])StringTable.data, 12680, 22);
		}
		internal static object Text083()
		{
			return ((System.Text.Encoding)StringTable.encoding).GetString((byte[])StringTable.data, 12054, 34);
		}
		internal static object Text084()
		{
			return ((System.Text.Encoding)StringTable.encoding).GetString((byte[])StringTable.data, 11088, 22);
		}
		internal static object Text085()
		{
			return ((System.Text.Encoding)StringTable.encoding).GetString((byte[])StringTable.data, 10572, 28);
		}
		internal static object Text086()
		{
			return ((System.Text.Encoding)StringTable.encoding).GetString((byte[])StringTable.data, 9936, 16);
		}
		internal static object Text087()
		{
			return ((System.Text.Encoding)StringTable.encoding).GetString((byte[])StringTable.data, 9430, 30);
		}
		internal static object Text088()
		{
			return ((System.Text.Encoding)StringTable.encoding).GetString((byte[])StringTable.data, 28774, 20);
		}
		internal static object Text089()
		{
			return ((System.Text.Encoding)StringTable.encoding).GetString((byte[])StringTable.data, 23820, 20);
		}
		internal static object Text090()
		{
			return ((System.Text.Encoding)StringTable.encoding).GetString((byte[])StringTable.data, 9942, 10);
		}
		internal static object Text091()
		{
			return ((System.Text.Encoding)StringTable.encoding).GetString((byte[])StringTable.data, 2158, 28);
		}
		internal static object Text092()
		{
			return ((System.Text.Encoding)StringTable.encoding).GetString((byte[])StringTable.data, 14892, 24);
		}
		/// <summary>
		/// Ends at 14370 (14358 + 12), the first byte of Text018, so the two decode back-to-back
		/// runs with nothing between them.
		/// </summary>
		internal static object Text093()
		{
			return ((System.Text.Encoding)StringTable.encoding).GetString((byte[])StringTable.data, 14358, 12);
		}
		internal static object Text094()
		{
			return ((System.Text.Encoding)StringTable.encoding).GetString((byte[])StringTable.data, 4678, 50);
		}
		/// <summary>
		/// Starts at 15642, two bytes into Text099's span of 15640 to 15961, and runs to 15669.
		/// Text098 (15834 to 15853) also lies inside that span.
		/// </summary>
		internal static object Text095()
		{
			return ((System.Text.Encoding)StringTable.encoding).GetString((byte[])StringTable.data, 15642, 28);
		}
		internal static object Text096()
		{
			return ((System.Text.Encoding)StringTable.encoding).GetString((byte[])StringTable.data, 23516, 224);
		}
		internal static object Text097()
		{
			return ((System.Text.Encoding)StringTable.encoding).GetString((byte[])StringTable.data, 5044, 16);
		}
		internal static object Text098()
		{
			return ((System.Text.Encoding)StringTable.encoding).GetString((byte[])StringTable.data, 15834, 20);
		}
		/// <summary>
		/// These 322 bytes from 15640 enclose Text095 and Text098. The slice ends at 15962, the
		/// first byte of Text209, so it and Text209 together cover 15640 to 16007 without a gap.
		/// </summary>
		internal static object Text099()
		{
			return ((System.Text.Encoding)StringTable.encoding).GetString((byte[])StringTable.data, 15640, 322);
		}
		/// <summary>
		/// Eight bytes longer than Text097 from the same start at 5044, so Text097's 16 bytes are
		/// this text's first 16.
		/// </summary>
		internal static object Text100()
		{
			return ((System.Text.Encoding)StringTable.encoding).GetString((byte[])StringTable.data, 5044, 24);
		}
		internal static object Text101()
		{
			return ((System.Text.Encoding)StringTable.encoding).GetString((byte[])StringTable.data, 5100, 48);
		}
		/// <summary>
		/// Covers 5042 to 5271. It contains Text104 (5042 to 5043), Text097 and Text100 (both from
		/// 5044, 16 and 24 bytes) and Text101 (5100 to 5147). Those four read sub-ranges of this
		/// text's bytes rather than separate storage.
		/// </summary>
		internal static object Text102()
		{
			return ((System.Text.Encoding)StringTable.encoding).GetString((byte[])StringTable.data, 5042, 230);
		}
		internal static object Text103()
		{
			return ((System.Text.Encoding)StringTable.encoding).GetString((byte[])StringTable.data, 6852, 60);
		}
		internal static object Text104()
		{
			return ((System.Text.Encoding)StringTable.encoding).GetString((byte[])StringTable.data, 5042, 2);
		}
		internal static object Text105()
		{
			return ((System.Text.Encoding)StringTable.encoding).GetString((byte[])StringTable.data, 13812, 24);
		}
		/// <summary>
		/// Begins at 25968, exactly where Text113 ends (25944 + 24), and runs 148 bytes to 26116.
		/// Text134 reads only the first four of Text113's bytes.
		/// </summary>
		internal static object Text106()
		{
			return ((System.Text.Encoding)StringTable.encoding).GetString((byte[])StringTable.data, 25968, 148);
		}
		internal static object Text107()
		{
			return ((System.Text.Encoding)StringTable.encoding).GetString((byte[])StringTable.data, 22764, 42);
		}
		/// <summary>
		/// Ends at 21116 (21010 + 106), the start of Text161, which ends at 21168.
		/// </summary>
		internal static object Text108()
		{
			return ((System.Text.Encoding)StringTable.encoding).GetString((byte[])StringTable.data, 21010, 106);
		}
		internal static object Text109()
		{
			return ((System.Text.Encoding)StringTable.encoding).GetString((byte[])StringTable.data, 25826, 108);
		}
		internal static object Text110()
		{
			return ((System.Text.Encoding)StringTable.encoding).GetString((byte[])StringTable.data, 6712, 32);
		}
		internal static object Text111()
		{
			return ((System.Text.Encoding)StringTable.encoding).GetString((byte[])StringTable.data, 26548, 16);
		}
		/// <summary>
		/// Bytes 10 and 11 also lie inside Text171's slice of 0 to 57, so editing them changes both
		/// texts.
		/// </summary>
		internal static object Text112()
		{
			return ((System.Text.Encoding)StringTable.encoding).GetString((byte[])StringTable.data, 10, 2);
		}
		internal static object Text113()
		{
			return ((System.Text.Encoding)StringTable.encoding).GetString((byte[])StringTable.data, 25944, 24);
		}
		internal static object Text114()
		{
			return ((System.Text.Encoding)StringTable.encoding).GetString((byte[])StringTable.data, 23898, 30);
		}
		/// <summary>
		/// First of three contiguous slices. 23078 + 58 = 23136 starts Text062, and 23136 + 58 =
		/// 23194 starts Text003, which ends at 23230.
		/// </summary>
		internal static object Text115()
		{
			return ((System.Text.Encoding)StringTable.encoding).GetString((byte[])StringTable.data, 23078, 58);
		}
		internal static object Text116()
		{
			return ((System.Text.Encoding)StringTable.encoding).GetString((byte[])StringTable.data, 21292, 50);
		}
		/// <summary>
		/// Links a run that begins at 9916. Text138 ends at 9936, and Text086 ends at 9952, with
		/// Text090 sharing its last ten bytes (9942 to 9951). This slice covers 9952 to 9985, and
		/// Text040 follows at 9986.
		/// </summary>
		internal static object Text117()
		{
			return ((System.Text.Encoding)StringTable.encoding).GetString((byte[])StringTable.data, 9952, 34);
		}
		internal static object Text118()
		{
			return ((System.Text.Encoding)StringTable.encoding).GetString((byte[])StringTable.data, 18578, 28);
		}
		internal static object Text119()
		{
			return ((System.Text.Encoding)StringTable.encoding).GetString((byte[])StringTable.data, 18184, 48);
		}
		internal static object Text120()
		{
			return ((System.Text.Encoding)StringTable.encoding).GetString((byte[])StringTable.data, 16924, 30);
		}
		internal static object Text121()
		{
			return ((System.Text.Encoding)StringTable.encoding).GetString((byte[])StringTable.data, 15478, 36);
		}
		internal static object Text122()
		{
			return ((System.Text.Encoding)StringTable.encoding).GetString((byte[])StringTable.data, 14538, 32);
		}
		/// <summary>
		/// Opens a four-slice run: 14010 + 44 = 14054 (Text067), + 12 = 14066 (Text081), + 34 =
		/// 14100 (Text045), ending at 14162.
		/// </summary>
		internal static object Text123()
		{
			return ((System.Text.Encoding)StringTable.encoding).GetString((byte[])StringTable.data, 14010, 44);
		}
		internal static object Text124()
		{
			return ((System.Text.Encoding)StringTable.encoding).GetString((byte[])StringTable.data, 12382, 38);
		}
		internal static object Text125()
		{
			return ((System.Text.Encoding)StringTable.encoding).GetString((byte[])StringTable.data, 11124, 28);
		}
		internal static object Text126()
		{
			return ((System.Text.Encoding)StringTable.encoding).GetString((byte[])StringTable.data, 10430, 50);
		}
		internal static object Text127()
		{
			return ((System.Text.Encoding)StringTable.encoding).GetString((byte[])StringTable.data, 18606, 54);
		}
		internal static object Text128()
		{
			return ((System.Text.Encoding)StringTable.encoding).GetString((byte[])StringTable.data, 7226, 54);
		}
		internal static object Text129()
		{
			return ((System.Text.Encoding)StringTable.encoding).GetString((byte[])StringTable.data, 4804, 60);
		}
		internal static object Text130()
		{
			// Ends at 4258, where Text041 starts. Text041 ends at 4270, where Text194 starts, and
			// Text194 runs to 4282.
			return ((System.Text.Encoding)StringTable.encoding).GetString((byte[])StringTable.data, 4198, 60);
		}
		internal static object Text131()
		{
			return ((System.Text.Encoding)StringTable.encoding).GetString((byte[])StringTable.data, 2526, 38);
		}
		internal static object Text132()
		{
			return ((System.Text.Encoding)StringTable.encoding).GetString((byte[])StringTable.data, 1488, 56);
		}
		/// <summary>
		/// Ends at 29082, the highest byte any accessor here reads, so this slice sets the minimum
		/// buffer length. Text178 ends at its first byte, 29052.
		/// </summary>
		internal static object Text133()
		{
			return ((System.Text.Encoding)StringTable.encoding).GetString((byte[])StringTable.data, 29052, 30);
		}
		internal static object Text134()
		{
			return ((System.Text.Encoding)StringTable.encoding).GetString((byte[])StringTable.data, 25944, 4);
		}
		internal static object Text135()
		{
			return ((System.Text.Encoding)StringTable.encoding).GetString((byte[])StringTable.data, 28376, 50);
		}
		internal static object Text136()
		{
			// These 258 bytes run from 680 to 937, and Text177 begins right after them at 938.
			// Text056 ends at 664, so the 16 bytes from 664 to 679 are read by no accessor here.
			return ((System.Text.Encoding)StringTable.encoding).GetString((byte[])StringTable.data, 680, 258);
		}
		internal static object Text137()
		{
			return ((System.Text.Encoding)StringTable.encoding).GetString((byte[])StringTable.data, 206, 6);
		}
		internal static object Text138()
		{
			return ((System.Text.Encoding)StringTable.encoding).GetString((byte[])StringTable.data, 9916, 20);
		}
		internal static object Text139()
		{
			return ((System.Text.Encoding)StringTable.encoding).GetString((byte[])StringTable.data, 9264, 64);
		}
		/// <summary>
		/// Shares its start at 6942 with Text217, whose 12 bytes are the first 12 of these 36.
		/// Text026 ends at 6942 as well, so both texts begin right after it.
		/// </summary>
		internal static object Text140()
		{
			return ((System.Text.Encoding)StringTable.encoding).GetString((byte[])StringTable.data, 6942, 36);
		}
		internal static object Text141()
		{
			return ((System.Text.Encoding)StringTable.encoding).GetString((byte[])StringTable.data, 6284, 60);
		}
		/// <summary>
		/// Starts at 4574, where Text173 ends (4418 + 156), and ends at 4604. Text149 begins two
		/// bytes later at 4576 but ends at the same 4604, and Text154 continues from 4604.
		/// </summary>
		internal static object Text142()
		{
			return ((System.Text.Encoding)StringTable.encoding).GetString((byte[])StringTable.data, 4574, 30);
		}
		/// <summary>
		/// Covers 3696 to 3725. Text044 starts six bytes in at 3702 and stops at the same end (3702
		/// + 24 = 3726), so Text044 is this slice's tail.
		/// </summary>
		internal static object Text143()
		{
			return ((System.Text.Encoding)StringTable.encoding).GetString((byte[])StringTable.data, 3696, 30);
		}
		internal static object Text144()
		{
			return ((System.Text.Encoding)StringTable.encoding).GetString((byte[])StringTable.data, 2666, 48);
		}
		internal static object Text145()
		{
			return ((System.Text.Encoding)StringTable.encoding).GetString((byte[])StringTable.data, 1474, 14);
		}
		internal static object Text146()
		{
			return ((System.Text.Encoding)StringTable.encoding).GetString((byte[])StringTable.data, 1190, 10);
		}
		internal static object Text147()
		{
			return ((System.Text.Encoding)StringTable.encoding).GetString((byte[])StringTable.data, 24742, 64);
		}
		internal static object Text148()
		{
			return ((System.Text.Encoding)StringTable.encoding).GetString((byte[])StringTable.data, 23366, 88);
		}
		internal static object Text149()
		{
			return ((System.Text.Encoding)StringTable.encoding).GetString((byte[])StringTable.data, 4576, 28);
		}
		internal static object Text150()
		{
			return ((System.Text.Encoding)StringTable.encoding).GetString((byte[])StringTable.data, 19388, 164);
		}
		internal static object Text151()
		{
			return ((System.Text.Encoding)StringTable.encoding).GetString((byte[])StringTable.data, 15008, 60);
		}
		internal static object Text152()
		{
			// Ends at 24486 (24358 + 128), where Text169 starts; Text169 runs to 24536.
			return ((System.Text.Encoding)StringTable.encoding).GetString((byte[])StringTable.data, 24358, 128);
		}
		internal static object Text153()
		{
			// Ends at 19180 (19068 + 112), the first byte of Text226's ten-byte slice.
			return ((System.Text.Encoding)StringTable.encoding).GetString((byte[])StringTable.data, 19068, 112);
		}
		internal static object Text154()
		{
			return ((System.Text.Encoding)StringTable.encoding).GetString((byte[])StringTable.data, 4604, 52);
		}
		internal static object Text155()
		{
			return ((System.Text.Encoding)StringTable.encoding).GetString((byte[])StringTable.data, 3152, 106);
		}
		internal static object Text156()
		{
			// First of four back-to-back slices: 260 + 94 = 354 (Text073), + 30 = 384 (Text223), +
			// 22 = 406 (Text253), ending at 436. Text006 starts ten bytes later at 446.
			return ((System.Text.Encoding)StringTable.encoding).GetString((byte[])StringTable.data, 260, 94);
		}
		internal static object Text157()
		{
			return ((System.Text.Encoding)StringTable.encoding).GetString((byte[])StringTable.data, 8798, 102);
		}
		internal static object Text158()
		{
			return ((System.Text.Encoding)StringTable.encoding).GetString((byte[])StringTable.data, 12088, 64);
		}
		internal static object Text159()
		{
			return ((System.Text.Encoding)StringTable.encoding).GetString((byte[])StringTable.data, 10380, 50);
		}
		internal static object Text160()
		{
			// Ends at 9182, where Text207 begins; Text207 ends at 9214.
			return ((System.Text.Encoding)StringTable.encoding).GetString((byte[])StringTable.data, 9136, 46);
		}
		internal static object Text161()
		{
			return ((System.Text.Encoding)StringTable.encoding).GetString((byte[])StringTable.data, 21116, 52);
		}
		internal static object Text162()
		{
			return ((System.Text.Encoding)StringTable.encoding).GetString((byte[])StringTable.data, 19202, 120);
		}
		internal static object Text163()
		{
			return ((System.Text.Encoding)StringTable.encoding).GetString((byte[])StringTable.data, 16116, 48);
		}
		internal static object Text164()
		{
			return ((System.Text.Encoding)StringTable.encoding).GetString((byte[])StringTable.data, 14726, 46);
		}
		internal static object Text165()
		{
			return ((System.Text.Encoding)StringTable.encoding).GetString((byte[])StringTable.data, 13632, 44);
		}
		internal static object Text166()
		{
			return ((System.Text.Encoding)StringTable.encoding).GetString((byte[])StringTable.data, 4112, 42);
		}
		internal static object Text167()
		{
			return ((System.Text.Encoding)StringTable.encoding).GetString((byte[])StringTable.data, 23268, 26);
		}
		internal static object Text168()
		{
			return ((System.Text.Encoding)StringTable.encoding).GetString((byte[])StringTable.data, 26572, 88);
		}
		internal static object Text169()
		{
			return ((System.Text.Encoding)StringTable.encoding).GetString((byte[])StringTable.data, 24486, 50);
		}
		internal static object Text170()
		{
			return ((System.Text.Encoding)StringTable.encoding).GetString((byte[])StringTable.data, 27212, 26);
		}
		/// <summary>
		/// The only slice that starts at offset 0. It fails with ArgumentOutOfRangeException only
		/// if the buffer holds fewer than 58 bytes.
		/// </summary>
		internal static object Text171()
		{
			return ((System.Text.Encoding)StringTable.encoding).GetString((byte[])StringTable.data, 0, 58);
		}
		internal static object Text172()
		{
			return ((System.Text.Encoding)StringTable.encoding).GetString((byte[])StringTable.data, 28062, 30);
		}
		internal static object Text173()
		{
			return ((System.Text.Encoding)StringTable.encoding).GetString((byte[])StringTable.data, 4418, 156);
		}
		internal static object Text174()
		{
			return ((System.Text.Encoding)StringTable.encoding).GetString((byte[])StringTable.data, 1544, 6);
		}
		/// <summary>
		/// Ends at 22664, where Text004 starts. Text004 ends at 22686, where Text188 starts, giving
		/// one contiguous run from 22642 to 22696.
		/// </summary>
		internal static object Text175()
		{
			return ((System.Text.Encoding)StringTable.encoding).GetString((byte[])StringTable.data, 22642, 22);
		}
		internal static object Text176()
		{
			return ((System.Text.Encoding)StringTable.encoding).GetString((byte[])StringTable.data, 1346, 18);
		}
		internal static object Text177()
		{
			return ((System.Text.Encoding)StringTable.encoding).GetString((byte[])StringTable.data, 938, 28);
		}
		/// <summary>
		/// Runs from 28990, right after Text007 (28954 + 36), to 29052, where Text133 begins. These
		/// three slices hold the last bytes any accessor reads.
		/// </summary>
		internal static object Text178()
		{
			return ((System.Text.Encoding)StringTable.encoding).GetString((byte[])StringTable.data, 28990, 62);
		}
		internal static object Text179()
		{
			return ((System.Text.Encoding)StringTable.encoding).GetString((byte[])StringTable.data, 27604, 18);
		}
		internal static object Text180()
		{
			return ((System.Text.Encoding)StringTable.encoding).GetString((byte[])StringTable.data, 27310, 10);
		}
		internal static object Text181()
		{
			return ((System.Text.Encoding)StringTable.encoding).GetString((byte[])StringTable.data, 8454, 22);
		}
		internal static object Text182()
		{
			return ((System.Text.Encoding)StringTable.encoding).GetString((byte[])StringTable.data, 26564, 8);
		}
		internal static object Text183()
		{
			return ((System.Text.Encoding)StringTable.encoding).GetString((byte[])StringTable.data, 26232, 50);
		}
		internal static object Text184()
		{
			return ((System.Text.Encoding)StringTable.encoding).GetString((byte[])StringTable.data, 24884, 32);
		}
		internal static object Text185()
		{
			return ((System.Text.Encoding)StringTable.encoding).GetString((byte[])StringTable.data, 24118, 16);
		}
		internal static object Text186()
		{
			// Ends at 23898, where Text114 begins and runs to 23928.
			return ((System.Text.Encoding)StringTable.encoding).GetString((byte[])StringTable.data, 23872, 26);
		}
		internal static object Text187()
		{
			return ((System.Text.Encoding)StringTable.encoding).GetString((byte[])StringTable.data, 12266, 32);
		}
		internal static object Text188()
		{
			return ((System.Text.Encoding)StringTable.encoding).GetString((byte[])StringTable.data, 22686, 10);
		}
		/// <summary>
		/// Same start as Text192 at 18952 but 32 bytes shorter, so its bytes are the first 26 of
		/// Text192's 58.
		/// </summary>
		internal static object Text189()
		{
			return ((System.Text.Encoding)StringTable.encoding).GetString((byte[])StringTable.data, 18952, 26);
		}
		internal static object Text190()
		{
			return ((System.Text.Encoding)StringTable.encoding).GetString((byte[])StringTable.data, 10270, 32);
		}
		internal static object Text191()
		{
			return ((System.Text.Encoding)StringTable.encoding).GetString((byte[])StringTable.data, 19586, 22);
		}
		internal static object Text192()
		{
			return ((System.Text.Encoding)StringTable.encoding).GetString((byte[])StringTable.data, 18952, 58);
		}
		internal static object Text193()
		{
			return ((System.Text.Encoding)StringTable.encoding).GetString((byte[])StringTable.data, 17798, 32);
		}
		internal static object Text194()
		{
			return ((System.Text.Encoding)StringTable.encoding).GetString((byte[])StringTable.data, 4270, 12);
		}
		internal static object Text195()
		{
			return ((System.Text.Encoding)StringTable.encoding).GetString((byte[])StringTable.data, 17022, 30);
		}
		internal static object Text196()
		{
			return ((System.Text.Encoding)StringTable.encoding).GetString((byte[])StringTable.data, 5490, 12);
		}
		internal static object Text197()
		{
			// Ends at 15304, where Text248 starts and runs to 15314.
			return ((System.Text.Encoding)StringTable.encoding).GetString((byte[])StringTable.data, 15286, 18);
		}
		internal static object Text198()
		{
			return ((System.Text.Encoding)StringTable.encoding).GetString((byte[])StringTable.data, 7430, 12);
		}
		/// <summary>
		/// Ends at 7442, like Text198. This slice starts at 7424 and Text198 six bytes later at
		/// 7430, so Text198 decodes the last 12 of these 18 bytes.
		/// </summary>
		internal static object Text199()
		{
			return ((System.Text.Encoding)StringTable.encoding).GetString((byte[])StringTable.data, 7424, 18);
		}
		internal static object Text200()
		{
			return ((System.Text.Encoding)StringTable.encoding).GetString((byte[])StringTable.data, 14180, 10);
		}
		internal static object Text201()
		{
			return ((System.Text.Encoding)StringTable.encoding).GetString((byte[])StringTable.data, 13760, 36);
		}
		internal static object Text202()
		{
			return ((System.Text.Encoding)StringTable.encoding).GetString((byte[])StringTable.data, 12558, 32);
		}
		internal static object Text203()
		{
			return ((System.Text.Encoding)StringTable.encoding).GetString((byte[])StringTable.data, 11712, 10);
		}
		internal static object Text204()
		{
			return ((System.Text.Encoding)StringTable.encoding).GetString((byte[])StringTable.data, 11152, 22);
		}
		/// <summary>
		/// Starts a run of three: 10670 + 10 = 10680 (Text069), + 12 = 10692 (Text025), ending at
		/// 10710.
		/// </summary>
		internal static object Text205()
		{
			return ((System.Text.Encoding)StringTable.encoding).GetString((byte[])StringTable.data, 10670, 10);
		}
		internal static object Text206()
		{
			return ((System.Text.Encoding)StringTable.encoding).GetString((byte[])StringTable.data, 10314, 46);
		}
		internal static object Text207()
		{
			return ((System.Text.Encoding)StringTable.encoding).GetString((byte[])StringTable.data, 9182, 32);
		}
		internal static object Text208()
		{
			return ((System.Text.Encoding)StringTable.encoding).GetString((byte[])StringTable.data, 8208, 10);
		}
		internal static object Text209()
		{
			return ((System.Text.Encoding)StringTable.encoding).GetString((byte[])StringTable.data, 15962, 46);
		}
		internal static object Text210()
		{
			return ((System.Text.Encoding)StringTable.encoding).GetString((byte[])StringTable.data, 6460, 32);
		}
		internal static object Text211()
		{
			return ((System.Text.Encoding)StringTable.encoding).GetString((byte[])StringTable.data, 24580, 8);
		}
		/// <summary>
		/// These 94 bytes run from 5664 to 5757. Text221 reads only the first 36 of them from the
		/// same start.
		/// </summary>
		internal static object Text212()
		{
			return ((System.Text.Encoding)StringTable.encoding).GetString((byte[])StringTable.data, 5664, 94);
		}
		/// <summary>
		/// Text256 shares this start at 2564 and reads two bytes fewer, 30 instead of 32. Text131
		/// ends right at 2564 (2526 + 38).
		/// </summary>
		internal static object Text213()
		{
			return ((System.Text.Encoding)StringTable.encoding).GetString((byte[])StringTable.data, 2564, 32);
		}
		internal static object Text214()
		{
			return ((System.Text.Encoding)StringTable.encoding).GetString((byte[])StringTable.data, 1670, 10);
		}
		internal static object Text215()
		{
			// Opens a contiguous run: 1408 + 66 = 1474 (Text145), + 14 = 1488 (Text132), + 56 =
			// 1544 (Text174), ending at 1550.
			return ((System.Text.Encoding)StringTable.encoding).GetString((byte[])StringTable.data, 1408, 66);
		}
		internal static object Text216()
		{
			return ((System.Text.Encoding)StringTable.encoding).GetString((byte[])StringTable.data, 28794, 32);
		}
		internal static object Text217()
		{
			return ((System.Text.Encoding)StringTable.encoding).GetString((byte[])StringTable.data, 6942, 12);
		}
		/// <summary>
		/// First of four adjacent slices from 27938: Text247 at 28006, Text238 at 28028 and Text172
		/// at 28062, ending at 28092.
		/// </summary>
		internal static object Text218()
		{
			return ((System.Text.Encoding)StringTable.encoding).GetString((byte[])StringTable.data, 27938, 68);
		}
		internal static object Text219()
		{
			return ((System.Text.Encoding)StringTable.encoding).GetString((byte[])StringTable.data, 26200, 32);
		}
		internal static object Text220()
		{
			return ((System.Text.Encoding)StringTable.encoding).GetString((byte[])StringTable.data, 25208, 14);
		}
		internal static object Text221()
		{
			return ((System.Text.Encoding)StringTable.encoding).GetString((byte[])StringTable.data, 5664, 36);
		}
		internal static object Text222()
		{
			return ((System.Text.Encoding)StringTable.encoding).GetString((byte[])StringTable.data, 12590, 32);
		}
		internal static object Text223()
		{
			return ((System.Text.Encoding)StringTable.encoding).GetString((byte[])StringTable.data, 384, 22);
		}
		internal static object Text224()
		{
			return ((System.Text.Encoding)StringTable.encoding).GetString((byte[])StringTable.data, 10826, 78);
		}
		internal static object Text225()
		{
			return ((System.Text.Encoding)StringTable.encoding).GetString((byte[])StringTable.data, 20128, 32);
		}
		internal static object Text226()
		{
			return ((System.Text.Encoding)StringTable.encoding).GetString((byte[])StringTable.data, 19180, 10);
		}
		internal static object Text227()
		{
			return ((System.Text.Encoding)StringTable.encoding).GetString((byte[])StringTable.data, 18722, 22);
		}
		internal static object Text228()
		{
			return ((System.Text.Encoding)StringTable.encoding).GetString((byte[])StringTable.data, 18300, 22);
		}
		internal static object Text229()
		{
			return ((System.Text.Encoding)StringTable.encoding).GetString((byte[])StringTable.data, 17966, 56);
		}
		internal static object Text230()
		{
			return ((System.Text.Encoding)StringTable.encoding).GetString((byte[])StringTable.data, 16098, 18);
		}
		internal static object Text231()
		{
			return ((System.Text.Encoding)StringTable.encoding).GetString((byte[])StringTable.data, 15336, 22);
		}
		internal static object Text232()
		{
			return ((System.Text.Encoding)StringTable.encoding).GetString((byte[])StringTable.data, 14848, 44);
		}
		internal static object Text233()
		{
			return ((System.Text.Encoding)StringTable.encoding).GetString((byte[])StringTable.data, 13796, 16);
		}
		internal static object Text234()
		{
			return ((System.Text.Encoding)StringTable.encoding).GetString((byte[])StringTable.data, 13120, 22);
		}
		internal static object Text235()
		{
			return ((System.Text.Encoding)StringTable.encoding).GetString((byte[])StringTable.data, 12420, 44);
		}
		internal static object Text236()
		{
			return ((System.Text.Encoding)StringTable.encoding).GetString((byte[])StringTable.data, 11110, 14);
		}
		internal static object Text237()
		{
			return ((System.Text.Encoding)StringTable.encoding).GetString((byte[])StringTable.data, 10758, 22);
		}
		internal static object Text238()
		{
			return ((System.Text.Encoding)StringTable.encoding).GetString((byte[])StringTable.data, 28028, 34);
		}
		internal static object Text239()
		{
			return ((System.Text.Encoding)StringTable.encoding).GetString((byte[])StringTable.data, 9340, 52);
		}
		internal static object Text240()
		{
			return ((System.Text.Encoding)StringTable.encoding).GetString((byte[])StringTable.data, 25482, 78);
		}
		internal static object Text241()
		{
			// Opens a run of four: 5832 + 40 = 5872 (Text064), + 28 = 5900 (Text273), + 64 = 5964
			// (Text017), ending at 6006.
			return ((System.Text.Encoding)StringTable.encoding).GetString((byte[])StringTable.data, 5832, 40);
		}
		internal static object Text242()
		{
			return ((System.Text.Encoding)StringTable.encoding).GetString((byte[])StringTable.data, 4294, 34);
		}
		/// <summary>
		/// Text245 shares the start at 3440 and stops 12 bytes earlier, at 3480. Text068 begins at
		/// 3492, where this slice ends, so only this one of the pair runs up to Text068.
		/// </summary>
		internal static object Text243()
		{
			return ((System.Text.Encoding)StringTable.encoding).GetString((byte[])StringTable.data, 3440, 52);
		}
		internal static object Text244()
		{
			return ((System.Text.Encoding)StringTable.encoding).GetString((byte[])StringTable.data, 1826, 78);
		}
		internal static object Text245()
		{
			return ((System.Text.Encoding)StringTable.encoding).GetString((byte[])StringTable.data, 3440, 40);
		}
		internal static object Text246()
		{
			return ((System.Text.Encoding)StringTable.encoding).GetString((byte[])StringTable.data, 28326, 10);
		}
		internal static object Text247()
		{
			return ((System.Text.Encoding)StringTable.encoding).GetString((byte[])StringTable.data, 28006, 22);
		}
		internal static object Text248()
		{
			return ((System.Text.Encoding)StringTable.encoding).GetString((byte[])StringTable.data, 15304, 10);
		}
		internal static object Text249()
		{
			// Ends at 15008 (14972 + 36), where Text151 begins and runs to 15068.
			return ((System.Text.Encoding)StringTable.encoding).GetString((byte[])StringTable.data, 14972, 36);
		}
		internal static object Text250()
		{
			return ((System.Text.Encoding)StringTable.encoding).GetString((byte[])StringTable.data, 1146, 30);
		}
		internal static object Text251()
		{
			return ((System.Text.Encoding)StringTable.encoding).GetString((byte[])StringTable.data, 25194, 14);
		}
		internal static object Text252()
		{
			return ((System.Text.Encoding)StringTable.encoding).GetString((byte[])StringTable.data, 462, 40);
		}
		internal static object Text253()
		{
			return ((System.Text.Encoding)StringTable.encoding).GetString((byte[])StringTable.data, 406, 30);
		}
		internal static object Text254()
		{
			return ((System.Text.Encoding)StringTable.encoding).GetString((byte[])StringTable.data, 10622, 20);
		}
		internal static object Text255()
		{
			return ((System.Text.Encoding)StringTable.encoding).GetString((byte[])StringTable.data, 22938, 36);
		}
		internal static object Text256()
		{
			return ((System.Text.Encoding)StringTable.encoding).GetString((byte[])StringTable.data, 2564, 30);
		}
		internal static object Text257()
		{
			return ((System.Text.Encoding)StringTable.encoding).GetString((byte[])StringTable.data, 20206, 16);
		}
		internal static object Text258()
		{
			return ((System.Text.Encoding)StringTable.encoding).GetString((byte[])StringTable.data, 24994, 22);
		}
		internal static object Text259()
		{
			return ((System.Text.Encoding)StringTable.encoding).GetString((byte[])StringTable.data, 6242, 10);
		}
		internal static object Text260()
		{
			return ((System.Text.Encoding)StringTable.encoding).GetString((byte[])StringTable.data, 18744, 72);
		}
		internal static object Text261()
		{
			return ((System.Text.Encoding)StringTable.encoding).GetString((byte[])StringTable.data, 4344, 30);
		}
		internal static object Text262()
		{
			return ((System.Text.Encoding)StringTable.encoding).GetString((byte[])StringTable.data, 2958, 14);
		}
		/// <summary>
		/// Opens a run of three: 3076 + 76 = 3152 (Text155), + 106 = 3258 (Text019), ending at
		/// 3310.
		/// </summary>
		internal static object Text263()
		{
			return ((System.Text.Encoding)StringTable.encoding).GetString((byte[])StringTable.data, 3076, 76);
		}
		/// <summary>
		/// Opens a run of four: 13730 + 30 = 13760 (Text201), + 36 = 13796 (Text233), + 16 = 13812
		/// (Text105), ending at 13836.
		/// </summary>
		internal static object Text264()
		{
			return ((System.Text.Encoding)StringTable.encoding).GetString((byte[])StringTable.data, 13730, 30);
		}
		internal static object Text265()
		{
			return ((System.Text.Encoding)StringTable.encoding).GetString((byte[])StringTable.data, 12634, 12);
		}
		internal static object Text266()
		{
			return ((System.Text.Encoding)StringTable.encoding).GetString((byte[])StringTable.data, 12192, 74);
		}
		internal static object Text267()
		{
			return ((System.Text.Encoding)StringTable.encoding).GetString((byte[])StringTable.data, 27182, 30);
		}
		internal static object Text268()
		{
			return ((System.Text.Encoding)StringTable.encoding).GetString((byte[])StringTable.data, 9612, 52);
		}
		internal static object Text269()
		{
			return ((System.Text.Encoding)StringTable.encoding).GetString((byte[])StringTable.data, 7624, 30);
		}
		internal static object Text270()
		{
			return ((System.Text.Encoding)StringTable.encoding).GetString((byte[])StringTable.data, 6840, 12);
		}
		internal static object Text271()
		{
			return ((System.Text.Encoding)StringTable.encoding).GetString((byte[])StringTable.data, 24014, 22);
		}
		/// <summary>
		/// Two bytes longer than Text259 from the same start at 6242, so the two agree on their
		/// first ten bytes.
		/// </summary>
		internal static object Text272()
		{
			return ((System.Text.Encoding)StringTable.encoding).GetString((byte[])StringTable.data, 6242, 12);
		}
		internal static object Text273()
		{
			return ((System.Text.Encoding)StringTable.encoding).GetString((byte[])StringTable.data, 5900, 64);
		}
		internal static object Text274()
		{
			return ((System.Text.Encoding)StringTable.encoding).GetString((byte[])StringTable.data, 3960, 30);
		}
		/// <summary>
		/// Shares offset 2958 with Text262 but reads 16 bytes against its 14.
		/// </summary>
		internal static object Text275()
		{
			return ((System.Text.Encoding)StringTable.encoding).GetString((byte[])StringTable.data, 2958, 16);
		}
		internal static object Text276()
		{
			return ((System.Text.Encoding)StringTable.encoding).GetString((byte[])StringTable.data, 2340, 106);
		}
		/// <summary>
		/// Ends at 28774, where Text088 starts. Text088 ends at 28794, where Text216 starts, so
		/// these three cover 28742 to 28826 without a gap.
		/// </summary>
		internal static object Text277()
		{
			return ((System.Text.Encoding)StringTable.encoding).GetString((byte[])StringTable.data, 28742, 32);
		}
		internal static object Text278()
		{
			return ((System.Text.Encoding)StringTable.encoding).GetString((byte[])StringTable.data, 28312, 14);
		}
		/// <summary>
		/// The middle of a five-slice run: Text010 from 27490, Text076 from 27504, Text028 from
		/// 27516, this one from 27538 to 27603, and then Text179 to 27622.
		/// </summary>
		internal static object Text279()
		{
			return ((System.Text.Encoding)StringTable.encoding).GetString((byte[])StringTable.data, 27538, 66);
		}
		internal static object Text280()
		{
			return ((System.Text.Encoding)StringTable.encoding).GetString((byte[])StringTable.data, 26148, 32);
		}
		internal static object Text281()
		{
			return ((System.Text.Encoding)StringTable.encoding).GetString((byte[])StringTable.data, 25184, 10);
		}
		/// <summary>
		/// Ends at 24994, where Text258 begins, and starts where Text184 ends. As with every
		/// accessor here, the offset is absolute. Adding or removing bytes anywhere before 24916
		/// would leave this slice reading the wrong text.
		/// </summary>
		internal static object Text282()
		{
			return ((System.Text.Encoding)StringTable.encoding).GetString((byte[])StringTable.data, 24916, 78);
		}
	}
}
