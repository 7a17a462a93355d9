// Stand-in for the editor's driver base library: a driver's entry point, holding one settings table per driver.
using System;
using System.Collections;

namespace BradeVel.BaseClasses.EditDriver
{
	public class DriverProperty
	{
		private Hashtable m_Drivers = new Hashtable();

		public Hashtable DriverAPIs(UInt32 DriverID)
		{
			Hashtable api = (Hashtable)m_Drivers[DriverID];
			if( api == null )
			{
				api = new Hashtable();
				m_Drivers[DriverID] = api;
			}
			return api;
		}

		public virtual IDriverControl NewGUI(UInt32 DriverID, string Group)
		{
			return null;
		}

		public virtual UInt32 InQuiry(UInt32 DriverID, string Key)
		{
			UInt32 uiValue;
			if( UInt32.TryParse(Convert.ToString(DriverAPIs(DriverID)[Key]), out uiValue) )
				return uiValue;
			return 0;
		}

		public virtual object GetPropertySummary(UInt32 DriverID, string strKey)
		{
			return null;
		}

		public virtual object GetPropertyName(UInt32 DriverID)
		{
			return null;
		}

		public virtual object GetPropertyMakerName(UInt32 DriverID)
		{
			return null;
		}
	}
}
