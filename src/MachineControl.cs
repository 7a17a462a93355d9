/*
 * Edits a node's idle time and CPU ID, moving both between the form and m_api through
 * DoDataExchange, which loads when bSave is false and saves when it is true. Idle time uses the
 * base DDX_Text helper. The CPU ID is handled by hand: while it is typed it is kept to at most
 * seven letters, digits or underscores, and it is padded with spaces to seven characters when
 * saved. strOldCPUID holds the last shown ID, so a stored value too long to show is replaced by
 * it.
 */
namespace BradeVel.Drivers.GEF_SNP
{
	using System;
	using System.ComponentModel;
	using System.Drawing;
	using System.Windows.Forms;
	using System.Text;

	public class MachineControl : BradeVel.BaseClasses.EditDriver.MachineSIOControl
	{
		private System.Windows.Forms.Label lCpuID;
		private System.Windows.Forms.TextBox tInptCpuID;
		private string DefCpuID = "CPUID"; // ドライバ内でのCPUID識別文字列
		private string strOldCPUID = "";
		public System.Windows.Forms.Button bnDefault;
		private System.Windows.Forms.Label lMsg3;
		private System.Windows.Forms.Label lMsg4;
		private System.Windows.Forms.Label lbIdleTime;
		private System.Windows.Forms.NumericUpDown udIdleTime;
		private System.ComponentModel.IContainer components;

		public MachineControl()
		{
			InitializeComponent();

			ControlShow("lbComment", false);

			// Registers display titles, taken from the label texts, under the same keys that the
			// data exchange uses.
			m_TitleTbl[ String.Format("[node],{0}","IdleTime") ] = lbIdleTime.Text;
			m_TitleTbl[ String.Format("[node],{0}",DefCpuID) ] = lCpuID.Text;

			// Puts the default button in the control's bottom-right corner.
			Point p = new Point(this.Size.Width - bnDefault.Size.Width, this.Size.Height - bnDefault.Size.Height);
			this.bnDefault.Location = p;
		}

		/// <summary>
		/// 使用中のリソースをすべてクリーンアップします。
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
			System.Resources.ResourceManager resources = new System.Resources.ResourceManager(typeof(MachineControl));
			this.lCpuID = new System.Windows.Forms.Label();
			this.tInptCpuID = new System.Windows.Forms.TextBox();
			this.bnDefault = new System.Windows.Forms.Button();
			this.lMsg3 = new System.Windows.Forms.Label();
			this.lMsg4 = new System.Windows.Forms.Label();
			this.lbIdleTime = new System.Windows.Forms.Label();
			this.udIdleTime = new System.Windows.Forms.NumericUpDown();
			((System.ComponentModel.ISupportInitialize)(this.udIdleTime)).BeginInit();
			this.SuspendLayout();
			// 
			// lCpuID
			// 
			this.lCpuID.AccessibleDescription = ((string)(resources.GetObject("lCpuID.AccessibleDescription")));
			this.lCpuID.AccessibleName = ((string)(resources.GetObject("lCpuID.AccessibleName")));
			this.lCpuID.Anchor = ((System.Windows.Forms.AnchorStyles)(resources.GetObject("lCpuID.Anchor")));
			this.lCpuID.AutoSize = ((bool)(resources.GetObject("lCpuID.AutoSize")));
			this.lCpuID.Dock = ((System.Windows.Forms.DockStyle)(resources.GetObject("lCpuID.Dock")));
			this.lCpuID.Enabled = ((bool)(resources.GetObject("lCpuID.Enabled")));
			this.lCpuID.Font = ((System.Drawing.Font)(resources.GetObject("lCpuID.Font")));
			this.lCpuID.Image = ((System.Drawing.Image)(resources.GetObject("lCpuID.Image")));
			this.lCpuID.ImageAlign = ((System.Drawing.ContentAlignment)(resources.GetObject("lCpuID.ImageAlign")));
			this.lCpuID.ImageIndex = ((int)(resources.GetObject("lCpuID.ImageIndex")));
			this.lCpuID.ImeMode = ((System.Windows.Forms.ImeMode)(resources.GetObject("lCpuID.ImeMode")));
			this.lCpuID.Location = ((System.Drawing.Point)(resources.GetObject("lCpuID.Location")));
			this.lCpuID.Name = "lCpuID";
			this.lCpuID.RightToLeft = ((System.Windows.Forms.RightToLeft)(resources.GetObject("lCpuID.RightToLeft")));
			this.lCpuID.Size = ((System.Drawing.Size)(resources.GetObject("lCpuID.Size")));
			this.lCpuID.TabIndex = ((int)(resources.GetObject("lCpuID.TabIndex")));
			this.lCpuID.Text = resources.GetString("lCpuID.Text");
			this.lCpuID.TextAlign = ((System.Drawing.ContentAlignment)(resources.GetObject("lCpuID.TextAlign")));
			this.lCpuID.Visible = ((bool)(resources.GetObject("lCpuID.Visible")));
			// 
			// tInptCpuID
			// 
			this.tInptCpuID.AccessibleDescription = ((string)(resources.GetObject("tInptCpuID.AccessibleDescription")));
			this.tInptCpuID.AccessibleName = ((string)(resources.GetObject("tInptCpuID.AccessibleName")));
			this.tInptCpuID.Anchor = ((System.Windows.Forms.AnchorStyles)(resources.GetObject("tInptCpuID.Anchor")));
			this.tInptCpuID.AutoSize = ((bool)(resources.GetObject("tInptCpuID.AutoSize")));
			this.tInptCpuID.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("tInptCpuID.BackgroundImage")));
			this.tInptCpuID.Dock = ((System.Windows.Forms.DockStyle)(resources.GetObject("tInptCpuID.Dock")));
			this.tInptCpuID.Enabled = ((bool)(resources.GetObject("tInptCpuID.Enabled")));
			this.tInptCpuID.Font = ((System.Drawing.Font)(resources.GetObject("tInptCpuID.Font")));
			this.tInptCpuID.ImeMode = ((System.Windows.Forms.ImeMode)(resources.GetObject("tInptCpuID.ImeMode")));
			this.tInptCpuID.Location = ((System.Drawing.Point)(resources.GetObject("tInptCpuID.Location")));
			this.tInptCpuID.MaxLength = ((int)(resources.GetObject("tInptCpuID.MaxLength")));
			this.tInptCpuID.Multiline = ((bool)(resources.GetObject("tInptCpuID.Multiline")));
			this.tInptCpuID.Name = "tInptCpuID";
			this.tInptCpuID.PasswordChar = ((char)(resources.GetObject("tInptCpuID.PasswordChar")));
			this.tInptCpuID.RightToLeft = ((System.Windows.Forms.RightToLeft)(resources.GetObject("tInptCpuID.RightToLeft")));
			this.tInptCpuID.ScrollBars = ((System.Windows.Forms.ScrollBars)(resources.GetObject("tInptCpuID.ScrollBars")));
			this.tInptCpuID.Size = ((System.Drawing.Size)(resources.GetObject("tInptCpuID.Size")));
			this.tInptCpuID.TabIndex = ((int)(resources.GetObject("tInptCpuID.TabIndex")));
			this.tInptCpuID.Text = resources.GetString("tInptCpuID.Text");
			this.tInptCpuID.TextAlign = ((System.Windows.Forms.HorizontalAlignment)(resources.GetObject("tInptCpuID.TextAlign")));
			this.tInptCpuID.Visible = ((bool)(resources.GetObject("tInptCpuID.Visible")));
			this.tInptCpuID.WordWrap = ((bool)(resources.GetObject("tInptCpuID.WordWrap")));
			this.tInptCpuID.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.tInptCpuID_KeyPress);
			this.tInptCpuID.TextChanged += new System.EventHandler(this.tInptCpuID_TextChanged);
			// 
			// bnDefault
			// 
			this.bnDefault.AccessibleDescription = ((string)(resources.GetObject("bnDefault.AccessibleDescription")));
			this.bnDefault.AccessibleName = ((string)(resources.GetObject("bnDefault.AccessibleName")));
			this.bnDefault.Anchor = ((System.Windows.Forms.AnchorStyles)(resources.GetObject("bnDefault.Anchor")));
			this.bnDefault.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("bnDefault.BackgroundImage")));
			this.bnDefault.Dock = ((System.Windows.Forms.DockStyle)(resources.GetObject("bnDefault.Dock")));
			this.bnDefault.Enabled = ((bool)(resources.GetObject("bnDefault.Enabled")));
			this.bnDefault.FlatStyle = ((System.Windows.Forms.FlatStyle)(resources.GetObject("bnDefault.FlatStyle")));
			this.bnDefault.Font = ((System.Drawing.Font)(resources.GetObject("bnDefault.Font")));
			this.bnDefault.Image = ((System.Drawing.Image)(resources.GetObject("bnDefault.Image")));
			this.bnDefault.ImageAlign = ((System.Drawing.ContentAlignment)(resources.GetObject("bnDefault.ImageAlign")));
			this.bnDefault.ImageIndex = ((int)(resources.GetObject("bnDefault.ImageIndex")));
			this.bnDefault.ImeMode = ((System.Windows.Forms.ImeMode)(resources.GetObject("bnDefault.ImeMode")));
			this.bnDefault.Location = ((System.Drawing.Point)(resources.GetObject("bnDefault.Location")));
			this.bnDefault.Name = "bnDefault";
			this.bnDefault.RightToLeft = ((System.Windows.Forms.RightToLeft)(resources.GetObject("bnDefault.RightToLeft")));
			this.bnDefault.Size = ((System.Drawing.Size)(resources.GetObject("bnDefault.Size")));
			this.bnDefault.TabIndex = ((int)(resources.GetObject("bnDefault.TabIndex")));
			this.bnDefault.Text = resources.GetString("bnDefault.Text");
			this.bnDefault.TextAlign = ((System.Drawing.ContentAlignment)(resources.GetObject("bnDefault.TextAlign")));
			this.bnDefault.Visible = ((bool)(resources.GetObject("bnDefault.Visible")));
			this.bnDefault.Click += new System.EventHandler(this.bnDefault_Click);
			// 
			// lMsg3
			// 
			this.lMsg3.AccessibleDescription = ((string)(resources.GetObject("lMsg3.AccessibleDescription")));
			this.lMsg3.AccessibleName = ((string)(resources.GetObject("lMsg3.AccessibleName")));
			this.lMsg3.Anchor = ((System.Windows.Forms.AnchorStyles)(resources.GetObject("lMsg3.Anchor")));
			this.lMsg3.AutoSize = ((bool)(resources.GetObject("lMsg3.AutoSize")));
			this.lMsg3.Dock = ((System.Windows.Forms.DockStyle)(resources.GetObject("lMsg3.Dock")));
			this.lMsg3.Enabled = ((bool)(resources.GetObject("lMsg3.Enabled")));
			this.lMsg3.Font = ((System.Drawing.Font)(resources.GetObject("lMsg3.Font")));
			this.lMsg3.Image = ((System.Drawing.Image)(resources.GetObject("lMsg3.Image")));
			this.lMsg3.ImageAlign = ((System.Drawing.ContentAlignment)(resources.GetObject("lMsg3.ImageAlign")));
			this.lMsg3.ImageIndex = ((int)(resources.GetObject("lMsg3.ImageIndex")));
			this.lMsg3.ImeMode = ((System.Windows.Forms.ImeMode)(resources.GetObject("lMsg3.ImeMode")));
			this.lMsg3.Location = ((System.Drawing.Point)(resources.GetObject("lMsg3.Location")));
			this.lMsg3.Name = "lMsg3";
			this.lMsg3.RightToLeft = ((System.Windows.Forms.RightToLeft)(resources.GetObject("lMsg3.RightToLeft")));
			this.lMsg3.Size = ((System.Drawing.Size)(resources.GetObject("lMsg3.Size")));
			this.lMsg3.TabIndex = ((int)(resources.GetObject("lMsg3.TabIndex")));
			this.lMsg3.Text = resources.GetString("lMsg3.Text");
			this.lMsg3.TextAlign = ((System.Drawing.ContentAlignment)(resources.GetObject("lMsg3.TextAlign")));
			this.lMsg3.Visible = ((bool)(resources.GetObject("lMsg3.Visible")));
			// 
			// lMsg4
			// 
			this.lMsg4.AccessibleDescription = ((string)(resources.GetObject("lMsg4.AccessibleDescription")));
			this.lMsg4.AccessibleName = ((string)(resources.GetObject("lMsg4.AccessibleName")));
			this.lMsg4.Anchor = ((System.Windows.Forms.AnchorStyles)(resources.GetObject("lMsg4.Anchor")));
			this.lMsg4.AutoSize = ((bool)(resources.GetObject("lMsg4.AutoSize")));
			this.lMsg4.Dock = ((System.Windows.Forms.DockStyle)(resources.GetObject("lMsg4.Dock")));
			this.lMsg4.Enabled = ((bool)(resources.GetObject("lMsg4.Enabled")));
			this.lMsg4.Font = ((System.Drawing.Font)(resources.GetObject("lMsg4.Font")));
			this.lMsg4.Image = ((System.Drawing.Image)(resources.GetObject("lMsg4.Image")));
			this.lMsg4.ImageAlign = ((System.Drawing.ContentAlignment)(resources.GetObject("lMsg4.ImageAlign")));
			this.lMsg4.ImageIndex = ((int)(resources.GetObject("lMsg4.ImageIndex")));
			this.lMsg4.ImeMode = ((System.Windows.Forms.ImeMode)(resources.GetObject("lMsg4.ImeMode")));
			this.lMsg4.Location = ((System.Drawing.Point)(resources.GetObject("lMsg4.Location")));
			this.lMsg4.Name = "lMsg4";
			this.lMsg4.RightToLeft = ((System.Windows.Forms.RightToLeft)(resources.GetObject("lMsg4.RightToLeft")));
			this.lMsg4.Size = ((System.Drawing.Size)(resources.GetObject("lMsg4.Size")));
			this.lMsg4.TabIndex = ((int)(resources.GetObject("lMsg4.TabIndex")));
			this.lMsg4.Text = resources.GetString("lMsg4.Text");
			this.lMsg4.TextAlign = ((System.Drawing.ContentAlignment)(resources.GetObject("lMsg4.TextAlign")));
			this.lMsg4.Visible = ((bool)(resources.GetObject("lMsg4.Visible")));
			this.lMsg4.Click += new System.EventHandler(this.lMsg4_Click);
			// 
			// lbIdleTime
			// 
			this.lbIdleTime.AccessibleDescription = ((string)(resources.GetObject("lbIdleTime.AccessibleDescription")));
			this.lbIdleTime.AccessibleName = ((string)(resources.GetObject("lbIdleTime.AccessibleName")));
			this.lbIdleTime.Anchor = ((System.Windows.Forms.AnchorStyles)(resources.GetObject("lbIdleTime.Anchor")));
			this.lbIdleTime.AutoSize = ((bool)(resources.GetObject("lbIdleTime.AutoSize")));
			this.lbIdleTime.Dock = ((System.Windows.Forms.DockStyle)(resources.GetObject("lbIdleTime.Dock")));
			this.lbIdleTime.Enabled = ((bool)(resources.GetObject("lbIdleTime.Enabled")));
			this.lbIdleTime.Font = ((System.Drawing.Font)(resources.GetObject("lbIdleTime.Font")));
			this.lbIdleTime.Image = ((System.Drawing.Image)(resources.GetObject("lbIdleTime.Image")));
			this.lbIdleTime.ImageAlign = ((System.Drawing.ContentAlignment)(resources.GetObject("lbIdleTime.ImageAlign")));
			this.lbIdleTime.ImageIndex = ((int)(resources.GetObject("lbIdleTime.ImageIndex")));
			this.lbIdleTime.ImeMode = ((System.Windows.Forms.ImeMode)(resources.GetObject("lbIdleTime.ImeMode")));
			this.lbIdleTime.Location = ((System.Drawing.Point)(resources.GetObject("lbIdleTime.Location")));
			this.lbIdleTime.Name = "lbIdleTime";
			this.lbIdleTime.RightToLeft = ((System.Windows.Forms.RightToLeft)(resources.GetObject("lbIdleTime.RightToLeft")));
			this.lbIdleTime.Size = ((System.Drawing.Size)(resources.GetObject("lbIdleTime.Size")));
			this.lbIdleTime.TabIndex = ((int)(resources.GetObject("lbIdleTime.TabIndex")));
			this.lbIdleTime.Text = resources.GetString("lbIdleTime.Text");
			this.lbIdleTime.TextAlign = ((System.Drawing.ContentAlignment)(resources.GetObject("lbIdleTime.TextAlign")));
			this.lbIdleTime.Visible = ((bool)(resources.GetObject("lbIdleTime.Visible")));
			// 
			// udIdleTime
			// 
			this.udIdleTime.AccessibleDescription = ((string)(resources.GetObject("udIdleTime.AccessibleDescription")));
			this.udIdleTime.AccessibleName = ((string)(resources.GetObject("udIdleTime.AccessibleName")));
			this.udIdleTime.Anchor = ((System.Windows.Forms.AnchorStyles)(resources.GetObject("udIdleTime.Anchor")));
			this.udIdleTime.Dock = ((System.Windows.Forms.DockStyle)(resources.GetObject("udIdleTime.Dock")));
			this.udIdleTime.Enabled = ((bool)(resources.GetObject("udIdleTime.Enabled")));
			this.udIdleTime.Font = ((System.Drawing.Font)(resources.GetObject("udIdleTime.Font")));
			this.udIdleTime.ImeMode = ((System.Windows.Forms.ImeMode)(resources.GetObject("udIdleTime.ImeMode")));
			this.udIdleTime.Location = ((System.Drawing.Point)(resources.GetObject("udIdleTime.Location")));
			this.udIdleTime.Maximum = new decimal(new int[] {
																										 60,
																										 0,
																										 0,
																										 0});
			this.udIdleTime.Minimum = new decimal(new int[] {
																										 1,
																										 0,
																										 0,
																										 0});
			this.udIdleTime.Name = "udIdleTime";
			this.udIdleTime.RightToLeft = ((System.Windows.Forms.RightToLeft)(resources.GetObject("udIdleTime.RightToLeft")));
			this.udIdleTime.Size = ((System.Drawing.Size)(resources.GetObject("udIdleTime.Size")));
			this.udIdleTime.TabIndex = ((int)(resources.GetObject("udIdleTime.TabIndex")));
			this.udIdleTime.TextAlign = ((System.Windows.Forms.HorizontalAlignment)(resources.GetObject("udIdleTime.TextAlign")));
			this.udIdleTime.ThousandsSeparator = ((bool)(resources.GetObject("udIdleTime.ThousandsSeparator")));
			this.udIdleTime.UpDownAlign = ((System.Windows.Forms.LeftRightAlignment)(resources.GetObject("udIdleTime.UpDownAlign")));
			this.udIdleTime.Value = new decimal(new int[] {
																										1,
																										0,
																										0,
																										0});
			this.udIdleTime.Visible = ((bool)(resources.GetObject("udIdleTime.Visible")));
			// 
			// MachineControl
			// 
			this.AccessibleDescription = ((string)(resources.GetObject("$this.AccessibleDescription")));
			this.AccessibleName = ((string)(resources.GetObject("$this.AccessibleName")));
			this.AutoScroll = ((bool)(resources.GetObject("$this.AutoScroll")));
			this.AutoScrollMargin = ((System.Drawing.Size)(resources.GetObject("$this.AutoScrollMargin")));
			this.AutoScrollMinSize = ((System.Drawing.Size)(resources.GetObject("$this.AutoScrollMinSize")));
			this.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("$this.BackgroundImage")));
			this.Controls.Add(this.udIdleTime);
			this.Controls.Add(this.lbIdleTime);
			this.Controls.Add(this.lMsg4);
			this.Controls.Add(this.lMsg3);
			this.Controls.Add(this.bnDefault);
			this.Controls.Add(this.tInptCpuID);
			this.Controls.Add(this.lCpuID);
			this.Enabled = ((bool)(resources.GetObject("$this.Enabled")));
			this.Font = ((System.Drawing.Font)(resources.GetObject("$this.Font")));
			this.ImeMode = ((System.Windows.Forms.ImeMode)(resources.GetObject("$this.ImeMode")));
			this.Location = ((System.Drawing.Point)(resources.GetObject("$this.Location")));
			this.Name = "MachineControl";
			this.RightToLeft = ((System.Windows.Forms.RightToLeft)(resources.GetObject("$this.RightToLeft")));
			this.Size = ((System.Drawing.Size)(resources.GetObject("$this.Size")));
			this.Controls.SetChildIndex(this.lCpuID, 0);
			this.Controls.SetChildIndex(this.tInptCpuID, 0);
			this.Controls.SetChildIndex(this.bnDefault, 0);
			this.Controls.SetChildIndex(this.lMsg3, 0);
			this.Controls.SetChildIndex(this.lMsg4, 0);
			this.Controls.SetChildIndex(this.lbIdleTime, 0);
			this.Controls.SetChildIndex(this.udIdleTime, 0);
			((System.ComponentModel.ISupportInitialize)(this.udIdleTime)).EndInit();
			this.ResumeLayout(false);
		}
		#endregion

		public override uint DoDataExchange(bool bSave)
		{
			SetIdleTime(bSave);

			SetCPUID(bSave);

			return 0;
		}

		/// <summary>
		/// udIdleTime accepts only 1 through 60 and starts at 1.
		/// </summary>
		private void SetIdleTime(bool bSave)
		{
			this.DDX_Text(bSave, udIdleTime, String.Format("[node],{0}","IdleTime") );
		}

		private void SetCPUID(bool bSave)
		{
			if( !bSave )
			{
				string cpuidStr = null;
				// A missing value becomes a single space, which Trim turns into an empty box.
				if( m_api[String.Format("[node],{0}",DefCpuID)] == null )
					cpuidStr =  " ";
				else
					cpuidStr = m_api[String.Format("[node],{0}",DefCpuID)].ToString();

				// A stored ID longer than seven characters is not shown; the previously shown text
				// is kept instead.
				if( cpuidStr.Length > 7 )
					this.tInptCpuID.Text = this.strOldCPUID;
				else
					this.tInptCpuID.Text = cpuidStr.Trim();
				
				//サマリー
				if( m_IsSummary )
					this.AddSummary( String.Format("[node],{0}",DefCpuID), this.tInptCpuID.Text );
			}
			else
			{
				string cpuidStr = this.tInptCpuID.Text;
				// Pads to seven characters, so "AB1" is stored as "AB1" followed by four spaces.
				for( int i = cpuidStr.Length; i < 7; i++ )
					cpuidStr += " ";

				m_api[String.Format("[node],{0}",DefCpuID)] = cpuidStr;
			}

			// Runs on both load and save, so a later load can fall back to what is shown now.
			this.strOldCPUID = this.tInptCpuID.Text;
		}

		private void bnDefault_Click(object sender, System.EventArgs e)
		{
			this.SetDefaultValue(true);
		}

		#region イベント

		private void tInptCpuID_KeyPress(object sender, System.Windows.Forms.KeyPressEventArgs e)
		{

			if( ( ('0' <= e.KeyChar && e.KeyChar <= '9') ||
				('A' <= e.KeyChar && e.KeyChar <= 'Z') ||
				('a' <= e.KeyChar && e.KeyChar <= 'z') ||
				 e.KeyChar == '_') )
				return;

			// Backspace is let through, and the box's undo history is cleared.
			if( e.KeyChar == '\b' )
			{
				this.tInptCpuID.ClearUndo();
				return;
			}

			e.Handled = true;
		}

		private void tInptCpuID_TextChanged(object sender, System.EventArgs e)
		{
			// Catches text that gets past KeyPress, such as pasted text. More than seven
			// characters, or any character that is not a letter, digit or underscore, clears the
			// whole box.
			if( 7 < this.tInptCpuID.TextLength )
			{
				this.tInptCpuID.Clear();
				return;
			}

			for( int i = 0; i < this.tInptCpuID.TextLength; i++ )
			{
				char c = this.tInptCpuID.Text[i];
				if( ( '0' <= c && c <= '9') ||
					( 'A' <= c && c <= 'Z') ||
					( 'a' <= c && c <= 'z') ||
					( c == '_') )
					continue;

				this.tInptCpuID.Clear();
				return;
			}

		}

		private void lMsg4_Click(object sender, System.EventArgs e)
		{
		}

		#endregion
	}
}
