/*
 * An empty form whose constructor only applies the designer's title and font scaling.
 */
namespace cyraVel.Forms
{
	using System.Windows.Forms;

	public partial class Form1 : Form
	{
		public Form1()
		{
			InitializeComponent();
		}
	}
}
