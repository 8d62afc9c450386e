/*
 * Declares shared pieces of the main ribbon form: a static channel string, a delegate taking a
 * byte buffer, and a model-family enum.
 */
using System.Windows.Forms;
using DevComponents.DotNetBar;
using System.Net.NetworkInformation;
using CWUIControlsLib;



namespace EasyScope
{
	/// <summary>
	/// Basic Form.
	/// </summary>
	public partial class frmMain : DevComponents.DotNetBar.Office2007RibbonForm
	{
		
		#region Public interface

		private static string currentch = "";

		private delegate void Lload_Bmp_Callback(byte[] buff);
		
		#endregion

		#region private methods
		
		private enum SDSTYPE
		{
			/// <summary>
			/// Being zero, UNKNOWN is the default value of any SDSTYPE field left unassigned.
			/// </summary>
			UNKNOWN = 0,
			SDS1000 = 1,
			SDS2000 = 2,
		}
		#endregion
	}
}
