// Stand-in for the VBA runtime's Err object, which this host does not have: only the members that
// the xnErrors stand-in reads and calls. A caller fills an ErrObjectClass as the VBA runtime fills Err.
namespace VBA
{
	public interface ErrObject
	{
		int Number { get; }

		string Description { get; }

		string Source { get; }

		string HelpFile { get; }

		int HelpContext { get; }

		int LastDllError { get; }

		void Clear();
	}

	public class ErrObjectClass : ErrObject
	{
		public int Number { get; set; }

		public string Description { get; set; } = "";

		public string Source { get; set; } = "";

		public string HelpFile { get; set; } = "";

		public int HelpContext { get; set; }

		public int LastDllError { get; set; }

		/// <summary>
		/// As VBA's Err.Clear: the numbers go back to 0 and the strings to empty.
		/// </summary>
		public void Clear()
		{
			Number = 0;
			Description = "";
			Source = "";
			HelpFile = "";
			HelpContext = 0;
			LastDllError = 0;
		}
	}
}
