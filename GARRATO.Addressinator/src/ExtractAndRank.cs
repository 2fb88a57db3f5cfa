/*
 * Ranks a text against a set of search terms and, when the rank clears a threshold, cuts out the
 * fixed-width window of that text that scores best. Process stores the text and terms in fields,
 * scores the whole text with getRank, and only then calls buildExtract, which reuses getRank on
 * sliding windows of the same stored text. Ranking and Extract are reset on every call, so they
 * describe only the latest Process.
 */
using System.Globalization;

namespace GARRATO.Addressinator
{
	/// <summary>
	/// Builds an extract that contains a portion of the value that is
	/// most likely to contain the actual search terms and returns a
	/// numerical ranking of the rawText percieved significance.
	/// </summary>
	public sealed class ExtractAndRank
	{
		/// <summary>
		/// String Array of Search Terms.
		/// </summary>
		string[] searchTerms;

		/// <summary>
		/// Raw text used for extraction and ranking.
		/// </summary>
		string rawtext;

		/// <summary>
		/// Maximum allowable characters for extraction.
		/// </summary>
		int maximumCharactersToExtract = 80;

		/// <summary>
		/// Theshold min for extraction.
		/// </summary>
		int extractionThresholdRank = 10;

		/// <summary>
		/// Flatten extract flag.
		/// </summary>
		bool flattenExtract = true;

		/// <summary>
		/// Private ranking.
		/// </summary>
		float ranking;

		/// <summary>
		/// Ranking based on determined significance of text for processed search terms.
		/// </summary>
		public float Ranking
		{
			get { return ranking; }
		}

		/// <summary>
		/// Setting for maximum extract size. An extract cannot exceed this size.
		/// </summary>
		/// <remarks>
		/// Maximum allowable size of an extract cannot be less than 10 characters.
		/// </remarks>
		public int MaximumCharactersToExtract
		{
			get { return maximumCharactersToExtract; }
			set
			{
				// Any value of 10 or less, including zero or negatives, is stored as 10.
				if (value > 10)
				{
					maximumCharactersToExtract = value;
				}
				else
				{
					maximumCharactersToExtract = 10;
				}
			}
		}

		/// <summary>
		/// Threshold where an extract is not created if the rawtext value is insufficient.
		/// </summary>
		/// <remarks>
		/// Actually threshold is in referance to extractionThresholdRank, with good winow about a value
		/// of 5-10. With a rank of 0 nearly all results will return an extract which can be used to 
		/// determine hits for the search terms without doing an database search. Use this can be useful
		/// for some simple low level searches through machine generated values.
		/// </remarks>
		public int ExtractionThresholdRank
		{
			get { return extractionThresholdRank; }
			set
			{
				// Clamped to the range 0 to 100.
				if (value > 100)
				{
					extractionThresholdRank = 100;
				}
				else if (value < 0)
				{
					extractionThresholdRank = 0;
				}
				else
				{
					extractionThresholdRank = value;
				}
			}
		}

		/// <summary>
		/// Flatten extract flag. When true line breaks are removed from the extract.
		/// </summary>
		public bool FlattenExtract
		{
			get { return flattenExtract; }
			set { flattenExtract = value; }
		}

		// provate extract
		string extract = "";

		/// <summary>
		/// Extraction of raw text based on maximum allowable characters.
		/// </summary>
		/// <remarks>
		/// Flatten extract flag can be used to remove line breaks from the extract.
		/// </remarks>
		public string Extract
		{
			get { return extract; }
		}

		/// <summary>
		/// Process the input data and retrieve ranking value and extraction.
		/// </summary>
		/// <param name="rawText"></param>
		/// <param name="searchTerms"></param>
		public void Process(string rawText, string[] searchTerms)
		{
			// Both results are cleared first, so an early return on empty input leaves a zero rank
			// and an empty extract rather than values from a previous call.
			ranking  = 0; extract = "";
			if (rawText == null || rawText == "") return;
			rawtext = rawText;

			if (searchTerms == null || searchTerms.Length == 0) return;
			this.searchTerms = searchTerms;

			// The whole text is scored, and an extract is built only when this rank is strictly
			// above the threshold, so a rank equal to it gives no extract.
			ranking = getRank(0, rawtext.Length);
			if (ranking > this.extractionThresholdRank)
				buildExtract();
		}

		/// <summary>
		/// Gets a rank based up a percieved signifcance.
		/// </summary>
		/// <param name="startpos"></param>
		/// <param name="endpos"></param>
		/// <returns></returns>
		float getRank(int startpos, int endpos)
		{

			// prevent negative value
			if (startpos < 0) startpos = 0;

			// prevent overflow
			if (endpos > rawtext.Length) endpos = rawtext.Length;

			int topx = 0;
			// The window runs from startpos up to endpos; text and terms are both lowercased with
			// the current culture so matching ignores case.
			string s = rawtext.Substring(startpos, endpos - startpos).ToLower(CultureInfo.CurrentCulture);
			int foundTerms = 0;
			string temp;
			int ind;
			foreach (string st in searchTerms)
			{
				// Entities.apostraphe is removed from each term but not from the text; a term left
				// empty is skipped yet still counts in the divisor below.
				temp = st.ToLower(CultureInfo.CurrentCulture).Replace(Entities.apostraphe, "");
				if (temp.Length == 0) continue;
				ind = s.IndexOf(temp);
				if (ind != -1)
				{
					foundTerms++;
					// Every occurrence adds the term length, and the search restarts one character
					// on, so overlapping occurrences are counted too.
					while (ind != -1)
					{
						topx += temp.Length;
						ind = s.IndexOf(temp, ind + 1);
					}
				}
			}
			
			// no terms found, initial rank is zero
			if(foundTerms==0) return 0;
			
			float t, b = 75;

			// Three quarters of the rank is the share of terms found: for terms cat and dog in
			// "the cat sat" (11 chars), 1 of 2 found gives 37.5, and 3 matched chars give 25*3/11,
			// about 6.8, for a rank of about 44.3.
			t = b * ((float)foundTerms / searchTerms.GetLength(0));

			b = 0;
			// founds charactersm 25% of ranking is based on the volume of
			// the found characters
			if (topx > 0)
				b = 25 * ((float)topx / s.Length);

			return t + b;

		}

		/// <summary>
		/// Builds the extraction.
		/// </summary>
		/// <remarks>
		/// During extraction a search area is incremented by the smallest is increments of
		/// the shortest search term.  As they area extracted for each iteration a check
		/// and extract comparison is performed a large extract is copied if allowed by the
		/// settings.
		/// </remarks>
		void buildExtract()
		{
			// if all text is extractable add it and return
			if (rawtext.Length <= maximumCharactersToExtract) { 
				extract = rawtext; return; 
			}

			string maxi = "";
			float max = 0;
			float crank = 0; 

			int maxpos = 0;
			// The window steps forward by the length of the shortest term, and by at least 1 so
			// the loop always advances.
			int minTermLength = int.MaxValue;
			
			// find start 
			foreach (string st in searchTerms)
				if (st.Length < minTermLength) minTermLength = st.Length;
			if (minTermLength < 1) minTermLength = 1;

			// build text from maximimum allowable charactors
			for (int i = 0; i < rawtext.Length - maximumCharactersToExtract; i += minTermLength)
			{
				crank = getRank(i, i + maximumCharactersToExtract);

				if (crank != 0)
				{
					// track maximimum rank position
					if (crank > max)
					{
						max = crank;
						maxi = rawtext.Substring(i, maximumCharactersToExtract);
						maxpos = i + maximumCharactersToExtract / 2;
					}

					// favor start of word text.
					if (crank == max && (i == maxpos))
					{
						maxi = rawtext.Substring(i, maximumCharactersToExtract);
					}
				}

			} // end for 

			// If no window ranked above zero, maxi is still empty and the extract is only the two
			// Entities.ellipses.
			if(flattenExtract)
				extract = Entities.ellipses + maxi.Trim().Replace(Entities.crlf,"").Replace(Entities.lf, "") + Entities.ellipses;
			else
				extract = Entities.ellipses + maxi.Trim() + Entities.ellipses;
		}

	} // end class
} // and namespace
