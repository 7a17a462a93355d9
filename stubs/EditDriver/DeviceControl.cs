// Stand-in for the editor's driver base library: the device screen, a device type and an address, exchanged as an area code.
using System;
using System.Collections;
using System.Drawing;
using System.Windows.Forms;

namespace BradeVel.BaseClasses.EditDriver
{
	public class DeviceControl : DriverControl
	{
		// Area code to prefix, filled by the driver.
		protected Hashtable m_Tbl;
		private ComboBox ComboDeviceType = new ComboBox();
		private TextBox tbAddress = new TextBox();
		private Label lbSeparator = new Label();

		public DeviceControl()
		{
			ComboDeviceType.Name = "ComboDeviceType";
			ComboDeviceType.DropDownStyle = ComboBoxStyle.DropDownList;
			ComboDeviceType.Bounds = new Rectangle(8, 8, 80, 24);
			tbAddress.Name = "tbAddress";
			tbAddress.Bounds = new Rectangle(96, 8, 120, 24);
			lbSeparator.Name = "lbSeparator";
			lbSeparator.Bounds = new Rectangle(224, 12, 80, 20);
			Controls.Add(ComboDeviceType);
			Controls.Add(tbAddress);
			Controls.Add(lbSeparator);
		}

		protected void SetSeparator(string strSeparator)
		{
			lbSeparator.Text = strSeparator;
		}

		public override uint DoDataExchange(bool bSave)
		{
			if( bSave )
			{
				foreach( DictionaryEntry entry in m_Tbl )
				{
					if( entry.Value.Equals(ComboDeviceType.SelectedItem) )
						m_api["[device],area"] = entry.Key.ToString();
				}
				m_api["[device],address"] = tbAddress.Text;
				return 0;
			}
			if( m_api["[device],area"] != null )
				ComboDeviceType.SelectedItem = m_Tbl[Int32.Parse(m_api["[device],area"].ToString())];
			if( m_api["[device],address"] != null )
				tbAddress.Text = m_api["[device],address"].ToString();
			return 0;
		}
	}
}
