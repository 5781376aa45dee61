using System;
using System.Collections.Generic;

namespace ZenbeNor
{
	/// <summary>
	/// A page's undo store: the element snapshots taken as elements are added, removed or changed.
	/// </summary>
	[Serializable]
	public class Template : List<Classinputstore>
	{
		public void Add1(Classinputstore c)
		{
			base.Add(c);
		}
	}
}
