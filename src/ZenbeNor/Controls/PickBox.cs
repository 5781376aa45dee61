using System.Windows.Forms;

namespace ZenbeNor
{
	public class PickBox
	{
		public static PickBox picbox = new PickBox();

		public void WireControl(Control ctl)
		{
		}

		public void Remove()
		{
		}

		public void removehandles()
		{
		}
	}
}
