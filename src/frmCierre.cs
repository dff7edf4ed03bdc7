/*
 * Declares frmCierre as a plain form with no members of its own.
 */
namespace Duty
{
	public class frmCierre : System.Windows.Forms.Form
	{
	}
}
