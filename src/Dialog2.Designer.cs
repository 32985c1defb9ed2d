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
	public class Dialog2 : Form
	{
		private IContainer components;

		[AccessedThroughProperty("Label1")]
		private Label _Label1;

		[AccessedThroughProperty("TextBox1")]
		private TextBox _TextBox1;

		[AccessedThroughProperty("Label2")]
		private Label _Label2;

		[AccessedThroughProperty("OK_Button")]
		private Button _OK_Button;

		[AccessedThroughProperty("Cancel_Button")]
		private Button _Cancel_Button;

		public Dialog2()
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
			this.Label1 = new Label();
			this.TextBox1 = new TextBox();
			this.Label2 = new Label();
			this.OK_Button = new Button();
			this.Cancel_Button = new Button();
			this.SuspendLayout();
			//
			//Label1
			//
			this.Label1.Location = new Point(12, 15);
			this.Label1.Name = "Label1";
			this.Label1.Size = new Size(150, 16);
			this.Label1.TabIndex = 0;
			this.Label1.Text = "現在位置を P( ";
			this.Label1.TextAlign = ContentAlignment.MiddleRight;
			//
			//TextBox1
			//
			this.TextBox1.Location = new Point(165, 12);
			this.TextBox1.Name = "TextBox1";
			this.TextBox1.Size = new Size(60, 19);
			this.TextBox1.TabIndex = 1;
			//
			//Label2
			//
			this.Label2.Location = new Point(230, 15);
			this.Label2.Name = "Label2";
			this.Label2.Size = new Size(60, 16);
			this.Label2.TabIndex = 2;
			this.Label2.Text = ") に設定";
			//
			//OK_Button
			//
			this.OK_Button.Location = new Point(126, 48);
			this.OK_Button.Name = "OK_Button";
			this.OK_Button.Size = new Size(75, 23);
			this.OK_Button.TabIndex = 3;
			this.OK_Button.Text = "OK";
			//
			//Cancel_Button
			//
			this.Cancel_Button.Location = new Point(210, 48);
			this.Cancel_Button.Name = "Cancel_Button";
			this.Cancel_Button.Size = new Size(75, 23);
			this.Cancel_Button.TabIndex = 4;
			this.Cancel_Button.Text = "Cancel";
			//
			//Dialog2
			//
			this.AcceptButton = this.OK_Button;
			this.AutoScaleDimensions = new SizeF(6f, 12f);
			this.AutoScaleMode = AutoScaleMode.Font;
			this.CancelButton = this.Cancel_Button;
			this.ClientSize = new Size(300, 80);
			this.Controls.Add(this.Label1);
			this.Controls.Add(this.TextBox1);
			this.Controls.Add(this.Label2);
			this.Controls.Add(this.OK_Button);
			this.Controls.Add(this.Cancel_Button);
			this.FormBorderStyle = FormBorderStyle.FixedDialog;
			this.MaximizeBox = false;
			this.MinimizeBox = false;
			this.Name = "Dialog2";
			this.ShowInTaskbar = false;
			this.StartPosition = FormStartPosition.CenterParent;
			this.Text = "Teach";
			this.ResumeLayout(false);
			this.PerformLayout();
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

		internal virtual TextBox TextBox1
		{
			get
			{
				return _TextBox1;
			}
			[MethodImpl(MethodImplOptions.Synchronized)]
			set
			{
				_TextBox1 = value;
			}
		}

		internal virtual Label Label2
		{
			get
			{
				return _Label2;
			}
			[MethodImpl(MethodImplOptions.Synchronized)]
			set
			{
				_Label2 = value;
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
