namespace ZenbeNor
{
	/// <summary>
	/// Selection handles for the elements of the invitation preview (birthdayinvite.panel11): the
	/// same move and resize as on the card pages, with handles of its own.
	/// </summary>
	public class Class1 : PickBox
	{
		// Read first: the base constructor makes every new instance the pages' picbox, and the
		// pages keep theirs.
		private static PickBox pages = PickBox.picbox;

		public static Class1 cls = new Class1();

		public Class1()
		{
			Class1.cls = this;
			PickBox.picbox = pages;
		}
	}
}
