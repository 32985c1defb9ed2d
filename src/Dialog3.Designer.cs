using System;
using System.ComponentModel;
using System.Diagnostics;
using System.Drawing;
using System.Runtime.CompilerServices;
using System.Windows.Forms;
using Microsoft.VisualBasic;
using Microsoft.VisualBasic.CompilerServices;

namespace VB2010_MPC_Monitor
{
	[DesignerGenerated()]
	public class Dialog3 : Form
	{
		private IContainer components;

		[AccessedThroughProperty("OK_Button")]
		private Button _OK_Button;

		[AccessedThroughProperty("Cancel_Button")]
		private Button _Cancel_Button;

		[AccessedThroughProperty("Label1")]
		private Label _Label1;

		[AccessedThroughProperty("Panel1")]
		private Panel _Panel1;

		public Dialog3()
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
			this.OK_Button = new Button();
			this.Cancel_Button = new Button();
			this.Label1 = new Label();
			this.Panel1 = new Panel();
			this.Panel1.SuspendLayout();
			this.SuspendLayout();
			//
			//OK_Button
			//
			this.OK_Button.Anchor = AnchorStyles.None;
			this.OK_Button.DialogResult = DialogResult.Cancel;
			this.OK_Button.Font = new Font("MS UI Gothic", 9.75f, FontStyle.Regular, GraphicsUnit.Point, ((byte)(128)));
			this.OK_Button.Location = new Point(98, 10);
			this.OK_Button.Name = "OK_Button";
			this.OK_Button.Size = new Size(95, 23);
			this.OK_Button.TabIndex = 0;
			this.OK_Button.Text = "接続中止";
			//
			//Cancel_Button
			//
			this.Cancel_Button.Anchor = AnchorStyles.None;
			this.Cancel_Button.DialogResult = DialogResult.Cancel;
			this.Cancel_Button.Font = new Font("MS UI Gothic", 9.75f, FontStyle.Regular, GraphicsUnit.Point, ((byte)(128)));
			this.Cancel_Button.Location = new Point(220, 10);
			this.Cancel_Button.Name = "Cancel_Button";
			this.Cancel_Button.Size = new Size(172, 23);
			this.Cancel_Button.TabIndex = 1;
			this.Cancel_Button.Text = "停止コードを送信してリトライ";
			//
			//Label1
			//
			this.Label1.Font = new Font("MS UI Gothic", 12f, FontStyle.Regular, GraphicsUnit.Point, ((byte)(128)));
			this.Label1.Location = new Point(57, 21);
			this.Label1.Name = "Label1";
			this.Label1.Size = new Size(407, 153);
			this.Label1.TabIndex = 1;
			this.Label1.Text = "Label1";
			//
			//Panel1
			//
			this.Panel1.Controls.Add(this.OK_Button);
			this.Panel1.Controls.Add(this.Cancel_Button);
			this.Panel1.Dock = DockStyle.Bottom;
			this.Panel1.Location = new Point(0, 193);
			this.Panel1.Name = "Panel1";
			this.Panel1.Size = new Size(487, 46);
			this.Panel1.TabIndex = 2;
			//
			//Dialog3
			//
			this.AcceptButton = this.OK_Button;
			this.AutoScaleDimensions = new SizeF(6f, 12f);
			this.AutoScaleMode = AutoScaleMode.Font;
			this.CancelButton = this.OK_Button;
			this.ClientSize = new Size(487, 239);
			this.ControlBox = false;
			this.Controls.Add(this.Panel1);
			this.Controls.Add(this.Label1);
			this.FormBorderStyle = FormBorderStyle.FixedDialog;
			this.MaximizeBox = false;
			this.MinimizeBox = false;
			this.Name = "Dialog3";
			this.ShowInTaskbar = false;
			this.StartPosition = FormStartPosition.CenterScreen;
			this.Text = "MPC Monitor";
			this.Panel1.ResumeLayout(false);
			this.ResumeLayout(false);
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

		internal virtual Label Label1
		{
			get
			{
				return _Label1;
			}
			[MethodImpl(MethodImplOptions.Synchronized)]
			set
			{
				_Label1 = value;
			}
		}

		internal virtual Panel Panel1
		{
			get
			{
				return _Panel1;
			}
			[MethodImpl(MethodImplOptions.Synchronized)]
			set
			{
				_Panel1 = value;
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
