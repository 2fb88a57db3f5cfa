using System;

namespace GARRATO.Addressinator
{
	/// <summary>
	/// Thrown if a demo email is sent.
	/// </summary>
	[Serializable]
	public class TrialException : System.ApplicationException
	{
		/// <summary>
		/// Don't use.
		/// </summary>
		public TrialException() {}
		/// <summary>
		/// Generate new exception object.
		/// </summary>
		/// <param name="message">Descriptive message.</param>
		public TrialException(string message) : base(message) {}
    /// <summary>
    /// Create exception with a message and an inner exception so we can track stack trace.
    /// </summary>
    /// <param name="message"></param>
    /// <param name="inner"></param>
    public TrialException(string message, Exception inner) : base(message, inner) { }
		/// <summary>
		/// Needed for some remoting issues.
		/// </summary>
		public TrialException(
			System.Runtime.Serialization.SerializationInfo info, 
			System.Runtime.Serialization.StreamingContext context	)
			: base(info, context) {}
	}

  /// <summary>
  /// Used for very general situations, eg when something can't be done.
  /// </summary>
  [Serializable]
  public class FetchException : System.ApplicationException
  {
    /// <summary>
    /// Don't use.
    /// </summary>
    public FetchException() { }
    /// <summary>
    /// Generate new exception object.
    /// </summary>
    /// <param name="message">Descriptive message.</param>
    public FetchException(string message) : base(message) { }
    /// <summary>
    /// Create exception with a message and an inner exception so we can track stack trace.
    /// </summary>
    /// <param name="message"></param>
    /// <param name="inner"></param>
    public FetchException(string message, Exception inner) : base(message, inner) { }
    /// <summary>
    /// Needed for some remoting issues.
    /// </summary>
    public FetchException(
      System.Runtime.Serialization.SerializationInfo info,
      System.Runtime.Serialization.StreamingContext context)
      : base(info, context) { }
  }

  /// <summary>
  /// Used for a complex situation involving users and concurrency:
  ///
  /// If, while one user is
  /// editing an item and another comes up behind them and edits the same item, then when the
  /// second user saves their work and the data has changed in the interim, we wish to inform
  /// the second user of this fact, rather than just using My edits and overwriting the work
  /// of that first pesky so-and-so!
  /// </summary>
  [Serializable]
  public class AyConcurrencyException : System.ApplicationException
  {
    /// <summary>
    /// Don't use.
    /// </summary>
    public AyConcurrencyException() { }
    /// <summary>
    /// Generate new exception object.
    /// </summary>
    /// <param name="message">Descriptive message.</param>
    public AyConcurrencyException(string message) : base(message) { }
    /// <summary>
    /// Create exception with a message and an inner exception so we can track stack trace.
    /// </summary>
    /// <param name="message"></param>
    /// <param name="inner"></param>
    public AyConcurrencyException(string message, Exception inner) : base(message, inner) { }
    /// <summary>
    /// Needed for some remoting issues.
    /// </summary>
    public AyConcurrencyException(
      System.Runtime.Serialization.SerializationInfo info,
      System.Runtime.Serialization.StreamingContext context)
      : base(info, context) { }
  }
}
