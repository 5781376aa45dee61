using System;
using System.Collections.Generic;

namespace ZenbeNor
{
	/// <summary>
	/// The page records (input) of a design, read back by the pages' retchildrecord1.
	/// </summary>
	[Serializable]
	public class Template1 : List<input>
	{
	}
}
