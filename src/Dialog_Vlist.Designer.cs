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
	public class Dialog_Vlist : Form
	{
		private IContainer components;

		[AccessedThroughProperty("TableLayoutPanel1")]
		private TableLayoutPanel _TableLayoutPanel1;

		[AccessedThroughProperty("OK_Button")]
		private Button _OK_Button;

		[AccessedThroughProperty("TextBox1")]
		private TextBox _TextBox1;

		[AccessedThroughProperty("Button_Reread")]
		private Button _Button_Reread;

		[AccessedThroughProperty("Label1")]
		private Label _Label1;

		[AccessedThroughProperty("Button_Copy")]
		private Button _Button_Copy;

		[AccessedThroughProperty("Button_Start")]
		private Button _Button_Start;

		public Dialog_Vlist()
		{
			Shown += Dialog_Vlist_Shown;
			Load += Dialog_Vlist_Load;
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
			this.TableLayoutPanel1 = new TableLayoutPanel();
			this.OK_Button = new Button();
			this.Button_Reread = new Button();
			this.Button_Copy = new Button();
			this.Label1 = new Label();
			this.Button_Start = new Button();
			this.TextBox1 = new TextBox();
			this.TableLayoutPanel1.SuspendLayout();
			this.SuspendLayout();
			//
			//TableLayoutPanel1
			//
			this.TableLayoutPanel1.Anchor = AnchorStyles.Bottom | AnchorStyles.Right;
			this.TableLayoutPanel1.ColumnCount = 4;
			this.TableLayoutPanel1.ColumnStyles.Add(new ColumnStyle(SizeType.Percent, 14.46281f));
			this.TableLayoutPanel1.ColumnStyles.Add(new ColumnStyle(SizeType.Percent, 38.84298f));
			this.TableLayoutPanel1.ColumnStyles.Add(new ColumnStyle(SizeType.Percent, 46.69421f));
			this.TableLayoutPanel1.ColumnStyles.Add(new ColumnStyle(SizeType.Absolute, 87f));
			this.TableLayoutPanel1.Controls.Add(this.OK_Button, 3, 0);
			this.TableLayoutPanel1.Controls.Add(this.Button_Reread, 2, 0);
			this.TableLayoutPanel1.Controls.Add(this.Button_Copy, 1, 0);
			this.TableLayoutPanel1.Controls.Add(this.Label1, 2, 1);
			this.TableLayoutPanel1.Controls.Add(this.Button_Start, 0, 0);
			this.TableLayoutPanel1.Location = new Point(403, 285);
			this.TableLayoutPanel1.Name = "TableLayoutPanel1";
			this.TableLayoutPanel1.RowCount = 2;
			this.TableLayoutPanel1.RowStyles.Add(new RowStyle(SizeType.Percent, 100f));
			this.TableLayoutPanel1.RowStyles.Add(new RowStyle(SizeType.Absolute, 17f));
			this.TableLayoutPanel1.Size = new Size(329, 54);
			this.TableLayoutPanel1.TabIndex = 0;
			//
			//OK_Button
			//
			this.OK_Button.Anchor = AnchorStyles.None;
			this.OK_Button.DialogResult = DialogResult.Cancel;
			this.OK_Button.Font = new Font("MS UI Gothic", 12f, FontStyle.Regular, GraphicsUnit.Point, ((byte)(128)));
			this.OK_Button.Location = new Point(244, 4);
			this.OK_Button.Name = "OK_Button";
			this.OK_Button.Size = new Size(80, 28);
			this.OK_Button.TabIndex = 0;
			this.OK_Button.Text = "OK";
			//
			//Button_Reread
			//
			this.Button_Reread.Anchor = AnchorStyles.None;
			this.Button_Reread.Font = new Font("MS UI Gothic", 12f, FontStyle.Regular, GraphicsUnit.Point, ((byte)(128)));
			this.Button_Reread.Location = new Point(144, 4);
			this.Button_Reread.Name = "Button_Reread";
			this.Button_Reread.Size = new Size(80, 28);
			this.Button_Reread.TabIndex = 1;
			this.Button_Reread.Text = "Reread";
			this.Button_Reread.UseVisualStyleBackColor = true;
			//
			//Button_Copy
			//
			this.Button_Copy.Anchor = AnchorStyles.None;
			this.Button_Copy.Font = new Font("MS UI Gothic", 12f, FontStyle.Regular, GraphicsUnit.Point, ((byte)(128)));
			this.Button_Copy.Location = new Point(41, 4);
			this.Button_Copy.Name = "Button_Copy";
			this.Button_Copy.Size = new Size(80, 28);
			this.Button_Copy.TabIndex = 3;
			this.Button_Copy.Text = "Copy";
			this.Button_Copy.UseVisualStyleBackColor = true;
			//
			//Label1
			//
			this.Label1.Anchor = AnchorStyles.None;
			this.Label1.AutoSize = true;
			this.Label1.Location = new Point(134, 39);
			this.Label1.Name = "Label1";
			this.Label1.Size = new Size(99, 12);
			this.Label1.TabIndex = 2;
			this.Label1.Text = "(自動更新しません)";
			//
			//Button_Start
			//
			this.Button_Start.FlatStyle = FlatStyle.Popup;
			this.Button_Start.Font = new Font("MS UI Gothic", 12f, FontStyle.Regular, GraphicsUnit.Point, ((byte)(128)));
			this.Button_Start.Location = new Point(3, 3);
			this.Button_Start.Name = "Button_Start";
			this.Button_Start.Size = new Size(28, 29);
			this.Button_Start.TabIndex = 13;
			this.Button_Start.TabStop = false;
			this.Button_Start.Text = "Stop";
			this.Button_Start.UseVisualStyleBackColor = true;
			//
			//TextBox1
			//
			this.TextBox1.BackColor = SystemColors.HighlightText;
			this.TextBox1.Dock = DockStyle.Top;
			this.TextBox1.Font = new Font("ＭＳ ゴシック", 12f, FontStyle.Regular, GraphicsUnit.Point, ((byte)(128)));
			this.TextBox1.Location = new Point(0, 0);
			this.TextBox1.Multiline = true;
			this.TextBox1.Name = "TextBox1";
			this.TextBox1.ReadOnly = true;
			this.TextBox1.ScrollBars = ScrollBars.Horizontal;
			this.TextBox1.Size = new Size(744, 170);
			this.TextBox1.TabIndex = 1;
			this.TextBox1.TabStop = false;
			this.TextBox1.WordWrap = false;
			//
			//Dialog_Vlist
			//
			this.AcceptButton = this.OK_Button;
			this.AutoScaleDimensions = new SizeF(6f, 12f);
			this.AutoScaleMode = AutoScaleMode.Font;
			this.CancelButton = this.OK_Button;
			this.ClientSize = new Size(744, 339);
			this.Controls.Add(this.TextBox1);
			this.Controls.Add(this.TableLayoutPanel1);
			this.FormBorderStyle = FormBorderStyle.FixedDialog;
			this.MaximizeBox = false;
			this.MinimizeBox = false;
			this.Name = "Dialog_Vlist";
			this.ShowInTaskbar = false;
			this.StartPosition = FormStartPosition.CenterParent;
			this.Text = "MPC Monitor";
			this.TableLayoutPanel1.ResumeLayout(false);
			this.TableLayoutPanel1.PerformLayout();
			this.ResumeLayout(false);
			this.PerformLayout();
		}

		internal virtual TableLayoutPanel TableLayoutPanel1
		{
			get
			{
				return _TableLayoutPanel1;
			}
			[MethodImpl(MethodImplOptions.Synchronized)]
			set
			{
				_TableLayoutPanel1 = value;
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

		internal virtual Button Button_Reread
		{
			get
			{
				return _Button_Reread;
			}
			[MethodImpl(MethodImplOptions.Synchronized)]
			set
			{
				EventHandler handler = Button_Reread_Click;
				if (_Button_Reread != null)
				{
					_Button_Reread.Click -= handler;
				}
				_Button_Reread = value;
				if (_Button_Reread != null)
				{
					_Button_Reread.Click += handler;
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

		internal virtual Button Button_Copy
		{
			get
			{
				return _Button_Copy;
			}
			[MethodImpl(MethodImplOptions.Synchronized)]
			set
			{
				EventHandler handler = Button_Copy_Click;
				if (_Button_Copy != null)
				{
					_Button_Copy.Click -= handler;
				}
				_Button_Copy = value;
				if (_Button_Copy != null)
				{
					_Button_Copy.Click += handler;
				}
			}
		}

		internal virtual Button Button_Start
		{
			get
			{
				return _Button_Start;
			}
			[MethodImpl(MethodImplOptions.Synchronized)]
			set
			{
				EventHandler handler = Button_Start_Click;
				if (_Button_Start != null)
				{
					_Button_Start.Click -= handler;
				}
				_Button_Start = value;
				if (_Button_Start != null)
				{
					_Button_Start.Click += handler;
				}
			}
		}

		private void OK_Button_Click(object sender, EventArgs e)
		{
			this.DialogResult = DialogResult.OK;
			Close();
		}

		private void Dialog_Vlist_Shown(object sender, EventArgs e)
		{
			this.TextBox1.SelectionStart = 0;
			this.TextBox1.SelectionLength = 0;
			this.OK_Button.Focus();
		}

		private void Button_Reread_Click(object sender, EventArgs e)
		{
			this.OK_Button.Focus();
			this.Button_Reread.Enabled = false;
            VB2010_MPC_Monitor.My.MyProject.Forms.FormVlist.ReadValue();
			this.Button_Reread.Enabled = true;
		}

		private void Dialog_Vlist_Load(object sender, EventArgs e)
		{
			this.Button_Start.Width = 1;
			this.Button_Start.Height = 1;
		}

		private void Button_Copy_Click(object sender, EventArgs e)
		{
			this.TextBox1.SelectAll();
			this.TextBox1.Copy();
			this.TextBox1.SelectionLength = 0;
			this.OK_Button.Focus();
		}

		private void Button_Start_Click(object sender, EventArgs e)
		{
            VB2010_MPC_Monitor.My.MyProject.Forms.Form1.Stop_Proc();
		}
	}
}
