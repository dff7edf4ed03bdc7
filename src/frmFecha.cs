/*
 * Declares an empty form with no members beyond those of Form.
 */
namespace Duty
{
	public class frmFecha : System.Windows.Forms.Form
	{
	}
}
