/*
 * Builds this driver's property pages and answers the host editor's property queries. NewGUI turns
 * a group name into a prepared control. GetPropertySummary reuses NewGUI to get the machine or
 * port control and returns that control's summary. The name and maker queries read strings from a
 * resource embedded in the executing assembly.
 */
using System;
using System.Windows.Forms;
using System.Resources;
using System.Reflection;
using BradeVel.BaseClasses.EditDriver;

namespace BradeVel.Drivers.GEF_SNP
{
	public class DriverProperty : BradeVel.BaseClasses.EditDriver.DriverProperty
	{
		public DriverProperty()
		{
		}

		#region override

		public override IDriverControl NewGUI(UInt32 DriverID, string Group)
		{
			IDriverControl dc = null;

			if( Group == "guiportsio" )
			{
				dc = new PortControl();
			}
			else
				if( Group == "guimachinesio" )
			{
				dc = new MachineControl();
			}
			else
				if( Group == "guibitdevice" )
			{
				dc = new DeviceControl();
			}
			else
				if( Group == "guiworddevice" )
			{
				// The bit, word and system device groups all get a DeviceControl; only the Group
				// value assigned below differs between them.
				dc = new DeviceControl();
			}
			else
				if( Group == "guidsystemdevice" )
			{
				dc = new DeviceControl();
			}
			// An unmatched group leaves dc null and ends here. Otherwise the control receives this
			// driver's APIs and its group name before it is returned.
			if( dc == null ) return null;
			((DriverControl)dc).DriverAPIs = DriverAPIs( DriverID );
			((DriverControl)dc).Group = Group;
			return dc;
		}

		public override UInt32 InQuiry(UInt32 DriverID, string Key)
		{
			return base.InQuiry(DriverID, Key);
		}

		public override object GetPropertySummary( UInt32 DriverID, string strKey )
		{
			DriverControl dc = null;
			// Any key other than these two leaves dc null, so the method returns null.
			switch( strKey )
			{
				case "[node,summary]":
					dc = NewGUI(DriverID, "guimachinesio") as DriverControl;
					break;

				case "[sio,summary]":
					dc = NewGUI(DriverID, "guiportsio") as DriverControl;
					break;
			}
			//null check
			if( dc == null ) return null;

			return dc.GetSummary();
		}

		public override object GetPropertyName( UInt32 DriverID )
		{
			// The resource base name is this type's namespace plus ".String", for example
			// BradeVel.Drivers.GEF_SNP.String.
			string fName = string.Format( "{0}.String", this.GetType().Namespace );
			ResourceManager resources = new ResourceManager( fName, Assembly.GetExecutingAssembly() );
			return resources.GetString("Name");
		}

		public override object GetPropertyMakerName(uint DriverID)
		{
			string fName = string.Format( "{0}.String", this.GetType().Namespace );
			ResourceManager resources = new ResourceManager( fName, Assembly.GetExecutingAssembly() );
			return resources.GetString("MakerName");
		}

		#endregion
	}

}
