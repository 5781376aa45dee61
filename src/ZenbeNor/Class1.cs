namespace ZenbeNor
{
	/// <summary>
	/// Selection handles for the elements of the invitation preview (birthdayinvite.panel11): the
	/// same move and resize as on the card pages.
	/// </summary>
	public class Class1 : PickBox
	{
		public static Class1 cls = new Class1();

		public Class1()
		{
			Class1.cls = this;
		}
	}
}
