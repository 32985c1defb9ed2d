/*
 * Each form getter hands back the instance stored in its field, and builds a new one through
 * Create when the field is empty or its form has been disposed. A setter stores whatever it is
 * given, so setting null makes the next read build a fresh form. The application object is made
 * once on first read and kept.
 */
using System.Windows.Forms;

namespace VB2010_MPC_Monitor.My;

/// <summary>
/// The VB My namespace: the application object and one default instance of each form, made
/// anew when there is none or the last one was disposed.
/// </summary>
internal static class MyProject
{
    private static MyApplication _Application;

    internal static MyApplication Application => _Application ??= new MyApplication();

    internal static MyForms Forms { get; } = new MyForms();

    internal sealed class MyForms
    {
        private Form1 _Form1;
        private Form2 _Form2;
        private Form3 _Form3;
        private FormVlist _FormVlist;
        private Dialog_Vlist _Dialog_Vlist;
        private Dialog1 _Dialog1;
        private Dialog2 _Dialog2;
        private Dialog3 _Dialog3;

        public Form1 Form1 { get => Create(ref _Form1); set => _Form1 = value; }
        public Form2 Form2 { get => Create(ref _Form2); set => _Form2 = value; }
        public Form3 Form3 { get => Create(ref _Form3); set => _Form3 = value; }
        public FormVlist FormVlist { get => Create(ref _FormVlist); set => _FormVlist = value; }
        public Dialog_Vlist Dialog_Vlist { get => Create(ref _Dialog_Vlist); set => _Dialog_Vlist = value; }
        public Dialog1 Dialog1 { get => Create(ref _Dialog1); set => _Dialog1 = value; }
        public Dialog2 Dialog2 { get => Create(ref _Dialog2); set => _Dialog2 = value; }
        public Dialog3 Dialog3 { get => Create(ref _Dialog3); set => _Dialog3 = value; }

        /// <summary>
        /// The IsDisposed check matters because closing a form shown without ShowDialog disposes
        /// it, so a new one is built. A form closed after ShowDialog is not disposed, so the same
        /// instance comes back with its old control values.
        /// </summary>
        private static T Create<T>(ref T instance) where T : Form, new()
        {
            if (instance == null || instance.IsDisposed)
            {
                instance = new T();
            }
            return instance;
        }
    }
}
