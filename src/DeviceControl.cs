/*
 * Fills the inherited "ComboDeviceType" combo box with address prefixes for a device group, and
 * records each prefix under a numeric area code in m_Tbl. The constructor builds the form from
 * resources and creates the table. ControlInitialize then picks one of three fixed prefix lists by
 * group name. Only the bit-device list also sets "." as the separator.
 */
using System.Drawing;
using System.ComponentModel;
using System.Windows.Forms;
using System.Resources;

using BradeVel.BaseClasses.EditDriver;


namespace BradeVel.Drivers.GEF_SNP
{
	public class DeviceControl : BaseClasses.EditDriver.DeviceControl
	{
        private System.ComponentModel.IContainer components;

		public DeviceControl()
		{
			// This call is required by the Windows.Forms Designer.
			InitializeComponent();
            // Keys are area codes and values are prefix strings. The Hashtable indexer replaces an
            // existing key, so calling ControlInitialize again does not throw on the table.
            m_Tbl = new System.Collections.Hashtable();
		}


		#region Component Designer generated code
		/// <summary> 
		/// Clean up any resources being used.
		/// </summary>
		protected override void Dispose( bool disposing )
		{
			// disposing is true only on an explicit Dispose call, so components is freed only
			// then, while base.Dispose runs in both cases.
			if ( disposing )
			{
				if (components != null) 
				{
					components.Dispose();
				}
			}
			base.Dispose(disposing);
		}

		/// <summary> 
		/// Required method for Designer support - do not modify 
		/// the contents of this method with the code editor.
		/// </summary>
		private void InitializeComponent()
		{
            System.Resources.ResourceManager resources = new System.Resources.ResourceManager(typeof(DeviceControl));
            this.AccessibleDescription = resources.GetString("$this.AccessibleDescription");
            this.AccessibleName = resources.GetString("$this.AccessibleName");
            this.AutoScroll = ((bool)(resources.GetObject("$this.AutoScroll")));
            this.AutoScrollMargin = ((System.Drawing.Size)(resources.GetObject("$this.AutoScrollMargin")));
            this.AutoScrollMinSize = ((System.Drawing.Size)(resources.GetObject("$this.AutoScrollMinSize")));
            this.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("$this.BackgroundImage")));
            this.Enabled = ((bool)(resources.GetObject("$this.Enabled")));
            this.Font = ((System.Drawing.Font)(resources.GetObject("$this.Font")));
            this.ImeMode = ((System.Windows.Forms.ImeMode)(resources.GetObject("$this.ImeMode")));
            this.Location = ((System.Drawing.Point)(resources.GetObject("$this.Location")));
            this.Name = "DeviceControl";
            this.RightToLeft = ((System.Windows.Forms.RightToLeft)(resources.GetObject("$this.RightToLeft")));
            this.Size = ((System.Drawing.Size)(resources.GetObject("$this.Size")));

		}
		#endregion

        /// <summary>
        /// Only strGroup is read here; usModel and strAddress do not change the result.
        /// </summary>
        public override void ControlInitialize(string strGroup, ushort usModel, string strAddress)
        {
            // The cast throws InvalidCastException if the named control is not a ComboBox.
            ComboBox cbds = (ComboBox)ControlGet("ComboDeviceType");

            // A group name matching no case leaves both the combo items and m_Tbl as they were.
            switch (strGroup)
            {
                case "guidsystemdevice":
                    {
                        // Clear empties only the combo list; m_Tbl keeps entries added by earlier
                        // calls.
                        cbds.Items.Clear();
                        cbds.Items.Add("%R");
                        m_Tbl[0] = "%R";
                        break;
                    }
                case "guibitdevice":
                    {
                        cbds.Items.Clear();
                        cbds.Items.Add("%I");
                        // Codes do not follow list order: %M is third in the list with code 131,
                        // and %G is fourth with code 130, so a combo index cannot be used as a
                        // table key.
                        m_Tbl[128] = "%I";
                        cbds.Items.Add("%Q");
                        m_Tbl[129] = "%Q";
                        cbds.Items.Add("%M");
                        m_Tbl[131] = "%M";
                        cbds.Items.Add("%G");
                        m_Tbl[130] = "%G";
                        cbds.Items.Add("%T");
                        m_Tbl[132] = "%T";
                        cbds.Items.Add("%SA");
                        m_Tbl[134] = "%SA";
                        cbds.Items.Add("%SB");
                        m_Tbl[135] = "%SB";
                        cbds.Items.Add("%SC");
                        m_Tbl[136] = "%SC";
                        cbds.Items.Add("%S");
                        m_Tbl[133] = "%S";
                        cbds.Items.Add("%R");
                        m_Tbl[0] = "%R";
                        cbds.Items.Add("%AI");
                        m_Tbl[1] = "%AI";
                        cbds.Items.Add("%AQ");
                        m_Tbl[2] = "%AQ";
                        // Only the bit group calls SetSeparator; the word group leaves any earlier
                        // separator in place.
                        SetSeparator(".");
                        break;
                    }
                case "guiworddevice":
                    {
                        cbds.Items.Clear();
                        cbds.Items.Add("%I");
                        m_Tbl[128] = "%I";
                        cbds.Items.Add("%Q");
                        m_Tbl[129] = "%Q";
                        cbds.Items.Add("%M");
                        m_Tbl[131] = "%M";
                        cbds.Items.Add("%G");
                        m_Tbl[130] = "%G";
                        cbds.Items.Add("%T");
                        m_Tbl[132] = "%T";
                        cbds.Items.Add("%SA");
                        m_Tbl[134] = "%SA";
                        cbds.Items.Add("%SB");
                        m_Tbl[135] = "%SB";
                        cbds.Items.Add("%SC");
                        m_Tbl[136] = "%SC";
                        cbds.Items.Add("%S");
                        m_Tbl[133] = "%S";
                        cbds.Items.Add("%R");
                        m_Tbl[0] = "%R";
                        cbds.Items.Add("%AI");
                        m_Tbl[1] = "%AI";
                        cbds.Items.Add("%AQ");
                        m_Tbl[2] = "%AQ";
                        // The word list adds the same prefixes and codes, in the same order, as
                        // the bit list.
                        break;
                    }
            }
        }
       
	}
}
