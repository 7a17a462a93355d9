// Stand-in for the editor's driver base library: the serial-port setting screen that a driver configures by control name.
using System;
using System.Drawing;
using System.Windows.Forms;

namespace BradeVel.BaseClasses.EditDriver
{
	public class PortSIOControl : DriverControl
	{
		public PortSIOControl()
		{
			AddRow("lbType", "SIO type", "siotype", RadioPanel("panel1", "rdRS232c", "RS-232C", "rdRS422_2", "RS-422 (2-wire)", "rdRS422_4", "RS-422 (4-wire)"));
			ComboBox cb = new ComboBox();
			cb.Name = "cbSpeed";
			cb.DropDownStyle = ComboBoxStyle.DropDownList;
			AddRow("lbSpeed", "Speed (bps)", "speed", cb);
			AddRow("lbLength", "Data length", "length", RadioPanel("panel2", "rdLength7", "7 bits", "rdLength8", "8 bits"));
			AddRow("lbParity", "Parity", "parity", RadioPanel("panel3", "rdParityNone", "None", "rdParityEven", "Even", "rdParityOdd", "Odd"));
			AddRow("lbStop", "Stop bits", "stop", RadioPanel("panel4", "rdStop1", "1 bit", "rdStop2", "2 bits"));
			AddRow("lbFlow", "Flow control", "flow", RadioPanel("panel5", "rdFlowNone", "None", "rdFlowEr", "ER (DTR/DSR)", "rdFlowXONXOFF", "XON/XOFF"));
			AddRow("lbStation", "Station No.", null, UpDown("udStation", 0));
			AddRow("lbTimeout", "Timeout (s)", "timeout", UpDown("udTimeout", 3));
			AddRow("lbRetry", "Retry", "retry", UpDown("udRetry", 2));
			AddRow("lbTxWait", "Send wait (ms)", "txwait", UpDown("udTxWait", 0));
			foreach( string strName in new string[] { "rdRS232c", "rdLength8", "rdParityNone", "rdStop1", "rdFlowNone" } )
				((RadioButton)ControlGet(strName)).Checked = true;

			Button bn = new Button();
			bn.Name = "bnDefault";
			bn.Text = "Default";
			bn.Click += new EventHandler(this.bnDefault_Click);
			Controls.Add(bn);
		}

		private void AddRow(string strLabel, string strText, string strKey, Control ctl)
		{
			int y = 8 + Controls.Count / 2 * 28;
			Label lb = new Label();
			lb.Name = strLabel;
			lb.Text = strText;
			lb.Bounds = new Rectangle(8, y + 4, 104, 20);
			ctl.Location = new Point(116, y);
			Controls.Add(lb);
			Controls.Add(ctl);
			if( strKey != null )
				m_TitleTbl[String.Format("[sio],{0}", strKey)] = strText;
		}

		private Panel RadioPanel(string strName, params string[] nameTexts)
		{
			Panel panel = new Panel();
			panel.Name = strName;
			panel.Size = new Size(360, 24);
			for( int i = 0; i < nameTexts.Length; i += 2 )
			{
				RadioButton rd = new RadioButton();
				rd.Name = nameTexts[i];
				rd.Text = nameTexts[i + 1];
				rd.Bounds = new Rectangle(i / 2 * 120, 0, 116, 24);
				panel.Controls.Add(rd);
			}
			return panel;
		}

		private NumericUpDown UpDown(string strName, int iValue)
		{
			NumericUpDown ud = new NumericUpDown();
			ud.Name = strName;
			ud.Maximum = 255;
			ud.Value = iValue;
			ud.Width = 64;
			return ud;
		}

		private void bnDefault_Click(object sender, EventArgs e)
		{
			SetDefaultValue(true);
		}
	}
}
