/*
 * Flips the Enabled state of Button2 on the open form named "Form1".
 */
namespace vb_net_problem
{
	internal sealed class Module1
	{
		
		public static void Test()
		{
			Form1 frm1 = (Form1)System.Windows.Forms.Application.OpenForms["Form1"];
			if (frm1.Button2.Enabled)
			{
				frm1.Button2.Enabled = false;
			}
			else
			{
				frm1.Button2.Enabled = true;
			}
		}
	}
}
