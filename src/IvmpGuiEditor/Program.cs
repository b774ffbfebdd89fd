using System;
using System.Windows.Forms;
using System.IO;
using Microsoft.Win32;

namespace IvmpGuiEditor {
	public static class Program {
		#region Constants
		
		// App release
		public static readonly string AppVersion    = "0.1.8.2";
		
		// The reference version of IV-MP
		public static readonly string IvmpVersion   = "0.1 RC1, T3";
		
		#endregion
		
		#region Dialogs
		
		// File open
		public static readonly OpenFileDialog OpenFile       = new OpenFileDialog();
		
		// File save
		public static readonly SaveFileDialog SaveFile       = new SaveFileDialog();
		
		#endregion
		
		/// <summary>
		/// Windows Forms and the common dialogs need a single-threaded apartment, so Main must keep
		/// this attribute.
		/// </summary>
		[STAThread]
		private static void Main() {
			Application.EnableVisualStyles();
			// This must run before any window is created, or it throws.
			Application.SetCompatibleTextRenderingDefault(false);
			Application.Run( new frmMain() );
		}
		
		#region Misc methods
		
		// Form used to keep only one instance of it
		private static frmCodeGenerated frmCodeOut = null;
		
		// Show generated code
		public static void ShowCodeOut( string txt ) {
			// Create if not created
			if( frmCodeOut == null )
				frmCodeOut = new frmCodeGenerated();
			
			// Update code text
			frmCodeOut.txtCode.Text = txt;
			
			// Don't allow anything on the program to run until done
			frmCodeOut.ShowDialog();
		}
		
		// Open an internet page
		public static bool OpenUrl( string url, bool error_msg ) {
			try {
				// Passing a URL to the shell opens it in the default browser; any exception lands
				// in the catch below.
				System.Diagnostics.Process.Start( url );
				return true;
			}
			catch {
				// Display error message
				if( error_msg )
					MessageBox.Show( "Failed to open internet address in browser:\r\n" + url, "Open URL", MessageBoxButtons.OK, MessageBoxIcon.Warning );
				
				// The caller gets false whether or not the warning was shown.
				return false;
			}
		}
		
		// Open an internet page
		public static bool OpenUrl( string url ) {
			// The short form always shows the warning on failure.
			return OpenUrl( url, true );
		}
		
		#endregion
	}
}
