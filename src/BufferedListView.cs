/*
 * ListView that always draws double-buffered to reduce redraw flicker.
 */
using System.Windows.Forms;

namespace VB2010_MPC_Monitor { 
	public class BufferedListView : ListView {
		public BufferedListView() {
		}

		/// <summary>
		/// The setter does nothing, so buffering can't be turned off.
		/// </summary>
		protected override bool DoubleBuffered { get { return true; } set { } }
	}
}
