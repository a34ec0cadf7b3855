using System.Windows.Forms;

namespace Test
{
	/// <summary>
	/// About box of the Slide Puzzle
	/// </summary>
	public partial class frmAbout : Form
	{
		/// <summary>
		/// Initializes a new instance and shows the program's name and version
		/// </summary>
		public frmAbout()
		{
			this.InitializeComponent();
			this.lblProduct.Text = Application.ProductName + " " + Application.ProductVersion;
		}
	}
}
