// Stand-in for the editor's driver base library: the station setting screen, with a comment line that a driver may hide.
using System.Drawing;
using System.Windows.Forms;

namespace BradeVel.BaseClasses.EditDriver
{
	public class MachineSIOControl : DriverControl
	{
		public MachineSIOControl()
		{
			Label lb = new Label();
			lb.Name = "lbComment";
			lb.Text = "Station settings";
			lb.Bounds = new Rectangle(8, 8, 300, 20);
			Controls.Add(lb);
		}
	}
}
