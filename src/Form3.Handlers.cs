/*
 * Handles the port-picker dialog. Set copies the selected entry's "(COMn)" number and a port-type
 * index into Form1's controls and then closes the dialog. Enter and double-click reuse the Set
 * handler, and entries containing "2200" disable the baud choice.
 */
using System;
using System.Windows.Forms;

namespace VB2010_MPC_Monitor
{
    partial class Form3
    {
        private void Button1_Click(object sender, EventArgs e)
        {
            // With nothing selected, a message in the language chosen by Form1.english is shown
            // and Form1 is left unchanged.
            if (ListBox1.SelectedIndex == -1)
            {
                if (My.MyProject.Forms.Form1.english == false)
                    MessageBox.Show("LISTから選択してください", "MPC Monitor");
                else
                    MessageBox.Show("Select from the list", "MPC Monitor");

                return;
            }

            int pos;
            string buf;
            buf = (string)ListBox1.Items[ListBox1.SelectedIndex];
            pos = buf.IndexOf("(COM");
            // Takes the two characters after "(COM" and drops ")", so "(COM5)" yields "5" and
            // "(COM12)" yields "12".
            buf = buf.Substring(checked(pos + 4), 2);
            buf = buf.Replace(")", "");
            My.MyProject.Forms.Form1.ComboBox_PortNumber.Text = buf;
            buf = (string)ListBox1.Items[ListBox1.SelectedIndex];
            // Entries containing "2200" always get index 1. Otherwise the baud radio decides:
            // 38400 gives 0 and 115200 gives 1.
            if (buf.IndexOf("2200") >= 0)
            {
                My.MyProject.Forms.Form1.ComboBox_mpccom.SelectedIndex = 1;
            }
            else if (RadioButton_Baud38400.Checked)
            {
                My.MyProject.Forms.Form1.ComboBox_mpccom.SelectedIndex = 0;
            }
            else
            {
                My.MyProject.Forms.Form1.ComboBox_mpccom.SelectedIndex = 1;
            }

            Close();
        }

        private void Button2_Click(object sender, EventArgs e)
        {
            Close();
        }

        private void ListBox1_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Return)
                Button1.PerformClick();
        }

        private void ListBox1_DoubleClick(object sender, EventArgs e)
        {
            Button1.PerformClick();
        }

        private void Label2_Click(object sender, EventArgs e)
        {
            // Toggles the height. 304+169+50=523 reveals TextBox1, and 226+30+50=306 cuts off just
            // below the buttons.
            if (Height < 400)
                Height = checked(TextBox1.Top + TextBox1.Height + 50);
            else
                Height = checked(Button1.Top + Button1.Height + 50);
        }

        private void ListBox1_SelectedIndexChanged(object sender, EventArgs e)
        {
            // Mirrors Button1_Click, which ignores the radio buttons for "2200" entries.
            if (((string)ListBox1.Items[ListBox1.SelectedIndex]).IndexOf("2200") >= 0)
                GroupBox_Baud.Enabled = false;
            else
                GroupBox_Baud.Enabled = true;
        }
    }
}
