/*
 * Starts the Windows Forms program: Main turns on visual styles and runs the application object
 * from MyProject, and OnCreateMainForm makes the default Form1 the main form.
 */
using System;
using Microsoft.VisualBasic.ApplicationServices;

namespace VB2010_MPC_Monitor.My;

internal partial class MyApplication : WindowsFormsApplicationBase
{
    [STAThread]
    internal static void Main(string[] args)
    {
        System.Windows.Forms.Application.EnableVisualStyles();
        MyProject.Application.Run(args);
    }

    public string CommonAppDataPath => System.Windows.Forms.Application.CommonAppDataPath;

    protected override void OnCreateMainForm()
    {
        MainForm = MyProject.Forms.Form1;
    }
}
