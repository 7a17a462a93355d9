// Stand-in for the editor's driver base library: a setting screen that exchanges its controls with the driver's settings table.
using System;
using System.Collections;
using System.Windows.Forms;

namespace BradeVel.BaseClasses.EditDriver
{
	public class DriverControl : UserControl, IDriverControl
	{
		protected Hashtable m_api;
		protected Hashtable m_TitleTbl = new Hashtable();
		protected bool m_IsSummary;
		private Hashtable m_Default;
		private ArrayList m_Summary = new ArrayList();
		private string m_Group;

		public Hashtable DriverAPIs
		{
			get { return m_api; }
			set
			{
				// What the screen holds now is what Default puts back.
				m_api = new Hashtable();
				DoDataExchange(true);
				m_Default = m_api;
				m_api = value;
			}
		}

		public string Group
		{
			get { return m_Group; }
			set { m_Group = value; }
		}

		public virtual uint DoDataExchange(bool bSave)
		{
			return 0;
		}

		public virtual void ControlInitialize(string strGroup, ushort usModel, string strAddress)
		{
		}

		public ArrayList GetSummary()
		{
			m_IsSummary = true;
			m_Summary = new ArrayList();
			DoDataExchange(false);
			return m_Summary;
		}

		protected void AddSummary(string strKey, string strValue)
		{
			string strTitle = m_TitleTbl[strKey] == null ? strKey : m_TitleTbl[strKey].ToString();
			// A radio group reports each radio that is checked while it loads; the last one is what the screen shows.
			foreach( string[] row in m_Summary )
			{
				if( row[0] == strTitle )
				{
					row[1] = strValue;
					return;
				}
			}
			m_Summary.Add(new string[] { strTitle, strValue });
		}

		protected void SetDefaultValue(bool bSave)
		{
			Hashtable api = m_api;
			m_api = (Hashtable)m_Default.Clone();
			DoDataExchange(false);
			m_api = api;
			if( bSave )
				DoDataExchange(true);
		}

		protected Control ControlGet(string strName)
		{
			Control[] found = Controls.Find(strName, true);
			return found.Length == 0 ? null : found[0];
		}

		protected void ControlShow(string strName, bool bShow)
		{
			ControlGet(strName).Visible = bShow;
		}

		protected void ControlEnable(string strName, bool bEnable)
		{
			ControlGet(strName).Enabled = bEnable;
		}

		protected void DDX_Radio(bool bSave, string strName, string strKey, string strValue)
		{
			RadioButton rd = (RadioButton)ControlGet(strName);
			if( bSave )
			{
				if( rd.Checked )
					m_api[strKey] = strValue;
				return;
			}
			if( strValue.Equals(m_api[strKey]) )
				rd.Checked = true;
			if( m_IsSummary && rd.Checked )
				AddSummary(strKey, rd.Text);
		}

		protected void DDX_Combo(bool bSave, string strName, string strKey, string[] values)
		{
			ComboBox cb = (ComboBox)ControlGet(strName);
			if( bSave )
			{
				if( cb.SelectedIndex >= 0 )
					m_api[strKey] = values[cb.SelectedIndex];
				return;
			}
			int index = Array.IndexOf(values, m_api[strKey]);
			if( index >= 0 )
				cb.SelectedIndex = index;
			if( m_IsSummary )
				AddSummary(strKey, cb.Text);
		}

		protected void DDX_Text(bool bSave, NumericUpDown ud, string strKey)
		{
			if( bSave )
			{
				m_api[strKey] = ud.Value.ToString();
				return;
			}
			if( m_api[strKey] != null )
				ud.Value = Decimal.Parse(m_api[strKey].ToString());
			if( m_IsSummary )
				AddSummary(strKey, ud.Value.ToString());
		}
	}
}
