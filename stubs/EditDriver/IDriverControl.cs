// Stand-in for the editor's driver base library: the interface through which the editor drives a screen.
namespace BradeVel.BaseClasses.EditDriver
{
	public interface IDriverControl
	{
		uint DoDataExchange(bool bSave);

		void ControlInitialize(string strGroup, ushort usModel, string strAddress);
	}
}
