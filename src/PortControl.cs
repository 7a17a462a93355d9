/*
 * Sets up a serial port page on top of PortSIOControl. The constructor narrows the base controls,
 * reached by name through ControlGet, ControlEnable and ControlShow, to the options this driver
 * uses. DoDataExchange then moves each setting between those controls and "[sio]" keys, loading
 * when bSave is false and saving when it is true. After each numeric exchange, the control's
 * current value is kept in the matching old-value field.
 */
namespace BradeVel.Drivers.GEF_SNP
{
	using System;
	using System.Drawing;
	using System.ComponentModel;
	using System.Windows.Forms;

	public class PortControl : BradeVel.BaseClasses.EditDriver.PortSIOControl
	{
		private System.ComponentModel.IContainer components;
		private decimal decTxWaitOldVal;
		private decimal decTimeoutOldVal = 3;
		private decimal decRetryOldVal = 2;

		public PortControl()
		{
			InitializeComponent();

			// rdRS422_2 is disabled; DoDataExchange exchanges only rdRS232c and rdRS422_4.
			ControlEnable("rdRS422_2", false);

			// Replaces the base speed list with seven rates, listed in the same order as the seven
			// codes passed to DDX_Combo in DoDataExchange.
			ComboBox cbl = (ComboBox)ControlGet("cbSpeed");
			cbl.Items.Clear();
			cbl.Items.AddRange(new object[] {
													 "2400",
													 "4800",
													 "9600",
													 "19200",
													 "38400",
													 "57600",
													 "115200"});

			ControlEnable("panel2", false);

			// Length and XON/XOFF flow control are disabled; only rdLength8 and the none and ER
			// flow radios are exchanged below.
			ControlEnable("lbLength", false);
			ControlEnable("rdFlowXONXOFF", false);

			// The station number label and field are hidden.
			ControlShow("lbStation", false);
			ControlShow("udStation", false);

			Button bn;
			// Moves the default button to the bottom-right corner of the control.
			bn = (Button)ControlGet("bnDefault");
			Size sz = this.Size;
			bn.Location = new Point( sz.Width - bn.Size.Width, sz.Height - bn.Size.Height);
		}

		/// <summary>
		/// 使用されているすべてのリソースをクリーンアップします。
		/// </summary>
		/// <param name="disposing">マネージ リソースが破棄される場合 true、破棄されない場合は false です。</param>
		protected override void Dispose( bool disposing )
		{
			if( disposing && components != null )
			{
				components.Dispose();
			}
			base.Dispose( disposing );
		}

		#region コンポーネント デザイナで生成されたコード
		/// <summary>
		/// デザイナ サポートに必要なメソッドです。このメソッドの内容を
		/// コード エディタで変更しないでください。
		/// </summary>
		private void InitializeComponent()
		{
			System.Resources.ResourceManager resources = new System.Resources.ResourceManager(typeof(PortControl));
			// 
			// PortControl
			// 
			this.AccessibleDescription = ((string)(resources.GetObject("$this.AccessibleDescription")));
			this.AccessibleName = ((string)(resources.GetObject("$this.AccessibleName")));
			this.AutoScroll = ((bool)(resources.GetObject("$this.AutoScroll")));
			this.AutoScrollMargin = ((System.Drawing.Size)(resources.GetObject("$this.AutoScrollMargin")));
			this.AutoScrollMinSize = ((System.Drawing.Size)(resources.GetObject("$this.AutoScrollMinSize")));
			this.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("$this.BackgroundImage")));
			this.Enabled = ((bool)(resources.GetObject("$this.Enabled")));
			this.Font = ((System.Drawing.Font)(resources.GetObject("$this.Font")));
			this.ImeMode = ((System.Windows.Forms.ImeMode)(resources.GetObject("$this.ImeMode")));
			this.Location = ((System.Drawing.Point)(resources.GetObject("$this.Location")));
			this.Name = "PortControl";
			this.RightToLeft = ((System.Windows.Forms.RightToLeft)(resources.GetObject("$this.RightToLeft")));
			this.Size = ((System.Drawing.Size)(resources.GetObject("$this.Size")));
			this.Load += new EventHandler(this.PortControl_Load);
		}
		#endregion

		public override uint DoDataExchange(bool bSave)
		{
			DDX_Radio(bSave, "rdRS232c",	String.Format("[sio],{0}", "siotype") , "1"); // rs232c
			DDX_Radio(bSave, "rdRS422_4",	String.Format("[sio],{0}", "siotype") , "4"); // rs422 4w

			// The codes pair by position with the speed items added in the constructor; for
			// example, the third item, 9600, goes with "0096".
			DDX_Combo(bSave, "cbSpeed",		String.Format("[sio],{0}", "speed") , new string[] {
																											 "0024",
																											 "0048",
																											 "0096",
																											 "0192",
																											 "0384",
																											 "0576",
																											 "1152"}	);


			DDX_Radio(bSave, "rdLength8",	String.Format("[sio],{0}", "length") , "2"); // 8bit

			DDX_Radio(bSave, "rdParityNone",String.Format("[sio],{0}", "parity") , "1"); // none
			DDX_Radio(bSave, "rdParityEven",String.Format("[sio],{0}", "parity") , "2"); // even
			DDX_Radio(bSave, "rdParityOdd",	String.Format("[sio],{0}", "parity") , "4"); // odd

			DDX_Radio(bSave, "rdStop1",		String.Format("[sio],{0}", "stop") , "1"); // 1bit
			DDX_Radio(bSave, "rdStop2",		String.Format("[sio],{0}", "stop") , "2"); // 2bit

			DDX_Radio(bSave, "rdFlowNone",	String.Format("[sio],{0}", "flow") , "1"); // none
			DDX_Radio(bSave, "rdFlowEr",	String.Format("[sio],{0}", "flow") , "4"); // ER(DTR/DSR)

			NumericUpDown ud;

			// Each value is read back after its exchange. On save, that is the value that was
			// written; on load, it is the value just read.
			ud = (NumericUpDown)ControlGet("udTimeout");
			this.DDX_Text(bSave, ud, String.Format("[sio],{0}", "timeout") );
			decTimeoutOldVal = ud.Value;

			ud = (NumericUpDown)ControlGet("udRetry");
			this.DDX_Text(bSave, ud, String.Format("[sio],{0}", "retry") );
			decRetryOldVal = ud.Value;

			ud = (NumericUpDown)ControlGet("udTxWait");
			this.DDX_Text(bSave, ud, String.Format("[sio],{0}", "txwait") );
			decTxWaitOldVal = ud.Value;

			return 0;
		}

		#region イベント
		private void PortControl_Load(object sender, System.EventArgs e)
		{
		}

		#endregion
	}
}
