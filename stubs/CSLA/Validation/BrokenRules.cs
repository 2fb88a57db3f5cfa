// Stand-in for the CSLA 1.x framework, written for this project: the list of a business object's broken rules.
using System;
using System.Collections.Generic;
using System.Text;

namespace CSLA.Validation
{
	[Serializable]
	public class BrokenRules
	{
		// Rule name and description, in the order the rules broke.
		private List<KeyValuePair<string, string>> mRules = new List<KeyValuePair<string, string>>();

		public void Assert(string rule, string description, bool isBroken)
		{
			mRules.RemoveAll(r => r.Key == rule);
			if (isBroken)
				mRules.Add(new KeyValuePair<string, string>(rule, description));
		}

		public void Assert(string rule, string description, string property, bool isBroken)
		{
			Assert(rule, description, isBroken);
		}

		public bool IsValid { get { return mRules.Count == 0; } }

		public override string ToString()
		{
			StringBuilder text = new StringBuilder();
			foreach (KeyValuePair<string, string> rule in mRules)
				text.Append(rule.Value).Append(Environment.NewLine);
			return text.ToString();
		}
	}
}
