namespace GARRATO.Addressinator
{
	/// <summary>
	/// Text pieces that ExtractAndRank strips from terms and wraps around extracts.
	/// </summary>
	internal static class Entities
	{
		internal const string apostraphe = "'";
		internal const string ellipses = "...";
		internal const string crlf = "\r\n";
		internal const string lf = "\n";
	}
}
