using System;
using System.ComponentModel;
using System.Diagnostics;
using System.Drawing;
using System.Runtime.CompilerServices;
using System.Windows.Forms;
using Microsoft.VisualBasic.CompilerServices;

namespace VB2010_MPC_Monitor
{
	[DesignerGenerated()]
	public class Dialog1 : Form
	{
		private IContainer components;

		[AccessedThroughProperty("TextBox_serialtimeout")]
		private TextBox _TextBox_serialtimeout;

		[AccessedThroughProperty("TextBox_Serialdelay")]
		private TextBox _TextBox_Serialdelay;

		[AccessedThroughProperty("CheckBox_HoldScreenSize")]
		private CheckBox _CheckBox_HoldScreenSize;

		[AccessedThroughProperty("CheckBox_no_version_check")]
		private CheckBox _CheckBox_no_version_check;

		[AccessedThroughProperty("CheckBox_ErrorLog")]
		private CheckBox _CheckBox_ErrorLog;

		[AccessedThroughProperty("ComboBox_FontSize")]
		private ComboBox _ComboBox_FontSize;

		[AccessedThroughProperty("Label_serialtimeout")]
		private Label _Label_serialtimeout;

		[AccessedThroughProperty("Label_Serialdelay")]
		private Label _Label_Serialdelay;

		[AccessedThroughProperty("Label_FontSize")]
		private Label _Label_FontSize;

		[AccessedThroughProperty("OK_Button")]
		private Button _OK_Button;

		[AccessedThroughProperty("Cancel_Button")]
		private Button _Cancel_Button;

		public Dialog1()
		{
			InitializeComponent();
		}

		[DebuggerNonUserCode()]
		protected override void Dispose(bool disposing)
		{
			try
			{
				if (disposing && components != null)
				{
					components.Dispose();
				}
			}
			finally
			{
				base.Dispose(disposing);
			}
		}

		[DebuggerStepThrough()]
		private void InitializeComponent()
		{
			this.TextBox_serialtimeout = new TextBox();
			this.TextBox_Serialdelay = new TextBox();
			this.CheckBox_HoldScreenSize = new CheckBox();
			this.CheckBox_no_version_check = new CheckBox();
			this.CheckBox_ErrorLog = new CheckBox();
			this.ComboBox_FontSize = new ComboBox();
			this.Label_serialtimeout = new Label();
			this.Label_Serialdelay = new Label();
			this.Label_FontSize = new Label();
			this.OK_Button = new Button();
			this.Cancel_Button = new Button();
			this.SuspendLayout();
			//
			//TextBox_serialtimeout
			//
			this.TextBox_serialtimeout.Location = new Point(12, 12);
			this.TextBox_serialtimeout.Name = "TextBox_serialtimeout";
			this.TextBox_serialtimeout.Size = new Size(80, 19);
			this.TextBox_serialtimeout.TabIndex = 0;
			//
			//TextBox_Serialdelay
			//
			this.TextBox_Serialdelay.Location = new Point(12, 40);
			this.TextBox_Serialdelay.Name = "TextBox_Serialdelay";
			this.TextBox_Serialdelay.Size = new Size(80, 19);
			this.TextBox_Serialdelay.TabIndex = 1;
			//
			//CheckBox_HoldScreenSize
			//
			this.CheckBox_HoldScreenSize.Location = new Point(12, 68);
			this.CheckBox_HoldScreenSize.Name = "CheckBox_HoldScreenSize";
			this.CheckBox_HoldScreenSize.Size = new Size(270, 16);
			this.CheckBox_HoldScreenSize.TabIndex = 2;
			this.CheckBox_HoldScreenSize.Text = "Hold Screen Size";
			//
			//CheckBox_no_version_check
			//
			this.CheckBox_no_version_check.Location = new Point(12, 90);
			this.CheckBox_no_version_check.Name = "CheckBox_no_version_check";
			this.CheckBox_no_version_check.Size = new Size(270, 16);
			this.CheckBox_no_version_check.TabIndex = 3;
			this.CheckBox_no_version_check.Text = "No Version Check";
			//
			//CheckBox_ErrorLog
			//
			this.CheckBox_ErrorLog.Location = new Point(12, 112);
			this.CheckBox_ErrorLog.Name = "CheckBox_ErrorLog";
			this.CheckBox_ErrorLog.Size = new Size(270, 16);
			this.CheckBox_ErrorLog.TabIndex = 4;
			this.CheckBox_ErrorLog.Text = "Error Log";
			//
			//ComboBox_FontSize
			//
			this.ComboBox_FontSize.Location = new Point(12, 134);
			this.ComboBox_FontSize.Name = "ComboBox_FontSize";
			this.ComboBox_FontSize.Size = new Size(80, 20);
			this.ComboBox_FontSize.TabIndex = 5;
			this.ComboBox_FontSize.Items.AddRange(new object[] { "9", "10", "11", "12", "14", "16" });
			//
			//Label_serialtimeout
			//
			this.Label_serialtimeout.Location = new Point(98, 15);
			this.Label_serialtimeout.Name = "Label_serialtimeout";
			this.Label_serialtimeout.Size = new Size(190, 12);
			this.Label_serialtimeout.Text = "Serial read timeout [ms]";
			//
			//Label_Serialdelay
			//
			this.Label_Serialdelay.Location = new Point(98, 43);
			this.Label_Serialdelay.Name = "Label_Serialdelay";
			this.Label_Serialdelay.Size = new Size(190, 12);
			this.Label_Serialdelay.Text = "Write/read delay [ms]";
			//
			//Label_FontSize
			//
			this.Label_FontSize.Location = new Point(98, 138);
			this.Label_FontSize.Name = "Label_FontSize";
			this.Label_FontSize.Size = new Size(190, 12);
			this.Label_FontSize.Text = "Print font size";
			//
			//OK_Button
			//
			this.OK_Button.Location = new Point(126, 158);
			this.OK_Button.Name = "OK_Button";
			this.OK_Button.Size = new Size(75, 23);
			this.OK_Button.TabIndex = 6;
			this.OK_Button.Text = "OK";
			//
			//Cancel_Button
			//
			this.Cancel_Button.Location = new Point(210, 158);
			this.Cancel_Button.Name = "Cancel_Button";
			this.Cancel_Button.Size = new Size(75, 23);
			this.Cancel_Button.TabIndex = 7;
			this.Cancel_Button.Text = "Cancel";
			//
			//Dialog1
			//
			this.AcceptButton = this.OK_Button;
			this.AutoScaleDimensions = new SizeF(6f, 12f);
			this.AutoScaleMode = AutoScaleMode.Font;
			this.CancelButton = this.Cancel_Button;
			this.ClientSize = new Size(300, 190);
			this.Controls.Add(this.TextBox_serialtimeout);
			this.Controls.Add(this.TextBox_Serialdelay);
			this.Controls.Add(this.CheckBox_HoldScreenSize);
			this.Controls.Add(this.CheckBox_no_version_check);
			this.Controls.Add(this.CheckBox_ErrorLog);
			this.Controls.Add(this.ComboBox_FontSize);
			this.Controls.Add(this.Label_serialtimeout);
			this.Controls.Add(this.Label_Serialdelay);
			this.Controls.Add(this.Label_FontSize);
			this.Controls.Add(this.OK_Button);
			this.Controls.Add(this.Cancel_Button);
			this.FormBorderStyle = FormBorderStyle.FixedDialog;
			this.MaximizeBox = false;
			this.MinimizeBox = false;
			this.Name = "Dialog1";
			this.ShowInTaskbar = false;
			this.StartPosition = FormStartPosition.CenterParent;
			this.Text = "Option";
			this.ResumeLayout(false);
			this.PerformLayout();
		}

		internal virtual TextBox TextBox_serialtimeout
		{
			get
			{
				return _TextBox_serialtimeout;
			}
			[MethodImpl(MethodImplOptions.Synchronized)]
			set
			{
				_TextBox_serialtimeout = value;
			}
		}

		internal virtual TextBox TextBox_Serialdelay
		{
			get
			{
				return _TextBox_Serialdelay;
			}
			[MethodImpl(MethodImplOptions.Synchronized)]
			set
			{
				_TextBox_Serialdelay = value;
			}
		}

		internal virtual CheckBox CheckBox_HoldScreenSize
		{
			get
			{
				return _CheckBox_HoldScreenSize;
			}
			[MethodImpl(MethodImplOptions.Synchronized)]
			set
			{
				_CheckBox_HoldScreenSize = value;
			}
		}

		internal virtual CheckBox CheckBox_no_version_check
		{
			get
			{
				return _CheckBox_no_version_check;
			}
			[MethodImpl(MethodImplOptions.Synchronized)]
			set
			{
				_CheckBox_no_version_check = value;
			}
		}

		internal virtual CheckBox CheckBox_ErrorLog
		{
			get
			{
				return _CheckBox_ErrorLog;
			}
			[MethodImpl(MethodImplOptions.Synchronized)]
			set
			{
				_CheckBox_ErrorLog = value;
			}
		}

		internal virtual ComboBox ComboBox_FontSize
		{
			get
			{
				return _ComboBox_FontSize;
			}
			[MethodImpl(MethodImplOptions.Synchronized)]
			set
			{
				_ComboBox_FontSize = value;
			}
		}

		internal virtual Label Label_serialtimeout
		{
			get
			{
				return _Label_serialtimeout;
			}
			[MethodImpl(MethodImplOptions.Synchronized)]
			set
			{
				_Label_serialtimeout = value;
			}
		}

		internal virtual Label Label_Serialdelay
		{
			get
			{
				return _Label_Serialdelay;
			}
			[MethodImpl(MethodImplOptions.Synchronized)]
			set
			{
				_Label_Serialdelay = value;
			}
		}

		internal virtual Label Label_FontSize
		{
			get
			{
				return _Label_FontSize;
			}
			[MethodImpl(MethodImplOptions.Synchronized)]
			set
			{
				_Label_FontSize = value;
			}
		}

		internal virtual Button OK_Button
		{
			get
			{
				return _OK_Button;
			}
			[MethodImpl(MethodImplOptions.Synchronized)]
			set
			{
				EventHandler handler = OK_Button_Click;
				if (_OK_Button != null)
				{
					_OK_Button.Click -= handler;
				}
				_OK_Button = value;
				if (_OK_Button != null)
				{
					_OK_Button.Click += handler;
				}
			}
		}

		internal virtual Button Cancel_Button
		{
			get
			{
				return _Cancel_Button;
			}
			[MethodImpl(MethodImplOptions.Synchronized)]
			set
			{
				EventHandler handler = Cancel_Button_Click;
				if (_Cancel_Button != null)
				{
					_Cancel_Button.Click -= handler;
				}
				_Cancel_Button = value;
				if (_Cancel_Button != null)
				{
					_Cancel_Button.Click += handler;
				}
			}
		}

		private void OK_Button_Click(object sender, EventArgs e)
		{
			this.DialogResult = DialogResult.OK;
			Close();
		}

		private void Cancel_Button_Click(object sender, EventArgs e)
		{
			this.DialogResult = DialogResult.Cancel;
			Close();
		}
	}
}
