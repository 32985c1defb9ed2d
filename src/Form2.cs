/*
 * Shows a fixed-size modal dialog with a one-column, ascending-sorted list of labels and a row of
 * buttons. The caller learns the user's choice from DialogResult: OK from "List" (also Enter or a
 * double-click on the list), Cancel from "Cancel" (also Escape), and Retry from "Run". "Reread"
 * does not close the dialog; it calls Form1.get_label_from_file on the default Form1 instance.
 * Each control property with handlers moves them from the old control to the new one in its
 * setter, so the assignments in InitializeComponent are what wire up the events. When the form is
 * activated, focus goes back to the list and to its selected item.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;

namespace VB2010_MPC_Monitor
{
    [Microsoft.VisualBasic.CompilerServices.DesignerGenerated()]
    public class Form2 : System.Windows.Forms.Form
    {
        // フォームがコンポーネントの一覧をクリーンアップするために dispose をオーバーライドします。
        [System.Diagnostics.DebuggerNonUserCode()]
        protected override void Dispose(bool disposing)
        {
            // The finally block makes base.Dispose run even if disposing the component container
            // throws.
            try
            {
                // The container is only disposed during an explicit Dispose call, and only when
                // one was created.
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

        // Windows フォーム デザイナーで必要です。 
        private System.ComponentModel.IContainer components;

        // メモ : 以下のプロシージャは Windows フォーム デザイナーで必要です。
        // Windows フォーム デザイナーを使用して変更できます。  
        // コード エディターを使用して変更しないでください。
        [System.Diagnostics.DebuggerStepThrough()]
        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(Form2));
            ListView_label_list = new System.Windows.Forms.ListView();
            ColumnHeader14 = new System.Windows.Forms.ColumnHeader();
            TableLayoutPanel1 = new System.Windows.Forms.TableLayoutPanel();
            Cancel_Button = new System.Windows.Forms.Button();
            OK_Button = new System.Windows.Forms.Button();
            Button_Label_Run = new System.Windows.Forms.Button();
            Button_label_refresh = new System.Windows.Forms.Button();
            Label1 = new System.Windows.Forms.Label();
            Label_file_name = new System.Windows.Forms.Label();
            TableLayoutPanel1.SuspendLayout();
            this.SuspendLayout();
            // 
            // ListView_label_list
            // 
            ListView_label_list.Columns.AddRange(new System.Windows.Forms.ColumnHeader[] { ColumnHeader14 });
            ListView_label_list.Font = new System.Drawing.Font("ＭＳ ゴシック", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, (byte)(128));
            ListView_label_list.GridLines = true;
            ListView_label_list.HeaderStyle = System.Windows.Forms.ColumnHeaderStyle.Nonclickable;
            ListView_label_list.Location = new System.Drawing.Point(3, 35);
            ListView_label_list.MultiSelect = false;
            ListView_label_list.Name = "ListView_label_list";
            ListView_label_list.Size = new System.Drawing.Size(665, 374);
            ListView_label_list.Sorting = System.Windows.Forms.SortOrder.Ascending;
            ListView_label_list.TabIndex = 0;
            ListView_label_list.UseCompatibleStateImageBehavior = false;
            ListView_label_list.View = System.Windows.Forms.View.Details;
            // 
            // ColumnHeader14
            // 
            ColumnHeader14.Text = "Label";
            ColumnHeader14.Width = 653;
            // 
            // TableLayoutPanel1
            // 
            TableLayoutPanel1.Anchor = System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right;
            TableLayoutPanel1.ColumnCount = 5;
            TableLayoutPanel1.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 22.44898F));
            TableLayoutPanel1.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 22.44898F));
            TableLayoutPanel1.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 10.20408F));
            TableLayoutPanel1.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 22.44898F));
            TableLayoutPanel1.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 22.44898F));
            TableLayoutPanel1.Controls.Add(Cancel_Button, 4, 0);
            TableLayoutPanel1.Controls.Add(OK_Button, 3, 0);
            TableLayoutPanel1.Controls.Add(Button_label_refresh, 0, 0);
            TableLayoutPanel1.Controls.Add(Button_Label_Run, 1, 0);
            TableLayoutPanel1.Location = new System.Drawing.Point(272, 415);
            TableLayoutPanel1.Name = "TableLayoutPanel1";
            TableLayoutPanel1.RowCount = 1;
            TableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 100.0F));
            TableLayoutPanel1.Size = new System.Drawing.Size(388, 38);
            TableLayoutPanel1.TabIndex = 1;
            // 
            // Cancel_Button
            // 
            Cancel_Button.Anchor = System.Windows.Forms.AnchorStyles.None;
            Cancel_Button.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            Cancel_Button.Font = new System.Drawing.Font("MS UI Gothic", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, (byte)(128));
            Cancel_Button.Location = new System.Drawing.Point(310, 6);
            Cancel_Button.Name = "Cancel_Button";
            Cancel_Button.Size = new System.Drawing.Size(67, 25);
            Cancel_Button.TabIndex = 1;
            Cancel_Button.Text = "Cancel";
            // 
            // OK_Button
            // 
            OK_Button.Anchor = System.Windows.Forms.AnchorStyles.None;
            OK_Button.DialogResult = System.Windows.Forms.DialogResult.OK;
            OK_Button.Font = new System.Drawing.Font("MS UI Gothic", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, (byte)(128));
            OK_Button.Location = new System.Drawing.Point(223, 6);
            OK_Button.Name = "OK_Button";
            OK_Button.Size = new System.Drawing.Size(66, 25);
            OK_Button.TabIndex = 0;
            OK_Button.Text = "List";
            // 
            // Button_Label_Run
            // 
            Button_Label_Run.Anchor = System.Windows.Forms.AnchorStyles.None;
            Button_Label_Run.DialogResult = System.Windows.Forms.DialogResult.Retry;
            Button_Label_Run.Font = new System.Drawing.Font("MS UI Gothic", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, (byte)(128));
            Button_Label_Run.Location = new System.Drawing.Point(97, 6);
            Button_Label_Run.Name = "Button_Label_Run";
            Button_Label_Run.Size = new System.Drawing.Size(66, 25);
            Button_Label_Run.TabIndex = 3;
            Button_Label_Run.Text = "Run";
            Button_Label_Run.UseVisualStyleBackColor = true;
            // 
            // Button_label_refresh
            // 
            Button_label_refresh.Anchor = System.Windows.Forms.AnchorStyles.None;
            Button_label_refresh.Font = new System.Drawing.Font("MS UI Gothic", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, (byte)(128));
            Button_label_refresh.Location = new System.Drawing.Point(10, 6);
            Button_label_refresh.Name = "Button_label_refresh";
            Button_label_refresh.Size = new System.Drawing.Size(66, 25);
            Button_label_refresh.TabIndex = 2;
            Button_label_refresh.Text = "Reread";
            Button_label_refresh.UseVisualStyleBackColor = true;
            // 
            // Label1
            // 
            Label1.AutoSize = true;
            Label1.Location = new System.Drawing.Point(12, 431);
            Label1.Name = "Label1";
            Label1.Size = new System.Drawing.Size(131, 12);
            Label1.TabIndex = 2;
            Label1.Text = "(文頭の*は除いてあります)";
            // 
            // Label_file_name
            // 
            Label_file_name.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            Label_file_name.Font = new System.Drawing.Font("MS UI Gothic", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, (byte)(128));
            Label_file_name.Location = new System.Drawing.Point(5, 6);
            Label_file_name.Name = "Label_file_name";
            Label_file_name.Size = new System.Drawing.Size(663, 20);
            Label_file_name.TabIndex = 5;
            Label_file_name.Text = "File name";
            Label_file_name.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // Form2
            // 
            AcceptButton = OK_Button;
            AutoScaleDimensions = new System.Drawing.SizeF(6.0F, 12.0F);
            AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            CancelButton = Cancel_Button;
            ClientSize = new System.Drawing.Size(672, 458);
            Controls.Add(Label_file_name);
            Controls.Add(Label1);
            Controls.Add(TableLayoutPanel1);
            Controls.Add(ListView_label_list);
            FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            Icon = (System.Drawing.Icon)resources.GetObject("$this.Icon");
            MaximizeBox = false;
            MinimizeBox = false;
            Name = "Form2";
            ShowInTaskbar = false;
            SizeGripStyle = System.Windows.Forms.SizeGripStyle.Hide;
            StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            Text = "Label List";
            TableLayoutPanel1.ResumeLayout(false);
            this.ResumeLayout(false);
            this.PerformLayout();
        }
        /// <summary>
        /// The setter detaches KeyDown and DoubleClick from the previous list before attaching them
        /// to the new one. Replacing the control therefore leaves no handlers on the old list and
        /// never subscribes twice. Because the setter is Synchronized, it locks on the form
        /// instance.
        /// </summary>
        internal virtual System.Windows.Forms.ListView ListView_label_list
        {
            [System.Diagnostics.DebuggerNonUserCode()]
            get
            {
                return _ListView_label_list;
            }

            [System.Diagnostics.DebuggerNonUserCode()]
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
            set
            {
                // The handlers are form methods, so a delegate built fresh for each call still
                // matches the earlier subscription when it is removed.
                System.Windows.Forms.KeyEventHandler __ListView_label_list_KeyDownEventHandler = ListView_label_list_KeyDown;
                System.EventHandler __ListView_label_list_DoubleClickEventHandler = ListView_label_list_DoubleClick;
                if (_ListView_label_list != null)
                {
                    _ListView_label_list.KeyDown -= __ListView_label_list_KeyDownEventHandler;
                    _ListView_label_list.DoubleClick -= __ListView_label_list_DoubleClickEventHandler;
                }

                // Assigning null detaches the handlers and attaches none.
                _ListView_label_list = value;
                if (_ListView_label_list != null)
                {
                    _ListView_label_list.KeyDown += __ListView_label_list_KeyDownEventHandler;
                    _ListView_label_list.DoubleClick += __ListView_label_list_DoubleClickEventHandler;
                }
            }
        }
        private System.Windows.Forms.ListView _ListView_label_list;

        /// <summary>
        /// This column header and the panel and label properties below only store their value and
        /// attach no events.
        /// </summary>
        internal virtual System.Windows.Forms.ColumnHeader ColumnHeader14
        {
            [System.Diagnostics.DebuggerNonUserCode()]
            get
            {
                return _ColumnHeader14;
            }
            [System.Diagnostics.DebuggerNonUserCode()]
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
            set
            {
                _ColumnHeader14 = value;
            }
        }
        private System.Windows.Forms.ColumnHeader _ColumnHeader14;
        internal virtual System.Windows.Forms.TableLayoutPanel TableLayoutPanel1
        {
            [System.Diagnostics.DebuggerNonUserCode()]
            get
            {
                return _TableLayoutPanel1;
            }
            [System.Diagnostics.DebuggerNonUserCode()]
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
            set
            {
                _TableLayoutPanel1 = value;
            }
        }
        private System.Windows.Forms.TableLayoutPanel _TableLayoutPanel1;
        /// <summary>
        /// Click is wired to OK_Button_Click. The designer also gives this button DialogResult.OK,
        /// so both set the same result.
        /// </summary>
        internal virtual System.Windows.Forms.Button OK_Button
        {
            [System.Diagnostics.DebuggerNonUserCode()]
            get
            {
                return _OK_Button;
            }

            [System.Diagnostics.DebuggerNonUserCode()]
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
            set
            {
                System.EventHandler __OK_Button_ClickEventHandler = OK_Button_Click;
                if (_OK_Button != null)
                {
                    _OK_Button.Click -= __OK_Button_ClickEventHandler;
                }

                _OK_Button = value;
                if (_OK_Button != null)
                {
                    _OK_Button.Click += __OK_Button_ClickEventHandler;
                }
            }
        }

        private System.Windows.Forms.Button _OK_Button;

        /// <summary>
        /// Click is wired to Cancel_Button_Click. The form's CancelButton points here, so Escape
        /// also reaches this handler.
        /// </summary>
        internal virtual System.Windows.Forms.Button Cancel_Button
        {
            [System.Diagnostics.DebuggerNonUserCode()]
            get
            {
                return _Cancel_Button;
            }

            [System.Diagnostics.DebuggerNonUserCode()]
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
            set
            {
                System.EventHandler __Cancel_Button_ClickEventHandler = Cancel_Button_Click;
                if (_Cancel_Button != null)
                {
                    _Cancel_Button.Click -= __Cancel_Button_ClickEventHandler;
                }

                _Cancel_Button = value;
                if (_Cancel_Button != null)
                {
                    _Cancel_Button.Click += __Cancel_Button_ClickEventHandler;
                }
            }
        }

        private System.Windows.Forms.Button _Cancel_Button;

        /// <summary>
        /// This button has no DialogResult, so clicking it leaves the dialog open and runs only
        /// Button_label_refresh_Click.
        /// </summary>
        internal virtual System.Windows.Forms.Button Button_label_refresh
        {
            [System.Diagnostics.DebuggerNonUserCode()]
            get
            {
                return _Button_label_refresh;
            }

            [System.Diagnostics.DebuggerNonUserCode()]
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
            set
            {
                System.EventHandler __Button_label_refresh_ClickEventHandler = Button_label_refresh_Click;
                if (_Button_label_refresh != null)
                {
                    _Button_label_refresh.Click -= __Button_label_refresh_ClickEventHandler;
                }

                _Button_label_refresh = value;
                if (_Button_label_refresh != null)
                {
                    _Button_label_refresh.Click += __Button_label_refresh_ClickEventHandler;
                }
            }
        }

        private System.Windows.Forms.Button _Button_label_refresh;

        internal virtual System.Windows.Forms.Label Label1
        {
            [System.Diagnostics.DebuggerNonUserCode()]
            get
            {
                return _Label1;
            }
            [System.Diagnostics.DebuggerNonUserCode()]
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
            set
            {
                _Label1 = value;
            }
        }
        private System.Windows.Forms.Label _Label1;

        internal virtual System.Windows.Forms.Label Label_file_name
        {
            [System.Diagnostics.DebuggerNonUserCode()]
            get
            {
                return _Label_file_name;
            }
            [System.Diagnostics.DebuggerNonUserCode()]
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
            set
            {
                _Label_file_name = value;
            }
        }
        private System.Windows.Forms.Label _Label_file_name;

        /// <summary>
        /// The button's DialogResult and its Click handler both give Retry, which tells the caller
        /// "Run" was chosen, as opposed to OK ("List").
        /// </summary>
        internal virtual System.Windows.Forms.Button Button_Label_Run
        {
            [System.Diagnostics.DebuggerNonUserCode()]
            get
            {
                return _Button_Label_Run;
            }

            [System.Diagnostics.DebuggerNonUserCode()]
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
            set
            {
                System.EventHandler __Button_Label_Run_ClickEventHandler = Button_Label_Run_Click;
                if (_Button_Label_Run != null)
                {
                    _Button_Label_Run.Click -= __Button_Label_Run_ClickEventHandler;
                }

                _Button_Label_Run = value;
                if (_Button_Label_Run != null)
                {
                    _Button_Label_Run.Click += __Button_Label_Run_ClickEventHandler;
                }
            }
        }

        private System.Windows.Forms.Button _Button_Label_Run;
        /// <summary>
        /// Activated is subscribed before the controls exist. This is fine because the event can
        /// only fire after the form is shown, by which time InitializeComponent has run.
        /// </summary>
        public Form2()
        {
            Activated += Form2_Activated;
            InitializeComponent();
        }
        /// <summary>
        /// When the form is shown with ShowDialog, the value set here is what the call returns.
        /// Enter (AcceptButton) and a double-click on the list both end up in this handler.
        /// </summary>
        private void OK_Button_Click(System.Object sender, System.EventArgs e)
        {
            DialogResult = System.Windows.Forms.DialogResult.OK;
            Close();
        }
        /// <summary>
        /// Runs for the Cancel button and for Escape, because the form's CancelButton is this
        /// button.
        /// </summary>
        private void Cancel_Button_Click(System.Object sender, System.EventArgs e)
        {
            DialogResult = System.Windows.Forms.DialogResult.Cancel;
            Close();
        }
        private void ListView_label_list_KeyDown(System.Object sender, System.Windows.Forms.KeyEventArgs e)
        {
        }

        /// <summary>
        /// Runs every time the dialog gains activation, including when it is shown again later. The
        /// previous selection is still there, so it is brought back into view.
        /// </summary>
        private void Form2_Activated(object sender, EventArgs e)
        {
            // MultiSelect is off, so at most one item can be selected and index 0 is the only
            // candidate.
            if (ListView_label_list.SelectedItems.Count > 0)
            {
                // EnsureVisible scrolls the list to the item. Setting Focused moves the focus
                // rectangle there, so arrow keys start from this item rather than from the top.
                ListView_label_list.Items[ListView_label_list.SelectedItems[0].Index].EnsureVisible();
                ListView_label_list.Items[ListView_label_list.SelectedItems[0].Index].Focused = true;
            }

            // Focusing the list means Enter and the arrow keys act on it at once, not on a button.
            ListView_label_list.Focus();
        }

        /// <summary>
        /// Calls get_label_from_file through the default Form1 instance, then gives focus back to
        /// the list, because clicking the button took focus away from it.
        /// </summary>
        private void Button_label_refresh_Click(object sender, EventArgs e)
        {

            VB2010_MPC_Monitor.My.MyProject.Forms.Form1.get_label_from_file();
            ListView_label_list.Focus();
        }

        /// <summary>
        /// A double-click goes through PerformClick, so it follows the same OK_Button_Click path as
        /// pressing "List".
        /// </summary>
        private void ListView_label_list_DoubleClick(object sender, EventArgs e)
        {
            OK_Button.PerformClick();
        }

        /// <summary>
        /// Closing with Retry lets the caller tell "Run" apart from OK and Cancel.
        /// </summary>
        private void Button_Label_Run_Click(object sender, EventArgs e)
        {
            DialogResult = System.Windows.Forms.DialogResult.Retry;
            Close();
        }
    }
}
