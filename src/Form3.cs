/*
 * Builds the fixed-size "COM Port List" dialog: a sorted port list, Set and Cancel buttons, a
 * baud-rate group with two radio buttons, and a read-only multiline text box placed below the
 * default view. Each control is reached through a property whose setter stores the instance and,
 * for the list, the buttons and Label2, also moves the event handlers from the old instance to the
 * new one. InitializeComponent assigns every property, so event wiring happens as the controls are
 * created. Nothing in this code fills the list or the text box.
 */
using Microsoft.VisualBasic;
using Microsoft.VisualBasic.CompilerServices;
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Diagnostics;
using System.Drawing;
using System.Runtime.CompilerServices;
using System.Windows.Forms;

namespace VB2010_MPC_Monitor
{
    [DesignerGenerated()]
    public partial class Form3 : Form
    {
        /// <summary>
        /// InitializeComponent must run before any handler, because the handlers read controls that
        /// only exist after it.
        /// </summary>
        public Form3()
        {
            InitializeComponent();
        }
        [DebuggerNonUserCode()]
        protected override void Dispose(bool disposing)
        {
            // The finally block makes sure the base form is disposed even if disposing the
            // component container throws.
            try
            {
                // components is never assigned here, so it stays null unless set elsewhere, and
                // the null check guards against that.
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
            var resources = new System.ComponentModel.ComponentResourceManager(typeof(Form3));
            ListBox1 = new System.Windows.Forms.ListBox();
            Button1 = new System.Windows.Forms.Button();
            Button2 = new System.Windows.Forms.Button();
            Label2 = new System.Windows.Forms.Label();
            TextBox1 = new System.Windows.Forms.TextBox();
            Label1 = new System.Windows.Forms.Label();
            Label3 = new System.Windows.Forms.Label();
            GroupBox_Baud = new System.Windows.Forms.GroupBox();
            Label4 = new System.Windows.Forms.Label();
            RadioButton_Baud115200 = new System.Windows.Forms.RadioButton();
            RadioButton_Baud38400 = new System.Windows.Forms.RadioButton();
            GroupBox_Baud.SuspendLayout();
            SuspendLayout();
            // 
            // ListBox1
            // 
            ListBox1.Font = new Font("ＭＳ ゴシック", 12.0f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            ListBox1.FormattingEnabled = true;
            ListBox1.ItemHeight = 16;
            ListBox1.Location = new System.Drawing.Point(4, 6);
            ListBox1.Name = "ListBox1";
            ListBox1.Size = new System.Drawing.Size(595, 164);
            ListBox1.Sorted = true;
            ListBox1.TabIndex = 0;
            // 
            // Button1
            // 
            Button1.Font = new Font("MS UI Gothic", 12.0f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            Button1.Location = new System.Drawing.Point(407, 226);
            Button1.Name = "Button1";
            Button1.Size = new System.Drawing.Size(75, 30);
            Button1.TabIndex = 1;
            Button1.Text = "Set";
            Button1.UseVisualStyleBackColor = true;
            // 
            // Button2
            // 
            Button2.Font = new Font("MS UI Gothic", 12.0f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            Button2.Location = new System.Drawing.Point(500, 226);
            Button2.Name = "Button2";
            Button2.Size = new System.Drawing.Size(75, 30);
            Button2.TabIndex = 2;
            Button2.Text = "Cancel";
            Button2.UseVisualStyleBackColor = true;
            // 
            // Label2
            // 
            Label2.AutoSize = true;
            Label2.Font = new Font("MS UI Gothic", 9.0f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            Label2.Location = new System.Drawing.Point(8, 237);
            Label2.Name = "Label2";
            Label2.Size = new System.Drawing.Size(41, 12);
            Label2.TabIndex = 4;
            Label2.Text = "詳細>>";
            // 
            // TextBox1
            // 
            TextBox1.Font = new Font("ＭＳ ゴシック", 9.75f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            TextBox1.Location = new System.Drawing.Point(4, 304);
            TextBox1.Multiline = true;
            TextBox1.Name = "TextBox1";
            TextBox1.ReadOnly = true;
            TextBox1.ScrollBars = ScrollBars.Both;
            TextBox1.Size = new System.Drawing.Size(595, 169);
            TextBox1.TabIndex = 5;
            // 
            // Label1
            // 
            Label1.AutoSize = true;
            Label1.Font = new Font("MS UI Gothic", 9.75f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            Label1.Location = new System.Drawing.Point(136, 236);
            Label1.Name = "Label1";
            Label1.Size = new System.Drawing.Size(265, 13);
            Label1.TabIndex = 3;
            Label1.Text = "接続ポートを選択して Set ボタンを押してください。";
            // 
            // Label3
            // 
            Label3.AutoSize = true;
            Label3.Font = new Font("MS UI Gothic", 9.75f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            Label3.Location = new System.Drawing.Point(7, 286);
            Label3.Name = "Label3";
            Label3.Size = new System.Drawing.Size(270, 13);
            Label3.TabIndex = 6;
            Label3.Text = "(注意)表示順が上のリストと異なる場合があります。";
            // 
            // GroupBox_Baud
            // 
            GroupBox_Baud.Controls.Add(Label4);
            GroupBox_Baud.Controls.Add(RadioButton_Baud115200);
            GroupBox_Baud.Controls.Add(RadioButton_Baud38400);
            GroupBox_Baud.Font = new Font("MS UI Gothic", 12.0f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            GroupBox_Baud.Location = new System.Drawing.Point(216, 175);
            GroupBox_Baud.Name = "GroupBox_Baud";
            GroupBox_Baud.Size = new System.Drawing.Size(383, 43);
            GroupBox_Baud.TabIndex = 7;
            GroupBox_Baud.TabStop = false;
            GroupBox_Baud.Text = "Baud Rate";
            // 
            // Label4
            // 
            Label4.AutoSize = true;
            Label4.Font = new Font("MS UI Gothic", 9.0f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            Label4.Location = new System.Drawing.Point(154, 22);
            Label4.Name = "Label4";
            Label4.Size = new System.Drawing.Size(226, 12);
            Label4.TabIndex = 8;
            Label4.Text = "(Need to SET_IP 115200 on the MPC-3000)";
            // 
            // RadioButton_Baud115200
            // 
            RadioButton_Baud115200.AutoSize = true;
            RadioButton_Baud115200.Location = new System.Drawing.Point(83, 17);
            RadioButton_Baud115200.Name = "RadioButton_Baud115200";
            RadioButton_Baud115200.Size = new System.Drawing.Size(74, 20);
            RadioButton_Baud115200.TabIndex = 1;
            RadioButton_Baud115200.Text = "115200";
            RadioButton_Baud115200.UseVisualStyleBackColor = true;
            // 
            // RadioButton_Baud38400
            // 
            RadioButton_Baud38400.AutoSize = true;
            RadioButton_Baud38400.Checked = true;
            RadioButton_Baud38400.Location = new System.Drawing.Point(8, 17);
            RadioButton_Baud38400.Name = "RadioButton_Baud38400";
            RadioButton_Baud38400.Size = new System.Drawing.Size(66, 20);
            RadioButton_Baud38400.TabIndex = 0;
            RadioButton_Baud38400.TabStop = true;
            RadioButton_Baud38400.Text = "38400";
            RadioButton_Baud38400.UseVisualStyleBackColor = true;
            // 
            // Form3
            // 
            AutoScaleDimensions = new System.Drawing.SizeF(6.0f, 12.0f);
            AutoScaleMode = AutoScaleMode.Font;
            ClientSize = new System.Drawing.Size(605, 472);
            Controls.Add(GroupBox_Baud);
            Controls.Add(Label3);
            Controls.Add(TextBox1);
            Controls.Add(Label2);
            Controls.Add(Label1);
            Controls.Add(Button2);
            Controls.Add(Button1);
            Controls.Add(ListBox1);
            FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            Icon = (System.Drawing.Icon)resources.GetObject("$this.Icon");
            MaximizeBox = false;
            MinimizeBox = false;
            Name = "Form3";
            StartPosition = FormStartPosition.Manual;
            Text = "COM Port List";
            GroupBox_Baud.ResumeLayout(false);
            GroupBox_Baud.PerformLayout();
            ResumeLayout(false);
            PerformLayout();
        }

        private System.ComponentModel.IContainer components;
        private ListBox _ListBox1;

        /// <summary>
        /// Handlers are removed before the field changes and re-added after it, so a replaced
        /// ListBox stops raising events into this form. Removing works with a fresh delegate
        /// because delegates to the same method and target compare equal.
        /// </summary>
        internal virtual ListBox ListBox1
        {
            get
            {
                return _ListBox1;
            }
            // Synchronized locks the form instance during assignment, so concurrent setters cannot
            // interleave the detach and attach steps.
            [MethodImpl(MethodImplOptions.Synchronized)]
            set
            {
                EventHandler selectedIndexChangedHandler = new EventHandler(ListBox1_SelectedIndexChanged);
                KeyEventHandler keyDownHandler = new KeyEventHandler(ListBox1_KeyDown);
                EventHandler doubleClickHandler = new EventHandler(ListBox1_DoubleClick);
                if (_ListBox1 != null)
                {
                    _ListBox1.SelectedIndexChanged -= selectedIndexChangedHandler;
                    _ListBox1.KeyDown -= keyDownHandler;
                    _ListBox1.DoubleClick -= doubleClickHandler;
                }
                _ListBox1 = value;
                if (_ListBox1 != null)
                {
                    _ListBox1.SelectedIndexChanged += selectedIndexChangedHandler;
                    _ListBox1.KeyDown += keyDownHandler;
                    _ListBox1.DoubleClick += doubleClickHandler;
                }
            }
        }

        private Button _Button1;

        /// <summary>
        /// Same detach-then-attach wiring as ListBox1, binding Click to Button1_Click. PerformClick
        /// from the list handlers runs through this same subscription.
        /// </summary>
        internal virtual Button Button1
        {
            get
            {
                return _Button1;
            }
            [MethodImpl(MethodImplOptions.Synchronized)]
            set
            {
                EventHandler evValue = new EventHandler(Button1_Click);
                if (_Button1 != null)
                {
                    _Button1.Click -= evValue;
                }

                _Button1 = value;
                if (_Button1 != null)
                {
                    _Button1.Click += evValue;
                }
            }
        }

        private Button _Button2;

        internal virtual Button Button2
        {
            get
            {
                return _Button2;
            }
            [MethodImpl(MethodImplOptions.Synchronized)]
            set
            {
                EventHandler evValue = new EventHandler(Button2_Click);
                if (_Button2 != null)
                {
                    _Button2.Click -= evValue;
                }

                _Button2 = value;
                if (_Button2 != null)
                {
                    _Button2.Click += evValue;
                }
            }
        }

        private Label _Label2;

        /// <summary>
        /// Wires Click to Label2_Click, so the label acts as the toggle for the detail area.
        /// </summary>
        internal virtual Label Label2
        {
            get
            {
                return _Label2;
            }
            [MethodImpl(MethodImplOptions.Synchronized)]
            set
            {
                EventHandler evValue = new EventHandler(Label2_Click);
                if (_Label2 != null)
                {
                    _Label2.Click -= evValue;
                }

                _Label2 = value;
                if (_Label2 != null)
                {
                    _Label2.Click += evValue;
                }
            }
        }

        private TextBox _TextBox1;

        /// <summary>
        /// This property and the ones below have no event handlers, so their setters only store the
        /// instance.
        /// </summary>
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

        private Label _Label1;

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

        private Label _Label3;

        internal virtual Label Label3
        {
            get
            {
                return _Label3;
            }
            [MethodImpl(MethodImplOptions.Synchronized)]
            set
            {
                _Label3 = value;
            }
        }

        private GroupBox _GroupBox_Baud;

        /// <summary>
        /// Button1_Click never reads this group's state; its Enabled flag is set only by
        /// ListBox1_SelectedIndexChanged.
        /// </summary>
        internal virtual GroupBox GroupBox_Baud
        {
            get
            {
                return _GroupBox_Baud;
            }
            [MethodImpl(MethodImplOptions.Synchronized)]
            set
            {
                _GroupBox_Baud = value;
            }
        }

        private RadioButton _RadioButton_Baud115200;

        internal virtual RadioButton RadioButton_Baud115200
        {
            get
            {
                return _RadioButton_Baud115200;
            }
            [MethodImpl(MethodImplOptions.Synchronized)]
            set
            {
                _RadioButton_Baud115200 = value;
            }
        }

        private RadioButton _RadioButton_Baud38400;

        internal virtual RadioButton RadioButton_Baud38400
        {
            get
            {
                return _RadioButton_Baud38400;
            }
            [MethodImpl(MethodImplOptions.Synchronized)]
            set
            {
                _RadioButton_Baud38400 = value;
            }
        }

        private Label _Label4;

        internal virtual Label Label4
        {
            get
            {
                return _Label4;
            }
            [MethodImpl(MethodImplOptions.Synchronized)]
            set
            {
                _Label4 = value;
            }
        }
    }
}
