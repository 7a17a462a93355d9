// Does the editor's part: Example.exe GROUP [KEY=VALUE ...] opens the driver's screen for GROUP on those settings.
using System;
using System.Collections;
using System.Windows.Forms;
using BradeVel.BaseClasses.EditDriver;

namespace Example
{
	public class Program
	{
		[STAThread]
		public static int Main(string[] args)
		{
			// The driver's property object owns the settings tables, and every call below uses
			// driver ID 1.
			BradeVel.Drivers.GEF_SNP.DriverProperty dp = new BradeVel.Drivers.GEF_SNP.DriverProperty();
			Hashtable api = dp.DriverAPIs(1);
			// Arguments after GROUP go straight into driver 1's table before the screen is built,
			// so the screen loads them. Each one needs an '=': without one, IndexOf gives -1 and
			// Substring(0, -1) throws.
			for( int i = 1; i < args.Length; i++ )
			{
				int iEqual = args[i].IndexOf('=');
				api[args[i].Substring(0, iEqual)] = args[i].Substring(iEqual + 1);
			}
			Console.WriteLine("Name: {0}", dp.GetPropertyName(1));
			Console.WriteLine("Maker: {0}", dp.GetPropertyMakerName(1));

			IDriverControl dc = dp.NewGUI(1, args[0]);
			if( dc == null )
			{
				Console.WriteLine("No screen for group {0}", args[0]);
				return 1;
			}
			// The screen must be initialized before DoDataExchange(false) copies the table's
			// values into its controls.
			dc.ControlInitialize(args[0], 0, "");
			dc.DoDataExchange(false);

			Form form = new Form();
			form.Text = args[0];
			form.AutoSize = true;
			form.AutoSizeMode = AutoSizeMode.GrowAndShrink;
			Control screen = (Control)dc;
			form.Controls.Add(screen);
			Button bnOK = new Button();
			bnOK.Text = "OK";
			bnOK.DialogResult = DialogResult.OK;
			// OK sits at Right - 160 and Cancel at Right - 80, both 8 pixels below the screen.
			// AutoSize then grows the form to take them in.
			bnOK.Location = new System.Drawing.Point(screen.Right - 160, screen.Bottom + 8);
			Button bnCancel = new Button();
			bnCancel.Text = "Cancel";
			bnCancel.DialogResult = DialogResult.Cancel;
			bnCancel.Location = new System.Drawing.Point(screen.Right - 80, screen.Bottom + 8);
			form.Controls.Add(bnOK);
			form.Controls.Add(bnCancel);
			form.AcceptButton = bnOK;
			form.CancelButton = bnCancel;
			// Cancel or closing the window exits with 0, and nothing is saved or printed.
			if( form.ShowDialog() != DialogResult.OK )
				return 0;

			// Only after OK are the controls written back into the table. The keys are then
			// printed in sorted order, each with InQuiry's numeric reading.
			dc.DoDataExchange(true);
			ArrayList keys = new ArrayList(api.Keys);
			keys.Sort();
			foreach( string strKey in keys )
				Console.WriteLine("{0} = {1}    (InQuiry {2})", strKey, api[strKey], dp.InQuiry(1, strKey));
			// Each summary is read as an ArrayList of title/value string pairs.
			foreach( string strSummary in new string[] { "[node,summary]", "[sio,summary]" } )
			{
				Console.WriteLine("{0}:", strSummary);
				foreach( string[] row in (ArrayList)dp.GetPropertySummary(1, strSummary) )
					Console.WriteLine("\t{0}\t{1}", row[0], row[1]);
			}
			return 0;
		}
	}
}
