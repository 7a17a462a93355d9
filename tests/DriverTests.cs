/*
 * Checks the driver's screens and property calls through one property object. Each test seeds
 * driver 1's settings table and opens a group's screen in the editor's order: NewGUI,
 * ControlInitialize, then DoDataExchange(false) to load. It then checks that stored codes reach
 * the right controls and that saving writes codes back into the same table. xUnit builds a new
 * DriverTests for each test, so each test gets a fresh property object.
 */
using System;
using System.Collections;
using System.Windows.Forms;
using BradeVel.BaseClasses.EditDriver;
using Xunit;

namespace BradeVel.Drivers.GEF_SNP.Tests
{
	public class DriverTests
	{
		private DriverProperty m_dp = new DriverProperty();

		/// <summary>
		/// keyValues alternates key and value, so an odd count throws on the missing value.
		/// </summary>
		private Control Open(string strGroup, params string[] keyValues)
		{
			Hashtable api = m_dp.DriverAPIs(1);
			for( int i = 0; i < keyValues.Length; i += 2 )
				api[keyValues[i]] = keyValues[i + 1];
			IDriverControl dc = m_dp.NewGUI(1, strGroup);
			dc.ControlInitialize(strGroup, 0, "");
			dc.DoDataExchange(false);
			return (Control)dc;
		}

		/// <summary>
		/// The search reaches controls inside panels and takes the first match. A missing name
		/// throws IndexOutOfRangeException.
		/// </summary>
		private static T Find<T>(Control screen, string strName) where T : Control
		{
			return (T)screen.Controls.Find(strName, true)[0];
		}

		/// <summary>
		/// Each row becomes "title=value;", so one Contains call checks a title and its shown value
		/// together.
		/// </summary>
		private static string Rows(object summary)
		{
			string strRows = "";
			foreach( string[] row in (ArrayList)summary )
				strRows += row[0] + "=" + row[1] + ";";
			return strRows;
		}

		[Fact]
		public void PortScreenShowsLoadedSettingsAndSavesChangesUnderDriverCodes()
		{
			Control screen = Open("guiportsio", "[sio],siotype", "4", "[sio],speed", "0192", "[sio],parity", "2");
			Assert.True(Find<RadioButton>(screen, "rdRS422_4").Checked);
			Assert.False(Find<RadioButton>(screen, "rdRS232c").Checked);
			Assert.Equal("19200", Find<ComboBox>(screen, "cbSpeed").Text);
			Assert.True(Find<RadioButton>(screen, "rdParityEven").Checked);

			Find<ComboBox>(screen, "cbSpeed").SelectedIndex = 6;
			Find<RadioButton>(screen, "rdFlowEr").Checked = true;
			((IDriverControl)screen).DoDataExchange(true);
			Hashtable api = m_dp.DriverAPIs(1);
			// Index 6 saves as 1152 and the ER flow radio saves as 4. Parity keeps its loaded 2.
			// Timeout was never seeded, so its 3 comes from the screen's starting value.
			Assert.Equal("1152", api["[sio],speed"]);
			Assert.Equal("4", api["[sio],flow"]);
			Assert.Equal("2", api["[sio],parity"]);
			Assert.Equal("3", api["[sio],timeout"]);
		}

		[Fact]
		public void StationScreenTrimsCpuIdPadsItOnSaveAndDefaultRestoresInitialValues()
		{
			// The stored ID carries trailing spaces that the screen drops. Saving pads back to
			// seven characters, so AB1 gets four spaces.
			Control screen = Open("guimachinesio", "[node],CPUID", "PLC01  ", "[node],IdleTime", "5");
			TextBox tb = Find<TextBox>(screen, "tInptCpuID");
			Assert.Equal("PLC01", tb.Text);
			Assert.Equal(5, Find<NumericUpDown>(screen, "udIdleTime").Value);

			tb.Text = "AB1";
			((IDriverControl)screen).DoDataExchange(true);
			Hashtable api = m_dp.DriverAPIs(1);
			Assert.Equal("AB1    ", api["[node],CPUID"]);

			// An ID longer than 7 leaves the previous text.
			api["[node],CPUID"] = "TOOLONGID";
			((IDriverControl)screen).DoDataExchange(false);
			Assert.Equal("AB1", tb.Text);

			// Default saves the screen's initial values rather than the seeded ones: IdleTime 1
			// and a CPU ID of seven spaces.
			Find<Button>(screen, "bnDefault").PerformClick();
			Assert.Equal("1", api["[node],IdleTime"]);
			Assert.Equal("       ", api["[node],CPUID"]);
		}

		[Fact]
		public void BitScreenGivesAreaCodeNotIndexAndListsEachItemOnce()
		{
			Control screen = Open("guibitdevice");
			((IDriverControl)screen).ControlInitialize("guibitdevice", 0, "");
			ComboBox cb = Find<ComboBox>(screen, "ComboDeviceType");
			Assert.Equal(12, cb.Items.Count);

			cb.SelectedItem = "%G";
			Find<TextBox>(screen, "tbAddress").Text = "12.3";
			((IDriverControl)screen).DoDataExchange(true);
			// Selecting %G saves its area code 130, not its position in the list.
			Assert.Equal("130", m_dp.DriverAPIs(1)["[device],area"]);
			Assert.Equal("12.3", m_dp.DriverAPIs(1)["[device],address"]);
		}

		[Fact]
		public void SummariesNamesAndInquiryComeFromTheSettingsTable()
		{
			// No screen is opened here, so the summaries come from the table alone. Parity 4 reads
			// as Odd, where 2 read as Even in the port test.
			Hashtable api = m_dp.DriverAPIs(1);
			api["[node],CPUID"] = "PLC01";
			api["[node],IdleTime"] = "5";
			api["[sio],speed"] = "0096";
			api["[sio],parity"] = "4";

			string strNode = Rows(m_dp.GetPropertySummary(1, "[node,summary]"));
			Assert.Contains("CPU ID=PLC01;", strNode);
			Assert.Contains("Idle time (s)=5;", strNode);
			string strSio = Rows(m_dp.GetPropertySummary(1, "[sio,summary]"));
			Assert.Contains("Speed (bps)=9600;", strSio);
			Assert.Contains("Parity=Odd;", strSio);
			Assert.Null(m_dp.GetPropertySummary(1, "[device,summary]"));

			Assert.Equal("GE Fanuc SNP", m_dp.GetPropertyName(1));
			Assert.Equal("GE Fanuc", m_dp.GetPropertyMakerName(1));
			Assert.Equal(5u, m_dp.InQuiry(1, "[node],IdleTime"));
			// PLC01 does not parse as a number, so InQuiry gives 0.
			Assert.Equal(0u, m_dp.InQuiry(1, "[node],CPUID"));
		}
	}
}
